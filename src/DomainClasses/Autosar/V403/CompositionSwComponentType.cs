/*
 * Models a composition software component type as an identifiable AUTOSAR object that owns an
 * optional variation point, an optional short-name pattern and seven child collections:
 * documentations, ports, port groups, component prototypes, connectors, and two lists of
 * mapping-set references. Each collection is created on first read of its property with this
 * object as parent, so callers never see a null collection. AcceptVisitor, WriteAsXml and
 * ReadFromXml all handle the children in one fixed order: variation point, short-name pattern,
 * documentations, ports, port groups, components, connectors, constant-value mapping refs,
 * data-type mapping refs. ReadFromXml also reads the identifiable elements itself (SHORT-NAME
 * through ANNOTATIONS) ahead of these. The string indexer resolves a short name against ports,
 * port groups, components and connectors, in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
   public class CompositionSwComponentType : AutosarIdentifiableObject, ICompositionSwComponentType, IArPackage_Element
    {
      #region Public Constructors
      public CompositionSwComponentType() : base()
      {
      }
      public CompositionSwComponentType(IAutosarObjectBase parent) : base(parent)
      {
      }
      public CompositionSwComponentType(string shortName) : base(shortName)
      {
      }
      #endregion Public Constructors

      /// <summary>
      /// Kept only through the VariationPoint property so that its ParentElement points back to
      /// this component.
      /// </summary>
      private VariationPoint _variationPoint;
      /// <summary>
      /// A null value means no SHORT-NAME-PATTERN element is written.
      /// </summary>
      private String _shortNamePattern;
      /// <summary>
      /// These collection fields stay null until their property is first read, and the getter then
      /// creates the collection with this object as parent.
      /// </summary>
      private ISwComponentDocumentationCollection _swComponentDocumentations;
      private ISwComponentType_PortsCollection _ports;
      private IPortGroupCollection _portGroups;
      private ISwComponentPrototypeCollection _components;
      private ICompositionSwComponentType_ConnectorsCollection _connectors;
      private IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
      private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;

      #region Public Properties

      /// <summary>
      ///<p>A CompositionSwComponentType owns precisely one VARIATION-POINT item.</p>
      /// </summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Assigning null only clears the field; the item that was held before keeps its
         // ParentElement.
         set
         {
            _variationPoint = value;
            if (value != null)
               (value).ParentElement = this;
         }
      }

      public String ShortNamePattern
      {
         get { return _shortNamePattern; }
         set { _shortNamePattern = value; }
      }
      public ISwComponentDocumentationCollection SwComponentDocumentations
      {
         get
         {
            // Every read creates the collection if it is missing, including the Count checks in
            // AcceptVisitor and WriteAsXml, so serializing leaves an empty collection behind for
            // each one.
            if (_swComponentDocumentations == null)
               _swComponentDocumentations = new SwComponentDocumentationCollection(this);
            return _swComponentDocumentations;
         }
      }
      public ISwComponentType_PortsCollection Ports
      {
         get
         {
            if (_ports == null)
               _ports = new SwComponentType_PortsCollection(this);
            return _ports;
         }
      }
      /// <summary>
      ///<p>Optional explicitly defined port groups of this SWC type.</p>
      /// </summary>
      public IPortGroupCollection PortGroups
      {
         get
         {
            if (_portGroups == null)
               _portGroups = new PortGroupCollection(this);
            return _portGroups;
         }
      }
      public ISwComponentPrototypeCollection Components
      {
         get
         {
            if (_components == null)
               _components = new SwComponentPrototypeCollection(this);
            return _components;
         }
      }
      public ICompositionSwComponentType_ConnectorsCollection Connectors
      {
         get
         {
            if (_connectors == null)
               _connectors = new CompositionSwComponentType_ConnectorsCollection(this);
            return _connectors;
         }
      }
      /// <summary>
      ///<p>This element allows to specify one or several mappings of constant values (see Software Component Template).</p>
      /// </summary>
      public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
      {
         get
         {
            if (_constantValueMappingRefs == null)
               _constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
            return _constantValueMappingRefs;
         }
      }
      /// <summary>
      ///<p>This element allows to specify one or several mappings of data types.</p>
      /// </summary>
      public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
      {
         get
         {
            if (_dataTypeMappingRefs == null)
               _dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
            return _dataTypeMappingRefs;
         }
      }
      /// <summary>
      /// The first collection holding the name wins: if a port and a component are both named "X",
      /// the port is returned. The documentations and the two mapping-ref collections are not
      /// searched. When no collection matches, the result is null.
      /// </summary>
      override public IAutosarReferrableObject this[String shortName]
      {
         get
         {
            IAutosarReferrableObject referrableObject;

            referrableObject = this.Ports[shortName];
            if (referrableObject != null) return referrableObject;
            referrableObject = this.PortGroups[shortName];
            if (referrableObject != null) return referrableObject;
            referrableObject = this.Components[shortName];
            if (referrableObject != null) return referrableObject;
            referrableObject = this.Connectors[shortName];
            if (referrableObject != null) return referrableObject;
            return null;
         }
      }
      #endregion Public Properties

      /// <summary>
      /// Replaces any existing variation point. The assignment goes through the setter, so the new
      /// item's parent is set before it is returned.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }

      #region Serializer Read/Write

/// <summary>
/// Visits this object first, then raises CurrentLevel before any child is tried, so nested visits
/// see a deeper level. A child is visited only while the raised level is below MaxLevel. For
/// example, with CurrentLevel 0 and MaxLevel 1, the level becomes 1 and no children are visited.
/// </summary>
public override void AcceptVisitor(IVisitor visitor) 
{
   visitor.Visit(this);
   visitor.CurrentLevel++;
   if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      this.LongName.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
      this.Desc.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      this.AdminData.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
      this.Introduction.AcceptVisitor(visitor);
   // Collections are visited only when they are non-empty; the single objects are visited only
   // when they are non-null.
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      this.Annotations.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      this.VariationPoint.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.SwComponentDocumentations.Count > 0)
      this.SwComponentDocumentations.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Ports.Count > 0)
      this.Ports.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.PortGroups.Count > 0)
      this.PortGroups.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Components.Count > 0)
      this.Components.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.Connectors.Count > 0)
      this.Connectors.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.ConstantValueMappingRefs.Count > 0)
      this.ConstantValueMappingRefs.AcceptVisitor(visitor);
   if (visitor.CurrentLevel < visitor.MaxLevel && this.DataTypeMappingRefs.Count > 0)
      this.DataTypeMappingRefs.AcceptVisitor(visitor);
   // Restores the level the caller passed in, so sibling objects are visited at the same depth.
   visitor.CurrentLevel--;
}
/// <summary>
/// The caller writes this element's own start and end tags; here only the inner content is written.
/// The base content comes first, followed by the children in the order ReadFromXml expects them. An
/// empty collection writes no wrapper element at all.
/// </summary>
public override void WriteAsXml(XmlWriter xmlWriter)
{
   base.WriteAsXml(xmlWriter);
   if ((this.VariationPoint != null))
   {
      // The wrapper tag is written here, and the variation point writes only what goes inside it.
      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
      this.VariationPoint.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
   }
   // Tests the field directly; the property returns the same value.
   if (_shortNamePattern != null)
   {
      xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(this.ShortNamePattern);
      xmlWriter.WriteEndElement();
   }

   if (this.SwComponentDocumentations.Count > 0)
   {
      xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
      // Each entry is cast to SwComponentDocumentation, so an entry of any other implementing type
      // throws InvalidCastException.
      System.Collections.IEnumerator enumerator = this.SwComponentDocumentations.GetEnumerator();
      while (enumerator.MoveNext())
      {
         SwComponentDocumentation item = (SwComponentDocumentation)(enumerator.Current);
         xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
   }
   if (this.Ports.Count > 0)
   {
      // The wrapper is written whenever Count is above zero, so a collection that holds only
      // unsupported port types still produces an empty PORTS element.
      xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
      System.Collections.IEnumerator enumerator = this.Ports.GetEnumerator();
      while (enumerator.MoveNext())
      {
         // Only P, R and PR port prototypes are written; an entry of any other type is passed over
         // without output.
         if (enumerator.Current is PPortPrototype)
         {
            PPortPrototype item = (PPortPrototype)(enumerator.Current);
            xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         else if (enumerator.Current is RPortPrototype)
         {
            RPortPrototype item = (RPortPrototype)(enumerator.Current);
            xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         else if (enumerator.Current is PrPortPrototype)
         {
            PrPortPrototype prPortPrototype = (PrPortPrototype)enumerator.Current;
            xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
            prPortPrototype.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      xmlWriter.WriteEndElement();
   }
   if (this.PortGroups.Count > 0)
   {
      xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
      System.Collections.IEnumerator enumerator = this.PortGroups.GetEnumerator();
      while (enumerator.MoveNext())
      {
         PortGroup item = (PortGroup)(enumerator.Current);
         xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
   }
   if (this.Components.Count > 0)
   {
      xmlWriter.WriteStartElement("COMPONENTS", XmlFormatHelpers.NamespaceUrl);
      // Each entry must be a SwComponentPrototype; the cast throws InvalidCastException for any
      // other type.
      System.Collections.IEnumerator enumerator = this.Components.GetEnumerator();
      while (enumerator.MoveNext())
      {
         SwComponentPrototype item = (SwComponentPrototype)(enumerator.Current);
         xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
   }
   if (this.Connectors.Count > 0)
   {
      // As with PORTS, the CONNECTORS wrapper is written whenever Count is above zero, even if no
      // entry is a supported connector type.
      xmlWriter.WriteStartElement("CONNECTORS", XmlFormatHelpers.NamespaceUrl);
      System.Collections.IEnumerator enumerator = this.Connectors.GetEnumerator();
      while (enumerator.MoveNext())
      {
         // Only assembly, delegation and pass-through connectors are written; any other connector
         // type in the collection is passed over without output.
         if (enumerator.Current is AssemblySwConnector)
         {
            AssemblySwConnector item = (AssemblySwConnector)(enumerator.Current);
            xmlWriter.WriteStartElement("ASSEMBLY-SW-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         else if (enumerator.Current is DelegationSwConnector)
         {
            DelegationSwConnector item = (DelegationSwConnector)(enumerator.Current);
            xmlWriter.WriteStartElement("DELEGATION-SW-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         else if (enumerator.Current is PassThroughSwConnector)
         {
            PassThroughSwConnector item = (PassThroughSwConnector)(enumerator.Current);
            xmlWriter.WriteStartElement("PASS-THROUGH-SW-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      xmlWriter.WriteEndElement();
   }
   if (this.ConstantValueMappingRefs.Count > 0)
   {
      xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
      // Each reference writes its own content inside the singular element tag, and the plural
      // wrapper encloses them all.
      System.Collections.IEnumerator enumerator = this.ConstantValueMappingRefs.GetEnumerator();
      while (enumerator.MoveNext())
      {
         ConstantSpecificationMappingSetObjectRef item = (ConstantSpecificationMappingSetObjectRef)(enumerator.Current);
         xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
   }
   if (this.DataTypeMappingRefs.Count > 0)
   {
      xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
      System.Collections.IEnumerator enumerator = this.DataTypeMappingRefs.GetEnumerator();
      while (enumerator.MoveNext())
      {
         DataTypeMappingSetObjectRef item = (DataTypeMappingSetObjectRef)(enumerator.Current);
         xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
   }
}
/// <summary>
/// Expects the reader to be on this element's start tag, and leaves it on the matching end tag, or
/// on the element itself when it is self-closing. Every child is optional but must appear in the
/// fixed order. An element that is out of order, unknown or repeated is not consumed, so it reaches
/// the final check at the end.
/// </summary>
public override void ReadFromXml(XmlReader xmlReader)
{
   // Only the S, T and UUID attributes are kept; any other attribute is passed over.
   while (xmlReader.MoveToNextAttribute())
   {
      if (xmlReader.LocalName == "S")
         this.S = xmlReader.ReadContentAsString();
      else if (xmlReader.LocalName == "T")
         this.T = xmlReader.ReadContentAsString();
      else if (xmlReader.LocalName == "UUID")
         this.Uuid = xmlReader.ReadContentAsString();
   }
   // Returns from the attributes to the element node, so that IsEmptyElement and Read act on the
   // element.
   xmlReader.MoveToElement();

   // A self-closing element has no children and no end tag, so there is nothing more to read.
   if (xmlReader.IsEmptyElement == true)
      return;

   // Moves to the first child node.
   xmlReader.Read();
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
   {
      // An empty <SHORT-NAME/> leaves ShortName as it was.
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         // An immediate end tag is accepted here as well as text. ReadContentAsString stops on the
         // next non-content node, which is the end tag.
         if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
         this.ShortName = xmlReader.ReadContentAsString();
      }
      // Moves past the end tag, or past the self-closing element when it had no content.
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
   {
      // The child reads its own subtree. The Read that follows moves from the child's closing node
      // to the next sibling.
      this.LongName = new MultilanguageLongName();
      this.LongName.ReadFromXml(xmlReader);
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
   {
      this.Desc = new MultiLanguageOverviewParagraph();
      this.Desc.ReadFromXml(xmlReader);
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
         this.Category = xmlReader.ReadContentAsString();
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
   {
      this.AdminData = new AdminData();
      this.AdminData.ReadFromXml(xmlReader);
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
   {
      this.Introduction = new DocumentationBlock();
      this.Introduction.ReadFromXml(xmlReader);
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
         {
            Annotation item;
            // The item gets its parent and is added to the collection before it is read, so the
            // parent link already exists while the item reads itself.
            item = new Annotation(this);
            this.Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // The loop stops at the first node that is not an ANNOTATION. Anything other than the
         // closing ANNOTATIONS tag at that point is reported as a format error.
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
      }
      // Moves past the closing tag, or past the self-closing ANNOTATIONS element.
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
   {
      // Assigned through the setter, so the variation point's parent is set before it reads
      // itself.
      this.VariationPoint = new VariationPoint();
      this.VariationPoint.ReadFromXml(xmlReader);
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
         this.ShortNamePattern = xmlReader.ReadContentAsString();
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
         {
            SwComponentDocumentation swComponentDocumentation;
            swComponentDocumentation = new SwComponentDocumentation(this);
            this.SwComponentDocumentations.Add(swComponentDocumentation);
            swComponentDocumentation.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         // Reads P, R and PR port prototypes in any mixed order until something else appears, and
         // keeps the order they had in the file.
         while (true)
         {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
            {
               PPortPrototype pPortPrototype;
               pPortPrototype = new PPortPrototype(this);
               this.Ports.Add(pPortPrototype);
               pPortPrototype.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
            {
               RPortPrototype rPortPrototype;
               rPortPrototype = new RPortPrototype(this);
               this.Ports.Add(rPortPrototype);
               rPortPrototype.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
            {
               PrPortPrototype prPortPrototype = new PrPortPrototype(this);
               this.Ports.Add(prPortPrototype);
               prPortPrototype.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else break;
         }
         // An element inside PORTS with any other name ends the loop and is reported here, because
         // the reader is not on the closing PORTS tag.
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORTS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORTS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
         {
            PortGroup portGroup;
            portGroup = new PortGroup(this);
            this.PortGroups.Add(portGroup);
            portGroup.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-GROUPS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-GROUPS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENTS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE")
         {
            SwComponentPrototype swComponentPrototype;
            swComponentPrototype = new SwComponentPrototype(this);
            this.Components.Add(swComponentPrototype);
            swComponentPrototype.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPONENTS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPONENTS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTORS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         // Assembly, delegation and pass-through connectors may appear mixed, in any order, and
         // are added in document order; any other element ends the loop.
         while (true)
         {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSEMBLY-SW-CONNECTOR")
            {
               AssemblySwConnector assemblySwConnector;
               assemblySwConnector = new AssemblySwConnector(this);
               this.Connectors.Add(assemblySwConnector);
               assemblySwConnector.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATION-SW-CONNECTOR")
            {
               DelegationSwConnector delegationSwConnector;
               delegationSwConnector = new DelegationSwConnector(this);
               this.Connectors.Add(delegationSwConnector);
               delegationSwConnector.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PASS-THROUGH-SW-CONNECTOR")
            {
               PassThroughSwConnector passThroughSwConnector;
               passThroughSwConnector = new PassThroughSwConnector(this);
               this.Connectors.Add(passThroughSwConnector);
               passThroughSwConnector.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else break;
         }
         // For example, an unknown connector element inside CONNECTORS leaves the reader on that
         // element, and this check reports it.
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONNECTORS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONNECTORS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
         {
            ConstantSpecificationMappingSetObjectRef constantSpecificationMappingSetObjectRef;
            constantSpecificationMappingSetObjectRef = new ConstantSpecificationMappingSetObjectRef(this);
            this.ConstantValueMappingRefs.Add(constantSpecificationMappingSetObjectRef);
            constantSpecificationMappingSetObjectRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONSTANT-VALUE-MAPPING-REFS'.");
      }
      xmlReader.Read();
   }
   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
   {
      if (!xmlReader.IsEmptyElement)
      {
         xmlReader.Read();
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
         {
            DataTypeMappingSetObjectRef dataTypeMappingSetObjectRef;
            dataTypeMappingSetObjectRef = new DataTypeMappingSetObjectRef(this);
            this.DataTypeMappingRefs.Add(dataTypeMappingSetObjectRef);
            dataTypeMappingSetObjectRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-MAPPING-REFS'.");
      }
      xmlReader.Read();
   }
   // Every optional child has now been tried once. For example, if CATEGORY comes before DESC,
   // CATEGORY is consumed, DESC then matches no later branch, and the reader stops here on DESC
   // and reports a format error.
   if (xmlReader.NodeType != XmlNodeType.EndElement)
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
}
      #endregion Serializer Read/Write
   }
}
