using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Abstract class for the specification of an exclusive area where the access of 
   /// the subclassed resource is of exclusive character.
   /// 
   /// Tags:
   /// atp.Status=candidate
   /// </summary>
   public class ExclusiveArea : AutosarIdentifiableObject, IExclusiveArea
   {
      private VariationPoint _variationPoint;

      #region Constructors 

      /// <summary>
      /// Constructor of ExclusiveArea
      /// </summary>
      public ExclusiveArea()
      {
      }

      /// <summary>
      /// Constructor of ExclusiveArea
      /// </summary>
      /// <param name="parent"></param>
      public ExclusiveArea(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Constructor of ExclusiveArea
      /// </summary>
      /// <param name="shortName"></param>
      public ExclusiveArea(string shortName) : base(shortName)
      {
      }

      #endregion Constructors

      #region ExclusiveArea interface implementation

      /// <summary>
      /// This is the condition under which the element is variable, e.g. it can be included
      /// in a post-build loadable variant or only exist in certain system variants.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if(value != null)
            {
               // Re-parents the assigned point to this object; null only clears the field.
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Creates a new instance of VariationPoint as child of this object.
      /// </summary>
      /// <returns>Created VariationPoint instance</returns>
      public VariationPoint AddNewVariationPoint()
      {
         // Replaces any existing point; the setter makes this object its parent.
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }

      #endregion ExclusiveArea interface implementation

      #region IAutosarObject interface implementation 

      /// <summary>
      /// AcceptVisitor
      /// 
      /// </summary> 
      /// <param name="visitor"></param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         // Children are visited one level deeper and each is skipped once MaxLevel is reached; the
         // decrement restores the caller's level.
         visitor.CurrentLevel++;
         if((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null)) LongName.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null)) Desc.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null)) AdminData.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null)) Introduction.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0)) Annotations.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor);
         visitor.CurrentLevel--;
      }

      #endregion IAutosarObject interface implementation 

      #region IXmlFormat interface implementation

      /// <summary>
      /// Writes the Xml representation of this object to the specified XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">Used XmlWriter</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base writes the identifiable header; VARIATION-POINT must follow it because the
         // reader expects it last.
         base.WriteAsXml(xmlWriter);
         
         // Write VARIATION-POINT element
         if(VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // End of VARIATION-POINT
         }
      }

      /// <summary>
      /// Reads the Xml representation of this object from the specified XmlReader.
      /// </summary>
      /// <param name="xmlReader">Used XmlReader</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Read all existing attributes
         while(xmlReader.MoveToNextAttribute())
         {
            if(xmlReader.LocalName == "S") 
            { 
               S = xmlReader.ReadContentAsString(); 
            }
            else if(xmlReader.LocalName == "T") 
            { 
               T = xmlReader.ReadContentAsString(); 
            }
            else if(xmlReader.LocalName == "UUID") 
            { 
               Uuid = xmlReader.ReadContentAsString(); 
            }
         }
         
         // if this object isn't an empty element...
         xmlReader.MoveToElement();
         // A self-closing element has no children to read.
         if(xmlReader.IsEmptyElement) return; 

         // Children are read in a fixed order; any element out of that order fails the EndElement
         // check at the end.
         xmlReader.Read();

         // Read SHORT-NAME child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         // Read LONG-NAME child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read DESC child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read CATEGORY child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if(!xmlReader.IsEmptyElement) 
            { 
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // Read ADMIN-DATA child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
            
         // Read INTRODUCTION child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read ANNOTATIONS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();

               while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  Annotation myAnnotation = new Annotation(this);
                  // Added before it is read, so it stays in the collection if reading throws.
                  Annotations.Add(myAnnotation);
                  myAnnotation.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }

         // Read VARIATION-POINT child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Reports any leftover or unexpected child element.
         if(xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      #endregion IXmlFormat interface implementation
   }
}
