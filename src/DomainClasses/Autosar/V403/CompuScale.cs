/*
 * Holds one scale of a computation method as an object tree and moves it to and from XML. Child
 * objects assigned through the properties get this scale as their ParentElement, and the AddNew
 * methods create, attach and return a fresh child in one call. AcceptVisitor, WriteAsXml and
 * ReadFromXml all handle the children in one fixed order, and the reader accepts children only in
 * that order. CompareTo orders scales by comparing their lower and upper limits separately and
 * combining the two results.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class CompuScale : AutosarObject, ICompuScale, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private string _shortLabel;
        private string _symbol;
        private MultiLanguageOverviewParagraph _desc;
        private string _mask;
        private Limit _lowerLimit;
        private Limit _upperLimit;
        /// <summary>
        /// Kept apart from the choice slot, so setting CompuConst or CompuRationalCoeffs never
        /// touches the inverse value even though it is also a CompuConst.
        /// </summary>
        private CompuConst _compuInverseValue;
        /// <summary>
        /// The one slot behind both the CompuConst and CompuRationalCoeffs properties. It holds at
        /// most one of the two, and setting either property replaces whatever the slot held.
        /// </summary>
        private ICompuScale_ChoiceItem _choiceItem;
        private VariationPoint _variationPoint;

        public CompuScale()
        {
        }

        public CompuScale(IAutosarObjectBase parent) : base(parent)
        {
        }

        public string ShortLabel
        {
            get
            {
                return this._shortLabel;
            }
            set
            {
                // The check runs before the assignment, so a rejected value throws and leaves the
                // previous label in place.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuScale.ShortLabel is invalid or out of range.");
                }
                this._shortLabel = value;
            }
        }

        public string Symbol
        {
            get
            {
                return this._symbol;
            }
            set
            {
                // Symbol is checked against the C identifier facets, a separate check from the one
                // ShortLabel uses.
                if (!DomainClassHelpers.CheckCIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuScale.Symbol is invalid or out of range.");
                }
                this._symbol = value;
            }
        }

        public MultiLanguageOverviewParagraph Desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
                // A null value clears the child without setting any parent. A non-null child is
                // re-parented to this scale.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string Mask
        {
            get
            {
                return this._mask;
            }
            set
            {
                // Mask is stored as the text it was given, but only text that passes the
                // positive-integer facet check is accepted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuScale.Mask is invalid or out of range.");
                }
                this._mask = value;
            }
        }

        public Limit LowerLimit
        {
            get
            {
                return this._lowerLimit;
            }
            set
            {
                this._lowerLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public Limit UpperLimit
        {
            get
            {
                return this._upperLimit;
            }
            set
            {
                this._upperLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public CompuConst CompuInverseValue
        {
            get
            {
                return this._compuInverseValue;
            }
            set
            {
                this._compuInverseValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ICompuScale_ChoiceItem ChoiceItem
        {
            get
            {
                return this._choiceItem;
            }
            set
            {
                this._choiceItem = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public CompuConst CompuConst
        {
            get
            {
                // The "as" cast returns null when the shared slot holds CompuRationalCoeffs, so a
                // null here does not mean the slot is empty.
                return (this.ChoiceItem as CompuConst);
            }
            set
            {
                // Assigning null here clears the shared slot even when it held a
                // CompuRationalCoeffs.
                this.ChoiceItem = value;
            }
        }

        public CompuRationalCoeffs CompuRationalCoeffs
        {
            get
            {
                // Returns null when the shared slot holds a CompuConst.
                return (this.ChoiceItem as CompuRationalCoeffs);
            }
            set
            {
                this.ChoiceItem = value;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            // Replaces any existing description, and the new object becomes this scale's child
            // through the Desc setter.
            this.Desc = new MultiLanguageOverviewParagraph();
            return this.Desc;
        }

        public Limit AddNewLowerLimit()
        {
            this.LowerLimit = new Limit();
            return this.LowerLimit;
        }

        public Limit AddNewUpperLimit()
        {
            this.UpperLimit = new Limit();
            return this.UpperLimit;
        }

        public CompuConst AddNewCompuInverseValue()
        {
            this.CompuInverseValue = new CompuConst();
            return this.CompuInverseValue;
        }

        public CompuConst AddNewCompuConst()
        {
            // The getter's cast finds the object just stored, so this returns the new CompuConst
            // and drops any rational coefficients held before.
            this.CompuConst = new CompuConst();
            return this.CompuConst;
        }

        public CompuRationalCoeffs AddNewCompuRationalCoeffs()
        {
            this.CompuRationalCoeffs = new CompuRationalCoeffs();
            return this.CompuRationalCoeffs;
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The scale itself is visited before its children, and the level is raised only for
            // the children.
            visitor.Visit<CompuScale>(this);
            visitor.CurrentLevel++;
            // Each child is visited only while the raised level is below MaxLevel. For example,
            // with CurrentLevel 0 and MaxLevel 1 the level becomes 1, 1 < 1 fails, and only the
            // scale itself is visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LowerLimit != null))
            {
                this.LowerLimit.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperLimit != null))
            {
                this.UpperLimit.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CompuInverseValue != null))
            {
                this.CompuInverseValue.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ChoiceItem != null))
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level so that sibling objects visited after this scale see the same
            // depth it did.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first, and the child elements follow in the same
            // order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // String fields are tested through their backing fields. A null value writes no
            // element, while an empty string still writes an empty element.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }
            if (this._symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Symbol);
                xmlWriter.WriteEndElement();
            }
            if (this.Desc != null)
            {
                // This method opens and closes each child's wrapper element, and the child's
                // WriteAsXml writes only the content inside it. CompuScales writes COMPU-SCALE
                // around this scale in the same way.
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                this.Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._mask != null)
            {
                xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Mask);
                xmlWriter.WriteEndElement();
            }
            if (this.LowerLimit != null)
            {
                xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.NamespaceUrl);
                this.LowerLimit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.UpperLimit != null)
            {
                xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.NamespaceUrl);
                this.UpperLimit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.CompuInverseValue != null)
            {
                xmlWriter.WriteStartElement("COMPU-INVERSE-VALUE", XmlFormatHelpers.NamespaceUrl);
                this.CompuInverseValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ChoiceItem != null)
            {
                // The element name is chosen by the runtime type of the choice item. A choice item
                // of any other type writes no element at all.
                if (this.ChoiceItem is CompuConst)
                {
                    xmlWriter.WriteStartElement("COMPU-CONST", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ChoiceItem is CompuRationalCoeffs)
                {
                    xmlWriter.WriteStartElement("COMPU-RATIONAL-COEFFS", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken, and any other attribute is skipped.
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
            // Moves back from the attributes to the element itself, so that IsEmptyElement
            // describes the element and not an attribute.
            xmlReader.MoveToElement();
            // For an empty element the reader is left on the start tag, and the caller's following
            // Read moves past it.
            if (!xmlReader.IsEmptyElement)
            {
                // Steps onto the first child. From here each optional child is tested in turn and
                // consumed only if it is next.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-LABEL"))
                {
                    // An empty leaf element is passed over by the Read below, leaving the property
                    // unchanged.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // An end element is allowed here so that an element written with open and
                        // close tags but no text is also accepted.
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // ReadContentAsString consumes the text and stops on the closing tag, and
                        // the Read below moves past it. The setter's facet check can throw out of
                        // ReadFromXml.
                        this.ShortLabel = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.Symbol = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
                {
                    // The child is attached before it reads itself. Its ReadFromXml leaves the
                    // reader on its end tag, or on its start tag if empty, as this method does, so
                    // one Read moves on.
                    this.Desc = new MultiLanguageOverviewParagraph();
                    this.Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MASK"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.Mask = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-LIMIT"))
                {
                    this.LowerLimit = new Limit();
                    this.LowerLimit.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-LIMIT"))
                {
                    this.UpperLimit = new Limit();
                    this.UpperLimit.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-INVERSE-VALUE"))
                {
                    this.CompuInverseValue = new CompuConst();
                    this.CompuInverseValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-CONST"))
                {
                    // When both COMPU-CONST and COMPU-RATIONAL-COEFFS appear, the later
                    // COMPU-RATIONAL-COEFFS replaces this one in the shared slot.
                    this.ChoiceItem = new CompuConst();
                    this.ChoiceItem.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-RATIONAL-COEFFS"))
                {
                    this.ChoiceItem = new CompuRationalCoeffs();
                    this.ChoiceItem.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // An unknown element or one out of the fixed order is never consumed above, so the
                // reader stops on it here and the format error is raised.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        public override int CompareTo(object obj)
        {
            // The limits are read from the cast result, so obj is expected to be a CompuScale.
            CompuScale scale = obj as CompuScale;
            int num = 0;
            int num2 = 0;
            // A limit missing on either side counts as equal, so both num and num2 start at 0.
            if ((this.LowerLimit != null) && (scale.LowerLimit != null))
            {
                num = this.LowerLimit.CompareTo(scale.LowerLimit);
            }
            if ((this.UpperLimit != null) && (scale.UpperLimit != null))
            {
                num2 = this.UpperLimit.CompareTo(scale.UpperLimit);
            }
            if ((num == 0) && (num2 == 0))
            {
                return 0;
            }
            // When only one limit differs, its comparison result is returned as is, without being
            // reduced to -1 or 1.
            if (num == 0)
            {
                return num2;
            }
            if (num2 == 0)
            {
                return num;
            }
            // Both limits compare lower gives -1 and both higher gives 1.
            if ((num < 0) && (num2 < 0))
            {
                return -1;
            }
            if ((num > 0) && (num2 > 0))
            {
                return 1;
            }
            // Mixed signs, for example num = -1 with num2 = 1, where this lower limit compares
            // below and this upper limit above, make the two scales compare equal.
            return 0;
        }

        /// <summary>
        /// Creates the child element LowerLimit and returns it, as <see cref="AddNewLowerLimit" /> does.
        /// </summary>
        public Limit CreateLowerLimit()
        {
            return AddNewLowerLimit();
        }

        /// <summary>
        /// Creates the child element UpperLimit and returns it, as <see cref="AddNewUpperLimit" /> does.
        /// </summary>
        public Limit CreateUpperLimit()
        {
            return AddNewUpperLimit();
        }

        /// <summary>
        /// Creates the child element ChoiceItemAsCompuConst and returns it, as <see cref="AddNewCompuConst" /> does.
        /// </summary>
        public CompuConst CreateChoiceItemAsCompuConst()
        {
            // Because the choice slot is shared, this also discards any CompuRationalCoeffs the
            // scale held.
            return AddNewCompuConst();
        }
    }
}
