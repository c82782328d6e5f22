/*
 * Describes a user-defined PDU: an optional variation point, an integer-checked length string and
 * a CDD type, layered on the inherited identifiable-object data. Its XML layout and parsing order
 * match UserDefinedIPdu's, with VARIATION-POINT, LENGTH and CDD-TYPE written after the base output
 * and read last. AcceptVisitor hands this PDU and then its object children to the visitor, bounded
 * by MaxLevel.
 */
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   [DebuggerDisplay("UserDefinedPdu ShortName: {ShortName}")]
	/// <summary>
   /// This element represents the structure of a user-defined PDU.
   /// </summary>
   public class UserDefinedPdu : AutosarIdentifiableObject, IUserDefinedPdu, IArPackage_Element
   {
      private VariationPoint _variationPoint;
      private string _length;
      private string _cddType;
      public UserDefinedPdu()
      {
      }
      public UserDefinedPdu(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public UserDefinedPdu(string shortName)
         : base(shortName)
      {
      }
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            // Linking the child's ParentElement to this PDU happens only for non-null values;
            // clearing with null leaves the previous child as it was.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      public string Length
      {
         get { return _length; }
         set
         {
            // The check runs on every assignment, ReadFromXml included, so an unacceptable LENGTH
            // in the document surfaces as this exception and _length keeps its previous value.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Length is invalid or out of range.");
            }
            _length = value;
         }
      }
      public string CddType
      {
         get { return _cddType; }
         set { _cddType = value; }
      }
      
      /// <summary>
      /// Discards any current variation point and returns a new, empty one already attached to this
      /// PDU.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }
      
   public override void AcceptVisitor(IVisitor visitor)
   {
      visitor.Visit<UserDefinedPdu>(this);
      // Children see a level one deeper than this PDU; at CurrentLevel 2 with MaxLevel 4 the level
      // becomes 3, 3 < 4 holds and each non-null child is visited, after which the level drops
      // back to 2.
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      {
         this.LongName.AcceptVisitor(visitor);
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
      {
         this.Desc.AcceptVisitor(visitor);
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      {
         this.AdminData.AcceptVisitor(visitor);
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
      {
         this.Introduction.AcceptVisitor(visitor);
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
         this.Annotations.AcceptVisitor(visitor);
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
         this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
   }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Inherited content is written first, then the three PDU-specific elements in schema
         // order; properties that are null produce no element.
         base.WriteAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.Length != null)
         {
            xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Length);
            xmlWriter.WriteEndElement();
         }
         if (this.CddType != null)
         {
            xmlWriter.WriteStartElement("CDD-TYPE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.CddType);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Attributes are matched by local name; S, T and UUID are stored and any others are
         // ignored.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               this.S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               this.T = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "UUID")
            {
               this.Uuid = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();

         // For a self-closing element nothing else is read, and the reader is left on the start
         // tag for the caller's next Read.
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // The children are matched in one pass in fixed schema order; a missing one is simply
         // skipped, while one out of sequence is never matched and is caught by the final end-tag
         // check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // For a self-closing SHORT-NAME the Read below moves past the element itself and
               // ShortName is unchanged.
               this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            // The nested reader ends on </LONG-NAME>; this Read advances to the following sibling.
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
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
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
                  // Created with this PDU as parent and added before parsing, so a failure inside
                  // ReadFromXml leaves a partly read annotation in the list.
                  Annotation current = new Annotation(this);
                  this.Annotations.Add(current);
                  current.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // After the last ANNOTATION the reader must sit on </ANNOTATIONS>; any other node
               // there is a format error.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Assigning through the property applies the setter's integer check to the parsed
               // text.
               this.Length = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CDD-TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.CddType = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // The reader must now be on this PDU's own end tag, which the caller then reads past.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }

      }

   }

}
