/*
 * Models a user-defined I-PDU with an optional variation point, a length kept as checked integer
 * text and a CDD type string, on top of the shared identifiable-object fields. WriteAsXml appends
 * VARIATION-POINT, LENGTH and CDD-TYPE after the base class's output, and ReadFromXml parses the
 * whole element, inherited children included, in one fixed order. AcceptVisitor walks the object
 * children depth-first within the visitor's level limit. The VariationPoint setter points the
 * child's ParentElement back at this PDU.
 */
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   [DebuggerDisplay("UserDefinedIPdu ShortName: {ShortName}")]
	/// <summary>
   /// This element represents the structure of a user-defined I-PDU.
   /// </summary>
   public class UserDefinedIPdu : AutosarIdentifiableObject, IUserDefinedIPdu, IArPackage_Element
   {
      private VariationPoint _variationPoint;
      private string _length;
      private string _cddType;
      public UserDefinedIPdu()
      {
      }
      public UserDefinedIPdu(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public UserDefinedIPdu(string shortName)
         : base(shortName)
      {
      }
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            // Only a non-null child is linked back; assigning null just clears the field and
            // leaves the old child's ParentElement untouched.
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
            // Every assignment goes through this check, including the one in ReadFromXml, so a
            // LENGTH text that fails it ends parsing with this exception and the field keeps its
            // old value.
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
      /// Replaces any existing variation point with a fresh one linked to this PDU and returns it
      /// for the caller to fill in.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<UserDefinedIPdu>(this);
         // The level is raised before the children are considered, so with MaxLevel 1 and
         // CurrentLevel 0 the test becomes 1 < 1 and only this PDU is visited; the decrement at
         // the end restores the level for the next sibling.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor);
         }
         // String-valued members such as ShortName, Category, Length and CddType are not passed to
         // the visitor; only object children are.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base output comes first and these three follow in the order ReadFromXml expects
         // them; a null property writes no element at all.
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
         // Only S, T and UUID are stored; any other attribute is passed over without error.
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

         // A self-closing element has no children, so parsing stops with the reader still on it
         // and every property left as it was.
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // Each optional child is tested once, in schema order; a missing one is skipped, but one
         // that appears out of order is not matched by any later test and ends up at the end-tag
         // check below.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Either text or an immediate end tag is accepted here; after text,
               // ReadContentAsString leaves the reader on </SHORT-NAME> and the Read below steps
               // past it.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            // Child readers stop on their own end tag, so this Read is what moves on to the next
            // sibling.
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
                  // Each annotation is added before it is parsed, so it stays in the collection
                  // even if its own ReadFromXml fails partway.
                  Annotation current = new Annotation(this);
                  this.Annotations.Add(current);
                  current.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop ends at the first node that is not an ANNOTATION element, and that node
               // must be the closing ANNOTATIONS tag.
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

         // Reaching this point on anything but an end tag means an unknown, repeated or misordered
         // child.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }

      }

   }

}
