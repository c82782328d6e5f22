/*
 * Models part of an AUTOSAR document: two typed references (to a port group and to a port
 * interface mapping), a blueprint mapping holding two port interface references, and a named set
 * of port interface mappings with its mixed-type collection. Each type writes and reads only its
 * own attributes and content through WriteAsXml and ReadFromXml, while the container writes the
 * child's start and end tags around that call. ReadFromXml starts on the element's start tag and
 * stops on its end tag, or on the element itself when it is empty, so every caller calls Read once
 * more to reach the next sibling. Child objects are created lazily in getters or as their elements
 * are met while reading, and the collection's add members point each child's ParentElement back at
 * the collection. AcceptVisitor walks the same children depth-first, with CurrentLevel and
 * MaxLevel limiting how deep it goes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// A reference whose Dest records the kind of target, stored in XML as attributes plus the
   /// target path as text.
   /// </summary>
   public class PortGroupObjectRef : AutosarObjectRef
   {
      /// <summary>
      /// Holds default(PortGroupSubtypesEnum), numeric zero, until it is set or a DEST attribute is
      /// read; a missing DEST keeps the earlier value.
      /// </summary>
      private PortGroupSubtypesEnum _dest;
      #region PortGroupObjectRef Members

      /// <summary>
      /// Instantiates a new instance of PortGroupObjectRef.
      /// </summary>
      public PortGroupObjectRef() { }
      /// <summary>
      /// Instantiates a new instance of PortGroupObjectRef.
      /// </summary>
      /// <param name="parent"></param>
      public PortGroupObjectRef(IAutosarObjectBase parent) : base(parent) { }
     
      /// <summary>
      /// Drives both the Target getter and the DEST attribute text.
      /// </summary>
      public PortGroupSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      /// <summary>
      /// The getter returns the object only when Dest is PORT_GROUP and the object is a PortGroup,
      /// otherwise null. The setter stores any value, null included, and forces Dest to PORT_GROUP,
      /// so assigning null clears the target but leaves Dest set.
      /// </summary>
      public PortGroup Target
      {
         get
         {
            if (Dest == PortGroupSubtypesEnum.PORT_GROUP)
            {
               return TargetAsReferrable as PortGroup;
            }
            return null;
         }
         set { TargetAsReferrable = value; Dest = PortGroupSubtypesEnum.PORT_GROUP; }
      }
      #endregion

      #region IXmlFormat
      /// <summary>
      /// Writes into an element the caller has already opened. BASE and INDEX are written only when
      /// non-null, while DEST is always written. The path text comes last because XmlWriter accepts
      /// attributes only before any content in the element.
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (Base != null)
         {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base);
            xmlWriter.WriteEndAttribute();
         }
         if (Index != null)
         {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndAttribute();
         }
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores where the XML uses hyphens, so PORT_GROUP is written as
         // "PORT-GROUP". ReadFromXml swaps them back.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         xmlWriter.WriteString(TargetPath);
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Visits every attribute of the element and ignores names it does not know. Attributes
         // that are absent leave their properties unchanged.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "BASE")
            {
               Base = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "INDEX")
            {
               Index = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "DEST")
            {
               // Example: "PORT-GROUP" becomes "PORT_GROUP", which parses to
               // PortGroupSubtypesEnum.PORT_GROUP. Enum.Parse is case-sensitive here and throws
               // ArgumentException for a name that matches no member.
               Dest = (PortGroupSubtypesEnum)Enum.Parse(typeof(PortGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
         }
         // Returns from the last attribute to the element itself, so IsEmptyElement describes the
         // element and not an attribute.
         xmlReader.MoveToElement();
         // A self-closing reference has no path, so TargetPath keeps its value and the reader
         // stays on the element for the caller's Read.
         if (xmlReader.IsEmptyElement) { return; }
         // Steps into the content: a text node, or straight to the end tag for an element written
         // with separate open and close tags and nothing between them.
         xmlReader.Read();
         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            // Consumes the text and stops on the next node, which is the end tag when the
            // reference holds only its path.
            TargetPath = xmlReader.ReadContentAsString();
         }
         // A child element or any other node here is reported. A well-formed reference leaves the
         // reader on its end tag, where the caller expects it.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
      }
      #endregion
   }


   /// <summary>
   /// Pairs a blueprint port interface reference with a derived port interface reference.
   /// </summary>
   public class PortInterfaceBlueprintMapping : AutosarObject, IPortInterfaceBlueprintMapping, IBlueprintMappingSet_BlueprintMap
   {
      private PortInterfaceObjectRef _portInterfaceBlueprintRef;
      private PortInterfaceObjectRef _derivedPortInterfaceRef;
      #region IPortInterfaceBlueprintMapping Members

      /// <summary>
      /// Instantiates a new instance of PortInterfaceBlueprintMapping.
      /// </summary>
      public PortInterfaceBlueprintMapping() { }
      /// <summary>
      /// Instantiates a new instance of PortInterfaceBlueprintMapping.
      /// </summary>
      /// <param name="parent"></param>
      public PortInterfaceBlueprintMapping(IAutosarObjectBase parent) : base(parent) { }
     
      /// <summary>
      /// Created lazily with this mapping as parent, so it never returns null. Reading, writing and
      /// visiting all create it even when the XML has no such element.
      /// </summary>
      public PortInterfaceObjectRef PortInterfaceBlueprintRef
      {
         get
         {
            if (_portInterfaceBlueprintRef == null)
            {
               _portInterfaceBlueprintRef = new PortInterfaceObjectRef(this);
            }
            return _portInterfaceBlueprintRef;
         }
      }

      /// <summary>
      /// Same lazy creation as the blueprint reference, and likewise never null.
      /// </summary>
      public PortInterfaceObjectRef DerivedPortInterfaceRef
      {
         get
         {
            if (_derivedPortInterfaceRef == null)
            {
               _derivedPortInterfaceRef = new PortInterfaceObjectRef(this);
            }
            return _derivedPortInterfaceRef;
         }
      }
      #endregion

      #region IVisitable
      /// <summary>
      /// Visits itself, then its children one level deeper, and each child only while CurrentLevel
      /// &lt; MaxLevel. Example: entering at level 0 with MaxLevel 1 raises the level to 1, so
      /// neither reference is visited. The decrement restores the level for siblings visited
      /// afterwards.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel && PortInterfaceBlueprintRef != null)
         {
            PortInterfaceBlueprintRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && DerivedPortInterfaceRef != null)
         {
            DerivedPortInterfaceRef.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }


      #endregion

      #region IXmlFormat
      /// <summary>
      /// Because the getters always return an object, the null checks always pass and an empty
      /// TargetPath alone decides whether a reference is left out. Each reference gets its own
      /// wrapper element and writes only its attributes and path inside it.
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (PortInterfaceBlueprintRef != null && !String.IsNullOrEmpty(PortInterfaceBlueprintRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PORT-INTERFACE-BLUEPRINT-REF", XmlFormatHelpers.NamespaceUrl);
            PortInterfaceBlueprintRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (DerivedPortInterfaceRef != null && !String.IsNullOrEmpty(DerivedPortInterfaceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DERIVED-PORT-INTERFACE-REF", XmlFormatHelpers.NamespaceUrl);
            DerivedPortInterfaceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only S and T are read here; any other attribute is ignored.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement) { return; }
         xmlReader.Read();
         // The blueprint reference must come before the derived one. An element in the other order
         // is skipped by both checks and reported by the end-tag check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-BLUEPRINT-REF")
         {
            PortInterfaceBlueprintRef.ReadFromXml(xmlReader);
            // The reference stops on its own end tag, so this Read moves to the next sibling or to
            // this mapping's end tag.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVED-PORT-INTERFACE-REF")
         {
            DerivedPortInterfaceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
      }
      #endregion
   }

   /// <summary>
   /// A reference to one of four mapping kinds, with Dest recording which kind the target is.
   /// </summary>
   public class PortInterfaceMappingObjectRef : AutosarObjectRef
   {
      /// <summary>
      /// Holds default(PortInterfaceMappingSubtypesEnum), numeric zero, until it is set or read
      /// from DEST.
      /// </summary>
      private PortInterfaceMappingSubtypesEnum _dest;
      #region PortInterfaceMappingObjectRef Members

      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingObjectRef.
      /// </summary>
      public PortInterfaceMappingObjectRef() { }
      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingObjectRef.
      /// </summary>
      /// <param name="parent"></param>
      public PortInterfaceMappingObjectRef(IAutosarObjectBase parent) : base(parent) { }
     
      public PortInterfaceMappingSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      /// <summary>
      /// The getter casts to the type that Dest names, so a stored object of another kind yields
      /// null. Example: with Dest MODE_INTERFACE_MAPPING and a ClientServerInterfaceMapping stored,
      /// Target is null. Any Dest value outside the four cases also yields null.
      /// </summary>
      public IIdentifiable Target
      {
         get
         {
            switch (this.Dest)
            {
               case PortInterfaceMappingSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING:
                  return TargetAsReferrable as ClientServerInterfaceMapping;
               case PortInterfaceMappingSubtypesEnum.MODE_INTERFACE_MAPPING:
                  return TargetAsReferrable as ModeInterfaceMapping;
               case PortInterfaceMappingSubtypesEnum.TRIGGER_INTERFACE_MAPPING:
                  return TargetAsReferrable as TriggerInterfaceMapping;
               case PortInterfaceMappingSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING:
                  return TargetAsReferrable as VariableAndParameterInterfaceMapping;
               default:
                  return null;
            }
         }
         set
         {
            // The target is stored before its type is checked, so an unsupported type leaves
            // TargetAsReferrable changed while Dest keeps its old value when the exception is
            // thrown. A null value clears the reference and keeps Dest.
            TargetAsReferrable = value;
            // Dest is derived from the runtime type of the value. The checks run in this order, so
            // an object matching several types takes the first kind that matches.
            if (value is ClientServerInterfaceMapping)
            {
               Dest = PortInterfaceMappingSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING;
            }
            else if (value is ModeInterfaceMapping)
            {
               Dest = PortInterfaceMappingSubtypesEnum.MODE_INTERFACE_MAPPING;
            }
            else if (value is TriggerInterfaceMapping)
            {
               Dest = PortInterfaceMappingSubtypesEnum.TRIGGER_INTERFACE_MAPPING;
            }
            else if (value is VariableAndParameterInterfaceMapping)
            {
               Dest = PortInterfaceMappingSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
            }
            else if (value != null)
            {
               throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
         }
      }

           /// <summary>
           /// Typed shortcuts: each getter goes through Target, so it also depends on Dest, and
           /// each setter goes through Target's setter, which updates Dest from the value's type.
           /// </summary>
           public ClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
     {
        get { return Target as ClientServerInterfaceMapping; }
         set { Target = value; }
     }
           public ModeInterfaceMapping TargetAsModeInterfaceMapping
     {
        get { return Target as ModeInterfaceMapping; }
         set { Target = value; }
     }
           public TriggerInterfaceMapping TargetAsTriggerInterfaceMapping
     {
        get { return Target as TriggerInterfaceMapping; }
         set { Target = value; }
     }
           public VariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
     {
        get { return Target as VariableAndParameterInterfaceMapping; }
         set { Target = value; }
     }
      #endregion

      #region IXmlFormat
      /// <summary>
      /// Same layout as the port group reference: optional BASE and INDEX, mandatory DEST, then the
      /// path text. Example: CLIENT_SERVER_INTERFACE_MAPPING is written as
      /// "CLIENT-SERVER-INTERFACE-MAPPING".
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (Base != null)
         {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base);
            xmlWriter.WriteEndAttribute();
         }
         if (Index != null)
         {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndAttribute();
         }
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         xmlWriter.WriteString(TargetPath);
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "BASE")
            {
               Base = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "INDEX")
            {
               Index = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "DEST")
            {
               // Dest is set from the text alone, without looking at the stored target. Target
               // then returns null whenever the stored object is of a different kind.
               Dest = (PortInterfaceMappingSubtypesEnum)Enum.Parse(typeof(PortInterfaceMappingSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
         }
         xmlReader.MoveToElement();
         // A self-closing element leaves TargetPath unchanged and the reader on the element.
         if (xmlReader.IsEmptyElement) { return; }
         xmlReader.Read();
         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            TargetPath = xmlReader.ReadContentAsString();
         }
         // Anything but the end tag after the optional text is reported.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
      }
      #endregion
   }

   /// <summary>
   /// A container that sums up all Port-interface mappings. 
   /// </summary>
   public class PortInterfaceMappingSet : AutosarIdentifiableObject, IPortInterfaceMappingSet, IArPackage_Element
   {
      /// <summary>
      /// Optional; left null unless it is set, read from XML or created by AddNewVariationPoint.
      /// </summary>
      private VariationPoint _variationPoint;
      /// <summary>
      /// Created on first access by the PortInterfaceMappings getter.
      /// </summary>
      private IPortInterfaceMappingSet_PortInterfaceMappingsCollection _portInterfaceMappings;
      #region IPortInterfaceMappingSet Members

      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingSet.
      /// </summary>
      public PortInterfaceMappingSet() { }
      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingSet.
      /// </summary>
      /// <param name="parent"></param>
      public PortInterfaceMappingSet(IAutosarObjectBase parent) : base(parent) { }
      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingSet.
      /// </summary>
      /// <param name="shortName"></param>
      public PortInterfaceMappingSet(string shortName) : base(shortName) { }
     
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // A non-null value gets this set as its ParentElement. Assigning null only clears the
         // field and leaves the old object's ParentElement as it was.
         set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
      }

      /// <summary>
      /// Never returns null. The Count checks in WriteAsXml and AcceptVisitor therefore create the
      /// collection on first use.
      /// </summary>
      public IPortInterfaceMappingSet_PortInterfaceMappingsCollection PortInterfaceMappings
      {
         get
         {
            if (_portInterfaceMappings == null)
            {
               _portInterfaceMappings = new PortInterfaceMappingSet_PortInterfaceMappingsCollection(this);
            }
            return _portInterfaceMappings;
         }
      }
      #endregion
      #region IAutosarReferrableObject

      /// <summary>
      /// Delegates to the collection's short-name lookup, which returns the first match, and gives
      /// null when no mapping has that name. Only direct mappings are searched, and the lookup runs
      /// twice on a hit.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if (PortInterfaceMappings[shortName] != null)
            {
               return PortInterfaceMappings[shortName] as IAutosarReferrableObject;
            }
            return null;
         }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Replaces any existing variation point. Assigning through the property sets the new
      /// object's ParentElement to this set.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         this.VariationPoint = new VariationPoint();
         return VariationPoint;
      }
      #endregion

      #region IVisitable
      /// <summary>
      /// Children are visited in the same order they are written to XML. Annotations and mappings
      /// are visited only when they are non-empty, and every child only while below MaxLevel.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && PortInterfaceMappings.Count > 0)
         {
            PortInterfaceMappings.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }


      #endregion

      #region IXmlFormat
      /// <summary>
      /// The inherited content is written first, then VARIATION-POINT, then the
      /// PORT-INTERFACE-MAPPINGS wrapper. ReadFromXml expects exactly this order.
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection leaves out the wrapper element entirely rather than writing an
         // empty one.
         if (PortInterfaceMappings.Count > 0)
         {
            xmlWriter.WriteStartElement("PORT-INTERFACE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
            // Each item is wrapped in the element name for its runtime type and written in
            // collection order. An item matching none of the four types is left out of the XML
            // without any error.
            foreach (object item in PortInterfaceMappings)
            {
               if (item is ClientServerInterfaceMapping)
               {
                  ClientServerInterfaceMapping element = (ClientServerInterfaceMapping)item;
                  xmlWriter.WriteStartElement("CLIENT-SERVER-INTERFACE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                  element.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (item is ModeInterfaceMapping)
               {
                  ModeInterfaceMapping element = (ModeInterfaceMapping)item;
                  xmlWriter.WriteStartElement("MODE-INTERFACE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                  element.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (item is TriggerInterfaceMapping)
               {
                  TriggerInterfaceMapping element = (TriggerInterfaceMapping)item;
                  xmlWriter.WriteStartElement("TRIGGER-INTERFACE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                  element.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (item is VariableAndParameterInterfaceMapping)
               {
                  VariableAndParameterInterfaceMapping element = (VariableAndParameterInterfaceMapping)item;
                  xmlWriter.WriteStartElement("VARIABLE-AND-PARAMETER-INTERFACE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                  element.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
            }
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Reads S, T and UUID; any other attribute is ignored.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "UUID")
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement) { return; }
         xmlReader.Read();
         // Children are read in one fixed order, each optional: SHORT-NAME, LONG-NAME, DESC,
         // CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
         // PORT-INTERFACE-MAPPINGS. An element out of this order fails every later check and is
         // reported at the final end-tag check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            // A self-closing SHORT-NAME leaves ShortName unchanged. The Read after this block then
            // steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The end tag is also allowed here, so an open and close tag pair with nothing
               // between them passes this check.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
               ShortName = xmlReader.ReadContentAsString();
            }
            // Steps past the SHORT-NAME end tag, or past the self-closing element, to the next
            // sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            // A new object replaces any existing long name and reads the element's content itself,
            // stopping on its end tag.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
               // Same text handling as SHORT-NAME: a self-closing CATEGORY leaves Category
               // unchanged.
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  // Each annotation is created with this set as parent and added before its
                  // content is read.
                  Annotation element = new Annotation(this);
                  Annotations.Add(element);
                  element.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop stops at the first node that is not an ANNOTATION element, and that node
               // must be the ANNOTATIONS end tag.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // A new VariationPoint is assigned through the property, so its ParentElement points
            // to this set before its content is read.
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-MAPPINGS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Accepts any mix of the four mapping kinds in any order and adds them in document
               // order. The first other node ends the loop.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-INTERFACE-MAPPING")
                  {
        // Constructed with the set as parent, then added through the collection's Add, which sets
        // ParentElement to the collection.
        ClientServerInterfaceMapping element = new ClientServerInterfaceMapping(this);
        PortInterfaceMappings.Add(element);
        element.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-INTERFACE-MAPPING")
                  {
        ModeInterfaceMapping element = new ModeInterfaceMapping(this);
        PortInterfaceMappings.Add(element);
        element.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-INTERFACE-MAPPING")
                  {
        TriggerInterfaceMapping element = new TriggerInterfaceMapping(this);
        PortInterfaceMappings.Add(element);
        element.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING")
                  {
        VariableAndParameterInterfaceMapping element = new VariableAndParameterInterfaceMapping(this);
        PortInterfaceMappings.Add(element);
        element.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  { break; }
               }
               // The node that ended the loop must be the wrapper's end tag. An unknown child
               // element is reported here.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-INTERFACE-MAPPINGS")
               { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-INTERFACE-MAPPINGS'."); }
            }
            // Steps past the wrapper's end tag, or past a self-closing wrapper.
            xmlReader.Read();
         }
         // After the last optional child, only this element's end tag is accepted.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
      }
      #endregion
   }


   /// <summary>
   /// An ordered list holding the four mapping kinds together, with a short-name indexer and add
   /// members that set each item's ParentElement to this collection.
   /// </summary>
   public class PortInterfaceMappingSet_PortInterfaceMappingsCollection : AutosarObjectCollection<IPortInterfaceMappingSet_PortInterfaceMapping>, IPortInterfaceMappingSet_PortInterfaceMappingsCollection, IReferrableCollection
   {
      /// <summary>
      /// The four typed subcollections are each created on first access, with this collection
      /// passed to their constructor.
      /// </summary>
      private IAutosarObjectCollection<ClientServerInterfaceMapping> _clientServerInterfaceMappings;
      private IAutosarObjectCollection<ModeInterfaceMapping> _modeInterfaceMappings;
      private IAutosarObjectCollection<TriggerInterfaceMapping> _triggerInterfaceMappings;
      private IAutosarObjectCollection<VariableAndParameterInterfaceMapping> _variableAndParameterInterfaceMappings;
      #region IPortInterfaceMappingSet_PortInterfaceMappingsCollection Members

      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingSet_PortInterfaceMappingsCollection.
      /// </summary>
      public PortInterfaceMappingSet_PortInterfaceMappingsCollection() { }
      /// <summary>
      /// Instantiates a new instance of PortInterfaceMappingSet_PortInterfaceMappingsCollection.
      /// </summary>
      /// <param name="parent"></param>
      public PortInterfaceMappingSet_PortInterfaceMappingsCollection(IAutosarObjectBase parent) : base(parent) { }

      public IAutosarObjectCollection<ClientServerInterfaceMapping> ClientServerInterfaceMappings
      {
         get
         {
         if (_clientServerInterfaceMappings == null)
         {
            _clientServerInterfaceMappings = new AutosarObjectChoiceSubcollection<ClientServerInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping>(this);
         }
         return _clientServerInterfaceMappings; 
         }
      }
      public IAutosarObjectCollection<ModeInterfaceMapping> ModeInterfaceMappings
      {
         get
         {
         if (_modeInterfaceMappings == null)
         {
            _modeInterfaceMappings = new AutosarObjectChoiceSubcollection<ModeInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping>(this);
         }
         return _modeInterfaceMappings; 
         }
      }
      public IAutosarObjectCollection<TriggerInterfaceMapping> TriggerInterfaceMappings
      {
         get
         {
         if (_triggerInterfaceMappings == null)
         {
            _triggerInterfaceMappings = new AutosarObjectChoiceSubcollection<TriggerInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping>(this);
         }
         return _triggerInterfaceMappings; 
         }
      }
      public IAutosarObjectCollection<VariableAndParameterInterfaceMapping> VariableAndParameterInterfaceMappings
      {
         get
         {
         if (_variableAndParameterInterfaceMappings == null)
         {
            _variableAndParameterInterfaceMappings = new AutosarObjectChoiceSubcollection<VariableAndParameterInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping>(this);
         }
         return _variableAndParameterInterfaceMappings; 
         }
      }

#endregion

      #region IReferrableCollection Members
      /// <summary>
      /// Hides the base indexer, so name lookup applies only through this type. The getter scans in
      /// order and returns the first item with that ShortName, or null. Example: with items named
      /// "A", "B", "A", looking up "A" returns the item at index 0.
      /// </summary>
      public new IPortInterfaceMappingSet_PortInterfaceMapping this[string shortName]
      {
         get
         {
            foreach (IPortInterfaceMappingSet_PortInterfaceMapping item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            // The setter replaces the first match, removes it when the value is null, or appends
            // the value when nothing matches. Example: setting "C" to null when no item has that
            // name changes nothing.
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     // RemoveAt shifts later items down one place. The return right after it keeps
                     // the loop from continuing over shifted indexes.
                     RemoveAt(i);
                  }
                  return;
               }
            }
            // Not Found
            if (value != null)
            {
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Hides the base Add, so only calls made through this type set ParentElement. A call through
      /// a base-typed reference runs the base method instead. Insert behaves the same way.
      /// </summary>
      public new void Add(IPortInterfaceMappingSet_PortInterfaceMapping item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public new void Insert(int index, IPortInterfaceMappingSet_PortInterfaceMapping item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Builds the item with its parameterless constructor, appends it, links it to this
      /// collection and then names it. Example: AddNew&lt;ModeInterfaceMapping&gt;("M1") appends a
      /// ModeInterfaceMapping named "M1" at the end and returns it for further setup.
      /// </summary>
      public T AddNew<T>(string shortName) where T: IPortInterfaceMappingSet_PortInterfaceMapping, new()
      {
         T newElement = new T();
         base.Add(newElement);
         newElement.ParentElement = this;
         newElement.ShortName = shortName;
         return newElement;
      }
      #endregion
   }

   
}
