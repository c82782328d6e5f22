/*
 * Models a hardware attribute definition: an identifiable element that owns a collection of
 * literal definitions, an optional IS-REQUIRED text value checked as a boolean, and a reference to
 * a unit. Child literals can be looked up by short name through the indexer, and AcceptVisitor
 * walks them within the visitor's depth limit. They are written and read as
 * HW-ATTRIBUTE-LITERAL-DEF entries. ReadFromXml first reads the identifiable header elements, from
 * short name through annotations, and then the definition's own children, all in a fixed order.
 * The literal collection and the unit reference are created on first access, so their getters
 * never return null.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// This meta-class represents the ability to store an attribute and within a value range that can
   /// be used in the HW-ATTRIBUTE-MAPPING.
   /// 
   /// In the example below a HW-ATTRIBUTE-DEF called &apos;ENDIANITY&apos; references two possible
   /// HwAttributeLiteralDef, called &apos;BIG&apos; and &apos;LITTLE&apos;.
   /// 
   /// 
   ///          <HW-ATTRIBUTE-DEF>
   ///                  <SHORT-NAME>ENDIANITY</SHORT-NAME>
   ///                  <HW-ATTRIBUTE-LITERALS>
   ///                          <HW-ATTRIBUTE-LITERAL-DEF>
   ///                                  <SHORT-NAME>BIG</SHORT-NAME>
   ///                                  <IS-REQUIRED>false</IS-REQUIRED>
   ///                          </HW-ATTRIBUTE-LITERAL-DEF>
   ///                          <HW-ATTRIBUTE-LITERAL-DEF>
   ///                                  <SHORT-NAME>LITTLE</SHORT-NAME>
   ///                                  <IS-REQUIRED>false</IS-REQUIRED>
   ///                          </HW-ATTRIBUTE-LITERAL-DEF>
   ///                  </HW-ATTRIBUTE-LITERALS>
   ///          </HW-ATTRIBUTE-DEF>
   /// </summary>
   public class HwAttributeDef : AutosarIdentifiableObject, IHwAttributeDef 
   {
      #region Fields

      /// <summary>
      /// Created lazily, with this definition as parent (see HwAttributeLiterals).
      /// </summary>
      private IHwAttributeLiteralDefCollection _hwAttributeLiterals;
      /// <summary>
      /// Kept as text rather than bool. The setter admits only values that pass the boolean facet
      /// check.
      /// </summary>
      private string _isRequired;
      private UnitObjectRef _unitRef;

      #endregion

      #region Construction

      /// <summary>
      /// Initializes a new instance of the <see cref="HwAttributeDef"/> class.
      /// </summary>
      public HwAttributeDef()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwAttributeDef"/> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public HwAttributeDef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwAttributeDef"/> class.
      /// </summary>
      /// <param name="shortName">The short name of the Referrable.</param>
      public HwAttributeDef(string shortName)
         : base(shortName)
      {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Never null: the collection is built on first read, with this definition passed as its
      /// parent.
      /// </summary>
      public IHwAttributeLiteralDefCollection HwAttributeLiterals
      {
         get
         {
            if (_hwAttributeLiterals == null)
            {
               _hwAttributeLiterals = new HwAttributeLiteralDefCollection(this); 
            }

            return _hwAttributeLiterals;
         }
      }

      public string IsRequired
      {
         get
         {
            return _isRequired;
         }

         set
         {
            // A value that fails the boolean facet check is rejected with
            // AutosarArgumentOutOfRangeException, and the message names this element's path.
            // ReadFromXml assigns through this setter, so a bad IS-REQUIRED in the input stops the
            // read the same way.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".IsRequired is invalid or out of range.");
            }

            _isRequired = value;
         }
      }

      /// <summary>
      /// Never null: an empty reference is created on first read. WriteAsXml therefore decides by
      /// the reference's target path rather than by a null test.
      /// </summary>
      public UnitObjectRef UnitRef
      {
         get
         {
            if (_unitRef == null)
            {
               _unitRef = new UnitObjectRef(this); 
            }

            return _unitRef;
         }
      }

      /// <summary>
      /// Gets the sub-element of this IReferrable with the specified short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Name lookup covers only the literal children; it delegates to the collection's
         // short-name indexer.
         get
         {
            return this.HwAttributeLiterals[shortName];
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // The visitor sees this element first, and then the depth rises by one for its children.
         // Each child is visited only while CurrentLevel is below MaxLevel. For example, with
         // MaxLevel 1 and a visit starting at level 0, the level becomes 1 and no child is
         // visited.
         visitor.Visit(this);
         visitor.CurrentLevel += 1;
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

         if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor);
         }

         if (visitor.CurrentLevel < visitor.MaxLevel && this.HwAttributeLiterals.Count > 0)
         {
            this.HwAttributeLiterals.AcceptVisitor(visitor);
         }

         // The UnitRef getter creates the reference on first access, so this test passes and the
         // reference is visited whenever the depth allows.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.UnitRef != null)
         {
            this.UnitRef.AcceptVisitor(visitor);
         }

         // Restoring the level keeps siblings visited after this element at the same depth.
         visitor.CurrentLevel -= 1;
      }

      #region Writing XML

      /// <summary>
      /// Writes the object as XML 
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base output comes first. Then come the literals, IS-REQUIRED and UNIT-REF, in the order
         // ReadFromXml expects.
         base.WriteAsXml(xmlWriter);

         if (this.HwAttributeLiterals.Count > 0)
         {
            xmlWriter.WriteStartElement("HW-ATTRIBUTE-LITERALS", XmlFormatHelpers.NamespaceUrl);
            foreach (HwAttributeLiteralDef item in this.HwAttributeLiterals)
            {
               // Each literal writes only its inner content, so its wrapping
               // HW-ATTRIBUTE-LITERAL-DEF element is opened and closed here.
               xmlWriter.WriteStartElement("HW-ATTRIBUTE-LITERAL-DEF", XmlFormatHelpers.NamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         if (this._isRequired != null)
         {
            xmlWriter.WriteStartElement("IS-REQUIRED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.IsRequired);
            xmlWriter.WriteEndElement();
         }

         // The getter never yields null, so the target path decides: a reference with a null or
         // empty path is left out.
         if (this.UnitRef != null && !string.IsNullOrEmpty(this.UnitRef.TargetPath))
         {
            xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
            this.UnitRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion

      #region Reading XML

      /// <summary>
      /// Reads the XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">Thrown if the 'IsRequired' property is invalid or out of the valid range of values.</exception>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // UUID is taken here along with S and T, and other attributes are skipped.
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
               this.Uuid = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         // The children from SHORT-NAME through ANNOTATIONS form the identifiable header and are
         // read here before the definition's own children. Each optional block is checked once, so
         // a child out of order falls through to the final end-tag check.
         xmlReader.Read();

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.ShortName = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") // optional is checked via ==
         {
            // The nested object reads its own element and leaves the reader on that element's end
            // tag. The Read that follows moves on to the next sibling.
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") // optional is checked via ==
         {
            this.Desc = new MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }


         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") // optional is checked via =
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
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") // optional is checked via ==
         {
            this.AdminData = new AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") // optional is checked via ==
         {
            this.Introduction = new DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") // optional List is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") // optional is checked via ==
               {
                  // Created with this definition as parent and added before reading, so the
                  // annotation is already in the list if its own read throws.
                  Annotation newAnnotation = new Annotation(this);
                  this.Annotations.Add(newAnnotation);
                  newAnnotation.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-LITERALS") // optional List is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-LITERAL-DEF") // optional is checked via ==
               {
                  // Same pattern as the annotations: each literal is added and then reads itself.
                  // The loop stops at the first node that is not a HW-ATTRIBUTE-LITERAL-DEF start
                  // tag.
                  HwAttributeLiteralDef newHwAttributeLiterals = new HwAttributeLiteralDef(this);
                  this.HwAttributeLiterals.Add(newHwAttributeLiterals);
                  newHwAttributeLiterals.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // That node must be the wrapper's end tag, and anything else is reported.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ATTRIBUTE-LITERALS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ATTRIBUTE-LITERALS'.");
               }
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-REQUIRED") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               // Goes through the validating setter, so text that fails the boolean check throws
               // here.
               this.IsRequired = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF") // optional is checked via ==
         {
            // Reads into the lazily created reference instead of replacing it with a new object.
            this.UnitRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // On success the reader stays on this element's end tag for the caller's next Read.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
      #endregion 
      #endregion
   }
}
