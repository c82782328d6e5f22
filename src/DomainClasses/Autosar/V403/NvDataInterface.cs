/*
 * Maps one non-volatile data port interface element between an in-memory object and its XML form,
 * on top of the identifiable-object base that holds names, descriptions and annotations.
 * ReadFromXml reads the S, T and UUID attributes and then each optional child element in a fixed
 * order, stepping the reader past each one. WriteAsXml lets the base write first and then adds
 * this element's own children. AcceptVisitor walks the same children depth first up to the
 * visitor's MaxLevel. The variation point and the data prototype collection are given this object
 * as parent, and the collection is created on first access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Description:
   /// <para>This element represents a port interface used in a non-volatile data exchange between two software-components
   /// (signature).</para></summary>
   /// <remarks>Package: M2::AUTOSARTemplates::SystemTemplate::PortInterface::NvDataInterface</remarks>
   public class NvDataInterface : AutosarIdentifiableObject, INvDataInterface, IArPackage_Element
   {
      #region Private Members

      /// <summary>
      /// Optional; the property setter makes this object the variation point's ParentElement.
      /// </summary>
      private VariationPoint _variationPoint;
      private string _shortNamePattern;
      /// <summary>
      /// Kept as text rather than bool; null means not set, so WriteAsXml leaves IS-SERVICE out.
      /// </summary>
      private string _isService;
      /// <summary>
      /// Only meaningful while _hasServiceKind is true, because the enum's default value cannot
      /// show that nothing was assigned.
      /// </summary>
      private ServiceProviderEnum _serviceKind;
      private bool _hasServiceKind;
      /// <summary>
      /// Null until NvDatas is first read, which creates it with this object as parent.
      /// </summary>
      private IVariableDataPrototypeCollection _nvDatas;

      #endregion

      #region Constructors/Destructors

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataInterface()
      {
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataInterface(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataInterface(string shortName)
         : base(shortName)
      {
      }

      #endregion

      #region Public Members

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if( value!=null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public string ShortNamePattern
      {
         get
         {
            return _shortNamePattern;
         }
         set
         {
            _shortNamePattern = value;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public string IsService
      {
         get
         {
            return _isService;
         }
         set
         {
            // The check runs before the assignment, so a rejected value leaves the previous
            // IsService in place; the message names the element by its ElementPath.
            if( !DomainClassHelpers.CheckBooleanFacets(value) )
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".IsService is invalid or out of range.");
            }
            _isService = value;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public ServiceProviderEnum ServiceKind
      {
         get
         {
            // Reading before any value was assigned throws, so callers test HasServiceKind first.
            if( !HasServiceKind )
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'NvDataInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind;
         }
         set
         {
            _serviceKind = value;
            // Assigning a value marks it present; setting HasServiceKind to false afterwards hides
            // the stored value from the getter and from WriteAsXml without clearing it.
            HasServiceKind = true;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public bool HasServiceKind
      {
         get
         {
            return _hasServiceKind;
         }
         set
         {
            _hasServiceKind = value;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public IVariableDataPrototypeCollection NvDatas
      {
         get
         {
            // Lazy creation means NvDatas never returns null, but even checking Count creates an
            // empty collection.
            if( _nvDatas==null )
            {
               _nvDatas = new VariableDataPrototypeCollection(this);
            }
            return _nvDatas;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Short-name lookup searches only the NvDatas collection, not the other children.
         get { return NvDatas[shortName]; }
      }

      /// <summary>
      /// Constructor to create a new nested element instance for property VariationPoint.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         // Goes through the property setter so the new instance gets this object as parent; any
         // previous variation point is replaced.
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// AcceptVisitor supports to iterate over all elements in an Autosar data model.
      /// </summary>
      /// <param name="visitor">visitor is an instance of a class implementing IVisitor.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // Pre-order walk: the visitor sees this object before any child, and children run one
         // level deeper.
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // Each child is visited only while CurrentLevel is below MaxLevel; with CurrentLevel 0
         // and MaxLevel 1, the increment makes it 1 and no child is visited.
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (LongName!=null) )
         {
            LongName.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (Desc!=null) )
         {
            Desc.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (AdminData!=null) )
         {
            AdminData.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (Introduction!=null) )
         {
            Introduction.AcceptVisitor(visitor);
         }
         // Annotations is taken to be non-null here; an empty collection is skipped.
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (Annotations.Count>0) )
         {
            Annotations.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (VariationPoint!=null) )
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (NvDatas.Count>0) )
         {
            NvDatas.AcceptVisitor(visitor);
         }
         // Restores the level so sibling elements visited after this one start at the same depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Writes the object as XML.
      /// </summary>
      /// <param name="xmlWriter"></param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited content first; the elements below follow in the same
         // order ReadFromXml expects them.
         base.WriteAsXml(xmlWriter);
         if( VariationPoint!=null )
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field for null, so an empty string is still written as an empty element.
         if( _shortNamePattern!=null )
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if( _isService!=null )
         {
            xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(IsService);
            xmlWriter.WriteEndElement();
         }
         if( HasServiceKind )
         {
            xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
            // Enum names use underscores where the XML text uses hyphens; ReadFromXml applies the
            // reverse replacement, so a name A_B is written as A-B.
            xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if( NvDatas.Count>0 )
         {
            xmlWriter.WriteStartElement("NV-DATAS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator enumerator = NvDatas.GetEnumerator();
            while (enumerator.MoveNext())
            {
               // Every item must be a VariableDataPrototype instance, otherwise this cast throws
               // InvalidCastException.
               VariableDataPrototype item = (VariableDataPrototype)enumerator.Current;
               xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the XML representation of the object.
      /// </summary>
      /// <param name="xmlReader"></param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only the S, T and UUID attributes are taken; any other attribute is passed over.
         while( xmlReader.MoveToNextAttribute() )
         {
            if( xmlReader.LocalName=="S" )
            {
               S = xmlReader.ReadContentAsString();
            }
            else if( xmlReader.LocalName=="T" )
            {
               T = xmlReader.ReadContentAsString();
            }
            else if( xmlReader.LocalName=="UUID" )
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }
         // Returns to the element node so IsEmptyElement describes the element itself rather than
         // its last attribute.
         xmlReader.MoveToElement();

         // A self-closing element has no children and no end tag, so the reader is left on it.
         if( xmlReader.IsEmptyElement )
         {
            return;
         }

         // Steps onto the first child. Each block below handles its element only if it is current,
         // and otherwise leaves the reader in place for the next block, so a child out of the
         // expected order is never matched.
         xmlReader.Read();
         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SHORT-NAME") )
         {
            // An empty SHORT-NAME leaves ShortName unchanged; the Read below then moves past
            // either the self-closing tag or the end tag reached by ReadContentAsString.
            if( !xmlReader.IsEmptyElement )
            {
                xmlReader.Read();
                if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                {
                   XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="LONG-NAME") )
         {
            // The nested reader is expected to stop on its own end tag, and the Read after it
            // moves on to the next sibling.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="DESC") )
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="CATEGORY") )
         {
            if( !xmlReader.IsEmptyElement )
            {
                xmlReader.Read();
                if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                {
                   XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="ADMIN-DATA") )
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="INTRODUCTION") )
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="ANNOTATIONS") )
         {
            if( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="ANNOTATION") )
               {
                  // Each item is added to the collection before its content is parsed.
                  Annotation item = new Annotation(this);
                  Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // After the loop the reader must sit on </ANNOTATIONS>; any other node is reported
               // as a format error.
               if( (xmlReader.NodeType!=XmlNodeType.EndElement) || (xmlReader.LocalName!="ANNOTATIONS") )
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            // Moves past </ANNOTATIONS>, or past the self-closing tag when the list was empty.
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="VARIATION-POINT") )
         {
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

          // Same pattern as SHORT-NAME; an empty element leaves ShortNamePattern unchanged.
          if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SHORT-NAME-PATTERN") )
          {
             if( !xmlReader.IsEmptyElement )
             {
                 xmlReader.Read();
                 if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                 {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                 }
                 ShortNamePattern = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="IS-SERVICE") )
         {
            if( !xmlReader.IsEmptyElement )
            {
                xmlReader.Read();
                if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                {
                   XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Goes through the property setter, so text that fails the boolean check throws
                // AutosarArgumentOutOfRangeException during parsing.
                IsService = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SERVICE-KIND") )
         {
            if( !xmlReader.IsEmptyElement )
            {
                xmlReader.Read();
                if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                {
                   XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Enum.Parse is case-sensitive here and throws ArgumentException for an unknown
                // name; the setter also sets HasServiceKind.
                ServiceKind = (ServiceProviderEnum) Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="NV-DATAS") )
         {
            if( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="VARIABLE-DATA-PROTOTYPE") )
               {
                  // The prototype is created with this object as parent and added before its
                  // content is parsed, in the same way as the annotations above.
                  VariableDataPrototype item = new VariableDataPrototype(this);
                  NvDatas.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // Any element inside NV-DATAS other than VARIABLE-DATA-PROTOTYPE stops the loop and
               // ends up reported here.
               if( (xmlReader.NodeType!=XmlNodeType.EndElement) || (xmlReader.LocalName!="NV-DATAS") )
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NV-DATAS'.");
               }
            }
            xmlReader.Read();
         }

         // Every known child has been consumed by now, so the reader should be on this element's
         // end tag; an unknown or out-of-order child is reported here instead.
         if( xmlReader.NodeType!=XmlNodeType.EndElement )
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
      #endregion

   }
}
