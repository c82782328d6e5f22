/*
 * Holds one axis element's data and converts it to and from XML. Each optional scalar value is
 * paired with a Has flag, and that flag gates both its getter and its output. The two axis kinds
 * share one choice slot, and the base type reference is built the first time it is accessed.
 * WriteAsXml emits child elements in a fixed order, and ReadFromXml consumes them in that same
 * order in one forward pass, so the two lists must change together. AcceptVisitor walks the choice
 * item and the base type reference under the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 618

    public class SwCalprmAxis : AutosarObject, ISwCalprmAxis
    {
        #region Fields

        /// <summary>
        /// Stays null until set, and null here suppresses the SW-AXIS-INDEX element on write.
        /// </summary>
        private string _swAxisIndex;
        /// <summary>
        /// Meaningful only while _hasCategory is true; clearing that flag makes the value
        /// unreadable through the getter without resetting the field.
        /// </summary>
        private CalprmAxisCategoryEnum _category;
        private bool _hasCategory;
        /// <summary>
        /// Holds a SwAxisGrouped or a SwAxisIndividual; both typed properties read and write this
        /// single slot.
        /// </summary>
        private ISwCalprmAxis_ChoiceItem _choiceItem;
        private SwCalibrationAccessEnum _swCalibrationAccess;
        private bool _hasSwCalibrationAccess;
        private string _displayFormat;
        /// <summary>
        /// Created on the first read of BaseTypeRef and kept afterwards, so it is never null once
        /// that getter has run.
        /// </summary>
        private SwBaseTypeObjectRef _baseTypeRef;

        #endregion

        #region Constructor
            
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxis"/> class.
        /// </summary>
        public SwCalprmAxis()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxis"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwCalprmAxis(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region SwAxisIndex
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 1
        /// </summary>
        public string SwAxisIndex
        {
            get
            {
                return _swAxisIndex;
            }
            set
            {
                // A value rejected by the facet check throws before the field changes, so the
                // previous index stays in place.
                if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwCalprmAxis.SwAxisIndex is invalid or out of range.");
                }
                _swAxisIndex = value;
            }
        }
        #endregion

        #region Category
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 0..1
        /// </summary>
        public CalprmAxisCategoryEnum Category
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default
                // value.
                if (!HasCategory)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwCalprmAxis.Category' failed. A value must be assigned first.");
                }
                return _category;
            }
            set
            {
                _category = value;
                // Setting the value also marks it present; assigning HasCategory = false
                // afterwards hides it from both the getter and WriteAsXml.
                HasCategory = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has category.
        /// </summary>
        public bool HasCategory 
        {
            get
            {
                return _hasCategory;
            }
            set
            {
                // Setting true without ever assigning a value leaves _category at its default,
                // which the getter then returns.
                _hasCategory = value;
            }
        }
        #endregion
        #region ChoiceItem
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 1
        /// </summary>
        public ISwCalprmAxis_ChoiceItem ChoiceItem
        {
            get
            {
                return _choiceItem;
            }
            set
            {
                _choiceItem = value;
                if (value != null)
                {
                    // The new item gets this axis as parent; assigning null only clears the slot,
                    // and a replaced item keeps whatever parent link it had.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 1
        /// </summary>
        public SwAxisGrouped SwAxisGrouped
        {
            get
            {
                // Returns null when the slot is empty or holds a SwAxisIndividual, because the as
                // cast yields null on a type mismatch.
                return this.ChoiceItem as SwAxisGrouped;
            }
            set
            {
                // Writing here replaces whatever the shared slot held, so a grouped axis discards
                // an individual one; assigning null clears the slot whatever its current type.
                this.ChoiceItem = value;
            }
        }

        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 1
        /// </summary>
        public SwAxisIndividual SwAxisIndividual
        {
            get
            {
                // Returns null when the slot is empty or holds a SwAxisGrouped.
                return this.ChoiceItem as SwAxisIndividual;
            }
            set
            {
                // Replaces any grouped axis in the shared slot; assigning null clears it.
                this.ChoiceItem = value;
            }
        }
        #endregion

        #region SwCalibrationAccess
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 0..1
        /// </summary>
        public SwCalibrationAccessEnum SwCalibrationAccess
        {
            get
            {
                if (!HasSwCalibrationAccess)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwCalprmAxis.SwCalibrationAccess' failed. A value must be assigned first.");
                }
                return _swCalibrationAccess;
            }
            set
            {
                _swCalibrationAccess = value;
                // The same presence rule as Category applies: WriteAsXml checks this flag before
                // it calls the throwing getter.
                HasSwCalibrationAccess = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has sw calibration access.
        /// </summary>
        public bool HasSwCalibrationAccess 
        {
            get
            {
                return _hasSwCalibrationAccess;
            }
            set
            {
                _hasSwCalibrationAccess = value;
            }
        }
        #endregion

        #region DisplayFormat
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 0..1
        /// </summary>
        public string DisplayFormat
        {
            get
            {
                return _displayFormat;
            }
            set
            {
                // An invalid format string throws and leaves the previous value in place.
                if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwCalprmAxis.DisplayFormat is invalid or out of range.");
                }
                _displayFormat = value;
            }
        }
        #endregion

        #region BaseTypeRef

        public SwBaseTypeObjectRef BaseTypeRef
        {
            get
            {
                // Lazy creation with this axis as parent means callers never see null. WriteAsXml
                // therefore relies on TargetPath, not on null, to decide whether to emit the
                // reference.
                if(_baseTypeRef == null)
                {
                    _baseTypeRef = new SwBaseTypeObjectRef(this);
                }
                return _baseTypeRef;
            }
        }
        #endregion

        #region Factory-Methods
        /// <summary>
        /// Creates a new 'SwAxisGrouped' instance and sets it to 'SwAxisGrouped' property.
        /// </summary>
        /// <returns>The created 'SwAxisGrouped' instance.</returns>
        public SwAxisGrouped AddNewSwAxisGrouped()
        {
            // Any existing choice item, grouped or individual, is replaced by the new empty one.
            this.SwAxisGrouped = new SwAxisGrouped();
            return this.SwAxisGrouped;
        }

        /// <summary>
        /// Creates a new 'SwAxisIndividual' instance and sets it to 'SwAxisIndividual' property.
        /// </summary>
        /// <returns>The created 'SwAxisIndividual' instance.</returns>
        public SwAxisIndividual AddNewSwAxisIndividual()
        {
            this.SwAxisIndividual = new SwAxisIndividual();
            return this.SwAxisIndividual;
        }
        #endregion

        #region IVisitableObject Members
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // Depth rises before the children are checked. With MaxLevel 1 and CurrentLevel 0, the
            // level becomes 1, the test 1 < 1 fails, and only this axis itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && (this.ChoiceItem!= null))
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.BaseTypeRef != null)
            {
                this.BaseTypeRef.AcceptVisitor(visitor);
            }
            // Restoring the level lets siblings visited after this axis start from the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output is written before any child element; attributes on this element cannot
            // follow the first WriteStartElement below.
            base.WriteAsXml(xmlWriter);

            // The element order in this method is the order ReadFromXml expects; moving one
            // element breaks reading back what was written.
            if (_swAxisIndex != null)
            {
                xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwAxisIndex);
                xmlWriter.WriteEndElement();
            }
            // The flag guard keeps the throwing Category getter from being reached when no
            // category was set.
            if (this.HasCategory)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Category.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.ChoiceItem != null)
            {
                // Only the runtime type picks the wrapper element name; a choice item of any other
                // type produces no output.
                if (this.ChoiceItem is SwAxisGrouped)
                {
                    xmlWriter.WriteStartElement("SW-AXIS-GROUPED", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ChoiceItem is SwAxisIndividual)
                {
                    xmlWriter.WriteStartElement("SW-AXIS-INDIVIDUAL", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (HasSwCalibrationAccess)
            {
                xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", XmlFormatHelpers.NamespaceUrl);
                // Enum names use underscores where the XML uses hyphens, so a member named A_B is
                // written as A-B; ReadFromXml reverses this.
                xmlWriter.WriteString(this.SwCalibrationAccess.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (_displayFormat != null)
            {
                xmlWriter.WriteStartElement("DISPLAY-FORMAT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DisplayFormat);
                xmlWriter.WriteEndElement();
            }
            // After the lazy getter the null test always passes, so an unset reference is
            // recognised by an empty TargetPath and no BASE-TYPE-REF element is written.
            if (this.BaseTypeRef != null && !String.IsNullOrEmpty(this.BaseTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.BaseTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the content of an object from XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute is passed over.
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
            }
            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and Read act on the element.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children; the caller's own Read moves past it.
                return;
            }

            // Moves onto the first child node. Each check below tests the current node and
            // advances only if it matched, so a missing optional element is simply skipped.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDEX")
            {
                // An empty <SW-AXIS-INDEX/> leaves the index unset; otherwise the reader steps
                // into the content.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text is read up to the closing tag, which the following Read passes. An
                    // immediately closed element yields an empty string, which still goes through
                    // the setter's facet check.
                    this.SwAxisIndex = xmlReader.ReadContentAsString();
                }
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
                    // Enum.Parse needs the exact member name and throws ArgumentException for any
                    // other text, including an empty element body.
                    this.Category = (CalprmAxisCategoryEnum)Enum.Parse(typeof(CalprmAxisCategoryEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-GROUPED")
            {
                // A new item replaces any current choice. It reads its own element and stops on
                // that element's end tag, which the next Read passes.
                this.ChoiceItem = new SwAxisGrouped();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // When a grouped element is followed by an individual one, the individual replaces it
            // in the shared slot.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDIVIDUAL")
            {
                this.ChoiceItem = new SwAxisIndividual();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALIBRATION-ACCESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores to match the enum names written by
                    // WriteAsXml.
                    this.SwCalibrationAccess = (SwCalibrationAccessEnum)Enum.Parse(typeof(SwCalibrationAccessEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISPLAY-FORMAT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.DisplayFormat = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-REF")
            {
                // Reads into the lazily created reference, so the reference keeps this axis as
                // parent rather than a new object being made.
                this.BaseTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the last optional child, the reader must sit on this element's end tag; an
            // unknown or out-of-order child stops here and is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion

        /// <summary>
        /// Creates the child element ChoiceItemAsSwAxisGrouped and returns it, as <see cref="AddNewSwAxisGrouped" /> does.
        /// </summary>
        public SwAxisGrouped CreateChoiceItemAsSwAxisGrouped()
        {
            // Delegates to AddNewSwAxisGrouped, so any current choice item is replaced.
            return AddNewSwAxisGrouped();
        }

        /// <summary>
        /// Creates the child element ChoiceItemAsSwAxisIndividual and returns it, as <see cref="AddNewSwAxisIndividual" /> does.
        /// </summary>
        public SwAxisIndividual CreateChoiceItemAsSwAxisIndividual()
        {
            // Delegates to AddNewSwAxisIndividual, so any current choice item is replaced.
            return AddNewSwAxisIndividual();
        }
    }
#pragma warning restore 618
}
