/*
 * Models a parameter data prototype with optional data-definition properties, a type reference, an
 * initial value and a variation point, and moves it to and from XML. The initial value is one slot
 * that holds at most one value kind. The typed choice accessors read that slot with a type test
 * and write it by replacing its contents. The type reference is created on first access, so the
 * visitor always descends into it, while WriteAsXml writes it only when its TargetPath is set.
 * WriteAsXml and ReadFromXml use the same child order, and ReadFromXml leaves the reader on this
 * element's end tag for the caller to step past.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Implementation class for 'ParameterDataPrototype'.
   /// </summary>
   public class ParameterDataPrototype
         :
         AutosarIdentifiableObject,
            IParameterDataPrototype
   {
      #region Private fields...

      /// <summary>
      /// Optional child, adopted through the SwDataDefProps setter.
      /// </summary>
      private SwDataDefProps               _swDataDefProps;
      /// <summary>
      /// Assigned only by the TypeTref getter. Once created, it stays the same instance for the
      /// life of this object.
      /// </summary>
      private AutosarDataTypeObjectRef _typeTref;
      /// <summary>
      /// Holds whichever value kind the initial value has. Every choice accessor and every AddNew
      /// method for a value kind shares this one field, so setting one kind discards the one
      /// before.
      /// </summary>
      private IParameterDataPrototype_InitValue _initValue;
      /// <summary>
      /// Optional child. When it is null, no VARIATION-POINT element is written or visited.
      /// </summary>
      private VariationPoint               _variationPoint;

   #endregion

   #region Constructors & destructor...

      /// <summary>
      /// Constructor with no arguments.
      /// </summary>
      public ParameterDataPrototype()
            : base()
      {
      }

      /// <summary>
      /// Constructor with one argument for owner.
      /// </summary>
      /// <param name="parent">Owner of this object.</param>
      public ParameterDataPrototype(IAutosarObjectBase parent)
            : base(parent)
      {
      }

      /// <summary>
      /// Constructor with one argument 'ShortName'.
      /// </summary>
      /// <param name="shortName">Identifier for this element.</param>
      public ParameterDataPrototype(string shortName)
            : base(shortName)
      {
      }

   #endregion

   #region Properties...

      /// <summary>
      /// Sub-element 'SW-DATA-DEF-PROPS'.
      /// </summary>
      public SwDataDefProps SwDataDefProps
      {
         get { return _swDataDefProps; }

         // Null only clears the field. A non-null value gets this object as its ParentElement.
         set
         {
            _swDataDefProps = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Sub-element 'TYPE-TREF'.
      /// </summary>
      public AutosarDataTypeObjectRef TypeTref
      {
         get
         {
            // The first read creates the reference with this object as its owner, so callers can
            // fill it in without a null check. Later reads return the same instance.
            if (_typeTref == null)
            {
               _typeTref = new AutosarDataTypeObjectRef(this);
            }

            return _typeTref;
         }
      }

      /// <summary>
      /// Sub-element 'INIT-VALUE'.
      /// </summary>
      public IParameterDataPrototype_InitValue InitValue
      {
         get { return _initValue; }

         // This is the one place where an initial value is adopted; each choice setter routes
         // through it.
         set
         {
            _initValue = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// ApplicationValueSpecification.
      /// </summary>
      public ApplicationValueSpecification ApplicationValueSpecification
      {
         // The as cast yields null when InitValue holds another kind. For example, after
         // AddNewArrayValueSpecification this returns null even though InitValue is set.
         get { return this.InitValue as ApplicationValueSpecification; }
         // Assigning null here clears InitValue whatever kind it held, not only an application
         // value.
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// ArrayValueSpecification.
      /// </summary>
      public ArrayValueSpecification ArrayValueSpecification
      {
         get { return this.InitValue as ArrayValueSpecification; }
         // Writes the shared slot, so an array value replaces any other kind held before.
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// ConstantReference.
      /// </summary>
      public ConstantReference ConstantReference
      {
         get { return this.InitValue as ConstantReference; }
         // Setting a constant reference replaces any value kind held in InitValue.
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// NumericalValueSpecification.
      /// </summary>
      public NumericalValueSpecification NumericalValueSpecification
      {
         // Returns the value only while InitValue actually is a NumericalValueSpecification;
         // otherwise it returns null.
         get { return this.InitValue as NumericalValueSpecification; }
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// RecordValueSpecification.
      /// </summary>
      public RecordValueSpecification RecordValueSpecification
      {
         get { return this.InitValue as RecordValueSpecification; }
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// ReferenceValueSpecification.
      /// </summary>
      public ReferenceValueSpecification ReferenceValueSpecification
      {
         get { return this.InitValue as ReferenceValueSpecification; }
         // Same single-slot rule: this setter overwrites whatever InitValue held, and null clears
         // it.
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Single-choice accessor.
      /// It checks 'InitValue' for the correct content:
      /// TextValueSpecification.
      /// </summary>
      public TextValueSpecification TextValueSpecification
      {
         get { return this.InitValue as TextValueSpecification; }
         set { this.InitValue = value; }
      }

      /// <summary>
      /// Sub-element 'VARIATION-POINT'.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }

         // Null only clears the field. A non-null value gets this object as its ParentElement.
         set
         {
            _variationPoint = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

   #endregion

   #region Methods...

      /// <summary>
      /// Creation method for sub-element 'SW-DATA-DEF-PROPS'.
      /// </summary>
      /// <returns>The new sub-element 'SW-DATA-DEF-PROPS'.</returns>
      public SwDataDefProps AddNewSwDataDefProps()
      {
         // Replaces any existing SwDataDefProps; the setter adopts the new one.
         this.SwDataDefProps = new SwDataDefProps();

         return this.SwDataDefProps;
      }

      /// <summary>
      /// Creation method for sub-element 'APPLICATION-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'APPLICATION-VALUE-SPECIFICATION'.</returns>
      public ApplicationValueSpecification AddNewApplicationValueSpecification()
      {
         // The new value replaces an initial value of any other kind. Reading it back through the
         // typed accessor succeeds because the stored object has exactly that type.
         this.ApplicationValueSpecification = new ApplicationValueSpecification();

         return this.ApplicationValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'ARRAY-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'ARRAY-VALUE-SPECIFICATION'.</returns>
      public ArrayValueSpecification AddNewArrayValueSpecification()
      {
         // Drops the previous initial value, whatever its kind, and stores an empty array value.
         this.ArrayValueSpecification = new ArrayValueSpecification();

         return this.ArrayValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'CONSTANT-REFERENCE'.
      /// </summary>
      /// <returns>The new sub-element 'CONSTANT-REFERENCE'.</returns>
      public ConstantReference AddNewConstantReference()
      {
         // Replaces the initial value with a fresh constant reference and returns it.
         this.ConstantReference = new ConstantReference();

         return this.ConstantReference;
      }

      /// <summary>
      /// Creation method for sub-element 'NUMERICAL-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'NUMERICAL-VALUE-SPECIFICATION'.</returns>
      public NumericalValueSpecification AddNewNumericalValueSpecification()
      {
         this.NumericalValueSpecification = new NumericalValueSpecification();

         return this.NumericalValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'RECORD-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'RECORD-VALUE-SPECIFICATION'.</returns>
      public RecordValueSpecification AddNewRecordValueSpecification()
      {
         // Same pattern: the shared InitValue slot now holds a new record value.
         this.RecordValueSpecification = new RecordValueSpecification();

         return this.RecordValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'REFERENCE-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'REFERENCE-VALUE-SPECIFICATION'.</returns>
      public ReferenceValueSpecification AddNewReferenceValueSpecification()
      {
         this.ReferenceValueSpecification = new ReferenceValueSpecification();

         return this.ReferenceValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'TEXT-VALUE-SPECIFICATION'.
      /// </summary>
      /// <returns>The new sub-element 'TEXT-VALUE-SPECIFICATION'.</returns>
      public TextValueSpecification AddNewTextValueSpecification()
      {
         // Replaces the initial value with a new text value, adopted through the InitValue setter.
         this.TextValueSpecification = new TextValueSpecification();

         return this.TextValueSpecification;
      }

      /// <summary>
      /// Creation method for sub-element 'VARIATION-POINT'.
      /// </summary>
      /// <returns>The new sub-element 'VARIATION-POINT'.</returns>
      public VariationPoint AddNewVariationPoint()
      {
         // Replaces a previous variation point with a fresh, adopted instance.
         this.VariationPoint = new VariationPoint();

         return this.VariationPoint;
      }

      /// <summary>
      /// This method accepts an object of type IVisitor and invokes the method Visit with the 
      /// appropriate type as an argument.
      /// </summary>
      /// <param name="visitor">The visitor object.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // This object is reported before the depth check, so it is visited even at the limit;
         // only its children are cut off.
         visitor.Visit(this);
         // Increments the level before the child checks. With CurrentLevel 0 and MaxLevel 1, the
         // level becomes 1 and no child is visited.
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
         if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
         {
            this.SwDataDefProps.AcceptVisitor(visitor);
         }
         // The getter creates the reference if needed, so this test always passes, and visiting
         // can create an empty TypeTref as a side effect.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.TypeTref != null)
         {
            this.TypeTref.AcceptVisitor(visitor);
         }
         // Only the single current initial value is visited, whichever kind it is.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.InitValue != null)
         {
            this.InitValue.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         // Restores the level so that siblings visited after this object are checked at the same
         // depth.
         visitor.CurrentLevel -= 1;
      }

      /// <summary>
      /// Method for writing the current object as XML.
      /// </summary>
      /// <param name="xmlWriter">The XML writer used.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The inherited identifiable content comes first. The own children follow in the order
         // ReadFromXml expects.
         base.WriteAsXml(xmlWriter);

         if (this.SwDataDefProps != null)
         {
            xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
            this.SwDataDefProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A lazily created reference that was never filled in has no TargetPath and is skipped.
         // This keeps the getter's side effect from adding an empty TYPE-TREF element.
         if (this.TypeTref != null && !string.IsNullOrEmpty(this.TypeTref.TargetPath))
         {
            xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
            this.TypeTref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.InitValue != null)
         {
            // INIT-VALUE is a wrapper around a second element named after the value kind, chosen
            // by the runtime type of InitValue. For example, a NumericalValueSpecification is
            // written as INIT-VALUE containing NUMERICAL-VALUE-SPECIFICATION.
            xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
            if (this.InitValue is ApplicationValueSpecification)
            {
               xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is ArrayValueSpecification)
            {
               xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is ConstantReference)
            {
               xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is NumericalValueSpecification)
            {
               xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // The rule-based and not-available kinds have no typed accessor in this class. They
            // reach InitValue through its setter or through ReadFromXml.
            if (this.InitValue is CompositeRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is ApplicationRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is NumericalRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is NotAvailableValueSpecification)
            {
               xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is RecordValueSpecification)
            {
               xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is ReferenceValueSpecification)
            {
               xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (this.InitValue is TextValueSpecification)
            {
               xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
               this.InitValue.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // Closes INIT-VALUE. If InitValue has none of the tested types, the wrapper is written
            // with no content.
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            // The variation point comes last, matching the last block in ReadFromXml.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// This method reads the current object from an XML file.
      /// </summary>
      /// <param name="xmlReader">The XML reader from where the object is to be read.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only the S, T and UUID attributes are stored; any other attribute is passed over.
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
         // Goes back from the attributes to the element node, so the empty-element test applies to
         // the element itself.
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            // A self-closing element has no children to read. The reader stays on it for the
            // caller's Read.
            return;
         }
         // Moves to the first child node. Each following block tests the current node and, on a
         // match, leaves the reader just past that sub-element.
         xmlReader.Read();

         // Read sub-element 'SHORT-NAME'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // An end tag is allowed here too, so an element with open and close tags but no
               // text passes the check.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortName = xmlReader.ReadContentAsString();
            }
            // Steps past the SHORT-NAME end tag, or past the start tag itself when the element was
            // self-closing.
            xmlReader.Read();
         }

         // Read sub-element 'LONG-NAME'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            this.LongName = new MultilanguageLongName();
            // The child reader stops on its own end tag, and the Read that follows moves on to the
            // next sibling.
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'DESC'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            this.Desc = new MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'CATEGORY'.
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

         // Read sub-element 'ADMIN-DATA'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            this.AdminData = new AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'INTRODUCTION'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            this.Introduction = new DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'ANNOTATIONS'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  // Each annotation is given this object as its owner and added before its content
                  // is read.
                  Annotation item = new Annotation((IAutosarObjectBase)this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop ends at the first node that is not an ANNOTATION start tag, and that
               // node must be the ANNOTATIONS end tag.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }

         // Read sub-element 'SW-DATA-DEF-PROPS'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
         {
            // A new instance replaces any SwDataDefProps set before reading; the setter adopts it.
            this.SwDataDefProps = new SwDataDefProps();
            this.SwDataDefProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'TYPE-TREF'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
         {
            // Reads into the instance created by the getter rather than into a new object, so the
            // reference keeps this object as its owner.
            this.TypeTref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'INIT-VALUE'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
         {
            // Moves from the INIT-VALUE start tag to its first child, which is expected to be one
            // value-kind element.
            xmlReader.Read();

            // Read sub-element 'APPLICATION-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
            {
               // Builds the kind named by the tag and stores it through the InitValue setter,
               // which adopts it.
               this.InitValue = new ApplicationValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'ARRAY-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
            {
               this.InitValue = new ArrayValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'CONSTANT-REFERENCE'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
            {
               this.InitValue = new ConstantReference();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'NUMERICAL-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
            {
               this.InitValue = new NumericalValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            // The tests run one after another, not as alternatives, so after one value is read the
            // next test looks at the node that follows it. In well-formed input that node is the
            // INIT-VALUE end tag, and no further block matches.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
            {
               this.InitValue = new CompositeRuleBasedValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
            {
               this.InitValue = new ApplicationRuleBasedValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
            {
               this.InitValue = new NumericalRuleBasedValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
            {
               this.InitValue = new NotAvailableValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'RECORD-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
            {
               this.InitValue = new RecordValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'REFERENCE-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
            {
               this.InitValue = new ReferenceValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Read sub-element 'TEXT-VALUE-SPECIFICATION'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
            {
               this.InitValue = new TextValueSpecification();
               this.InitValue.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            // After the value, the reader must be on the INIT-VALUE end tag. An unknown kind
            // leaves the reader elsewhere and is reported. So does a second value whose tag is
            // tested earlier than the first, while one tested later would instead replace the
            // first.
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
            }
            // Steps past the INIT-VALUE end tag to the next sibling.
            xmlReader.Read();
         }

         // Read sub-element 'VARIATION-POINT'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // A fresh variation point replaces any set before reading, and the setter adopts it.
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // After the last optional sub-element, the reader must be on an end tag. Anything out of
         // order or unknown matches none of the blocks above and is reported here. Only the node
         // type is tested, not the name.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

   #endregion
   }
}
