/*
 * Models one axis of a calibration parameter and moves it between memory and its XML form. Six
 * optional parts are kept: an enum category with a separate "is set" flag, a unit reference
 * created on first access, a validated axis-index string, and three child objects whose parent
 * link is set when they are assigned. WriteAsXml emits the parts in a fixed order, and ReadFromXml
 * accepts them only in that same order, each at most once. AcceptVisitor walks the same children
 * under a depth limit shared through the visitor. ReadFromXml leaves the reader on this element's
 * own end tag, and the caller steps past it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwAxisCont : AutosarObject, ISwAxisCont
    {
        private CalprmAxisCategoryEnum _category;
        /// <summary>
        /// An enum field always holds some value, so this flag is what marks Category as unset;
        /// setting HasCategory to false makes the getter throw and drops CATEGORY from the XML,
        /// even though _category keeps its old value.
        /// </summary>
        private Boolean _hasCategory;
        /// <summary>
        /// Created on the first read of UnitRef and never set back to null in this class, so every
        /// read of UnitRef yields an object.
        /// </summary>
        private UnitObjectRef _unitRef;
        private SingleLanguageUnitNames _unitDisplayName;
        private String _swAxisIndex;
        private ValueList _swArraysize;
        private SwValues _swValuesPhys;

        public SwAxisCont() { }

        public SwAxisCont(IAutosarObjectBase parent)
            : base(parent) { }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException instead of
        /// returning the enum's default member. Assigning a value also sets HasCategory, so the
        /// value is written out.
        /// </summary>
        public CalprmAxisCategoryEnum Category
        {
            get
            {
                if (!this.HasCategory)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwAxisCont.Category' failed. A value must be assigned first.");
                }

                return this._category;
            }
            set
            {
                this._category = value;
                this.HasCategory = true;
            }
        }

        public Boolean HasCategory
        {
            get
            {
                return this._hasCategory;
            }
            set
            {
                this._hasCategory = value;
            }
        }

        /// <summary>
        /// Has no setter, because the getter creates the reference with this object as its parent.
        /// Callers fill in the returned object rather than replace it.
        /// </summary>
        public UnitObjectRef UnitRef
        {
            get
            {
                if (this._unitRef == null)
                {
                    this._unitRef = new UnitObjectRef(this);
                }

                return this._unitRef;
            }
        }

        public SingleLanguageUnitNames UnitDisplayName
        {
            get
            {
                return this._unitDisplayName;
            }
            set
            {
                this._unitDisplayName = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The setter runs CheckAxisIndexTypeFacets on the new text. When that check fails it
        /// throws AutosarArgumentOutOfRangeException and the previous value stays in place.
        /// ReadFromXml also goes through this setter, so an index that fails the check stops a
        /// load.
        /// </summary>
        public String SwAxisIndex
        {
            get
            {
                return this._swAxisIndex;
            }
            set
            {
                if (!value.CheckAxisIndexTypeFacets())
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwAxisCont.SwAxisIndex is invalid or out of range.");
                }

                this._swAxisIndex = value;
            }
        }

        public ValueList SwArraysize
        {
            get
            {
                return this._swArraysize;
            }
            set
            {
                this._swArraysize = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public SwValues SwValuesPhys
        {
            get
            {
                return this._swValuesPhys;
            }
            set
            {
                this._swValuesPhys = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any child already held; the setter links the new object to this parent before
        /// it is returned.
        /// </summary>
        public SingleLanguageUnitNames AddNewUnitDisplayName()
        {
            this.UnitDisplayName = new SingleLanguageUnitNames();
            return this.UnitDisplayName;
        }

        public ValueList AddNewSwArraysize()
        {
            this.SwArraysize = new ValueList();
            return this.SwArraysize;
        }

        public SwValues AddNewSwValuesPhys()
        {
            this.SwValuesPhys = new SwValues();
            return this.SwValuesPhys;
        }

        /// <summary>
        /// Visits this node, then its children one level deeper, and restores the level at the end.
        /// Example: with CurrentLevel 0 and MaxLevel 1, this node is visited and the level becomes
        /// 1; 1 &lt; 1 is false, so no child is visited. UnitRef always passes its null test,
        /// because the getter creates it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<SwAxisCont>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.UnitRef != null)
            {
                this.UnitRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.UnitDisplayName != null)
            {
                this.UnitDisplayName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SwArraysize != null)
            {
                this.SwArraysize.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SwValuesPhys != null)
            {
                this.SwValuesPhys.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// The base class writes its own content first. The child order here must match the order
        /// ReadFromXml expects, or a written file cannot be read back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.HasCategory)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                // The enum's ToString gives the member name, which Enum.Parse in ReadFromXml turns
                // back into the same value.
                xmlWriter.WriteString(this.Category.ToString());
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists, so the check that counts is TargetPath: an empty
            // or null path writes no UNIT-REF element.
            if (this.UnitRef != null
                && !String.IsNullOrEmpty(this.UnitRef.TargetPath))
            {
                xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
                this.UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.UnitDisplayName != null)
            {
                xmlWriter.WriteStartElement("UNIT-DISPLAY-NAME", XmlFormatHelpers.NamespaceUrl);
                this.UnitDisplayName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._swAxisIndex != null)
            {
                xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwAxisIndex);
                xmlWriter.WriteEndElement();
            }
            if (this.SwArraysize != null)
            {
                xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.NamespaceUrl);
                this.SwArraysize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwValuesPhys != null)
            {
                xmlWriter.WriteStartElement("SW-VALUES-PHYS", XmlFormatHelpers.NamespaceUrl);
                this.SwValuesPhys.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Every child block ends on the node after that child. Any block may be missing, but a
        /// present element must come in CATEGORY, UNIT-REF, UNIT-DISPLAY-NAME, SW-AXIS-INDEX,
        /// SW-ARRAYSIZE, SW-VALUES-PHYS order. An element out of order falls through to the
        /// end-element check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the attributes named "S" and "T" are copied into the properties of those names;
            // any other attribute is skipped.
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

            // Moves the reader back from the last attribute to the element itself, so that
            // IsEmptyElement and the following Read refer to the element.
            xmlReader.MoveToElement();

            // EmptyElement check
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps from the start tag to the first child node, or to the end tag if there are no
            // children.
            xmlReader.Read();

            // CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "CATEGORY")
            {
                // A self-closing CATEGORY leaves Category unset; the Read below then steps past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text
                        && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsString reads the text and stops on CATEGORY's end tag.
                    // Enum.Parse matches the text case-sensitively against the member names, and
                    // throws ArgumentException if there is no match.
                    this.Category = (CalprmAxisCategoryEnum)(Enum.Parse(typeof(CalprmAxisCategoryEnum), xmlReader.ReadContentAsString()));
                }
                // Steps past CATEGORY's end tag, or past the self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }

            // UNIT-REF 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "UNIT-REF")
            {
                // Reads into the reference object that already exists, so the element fills it in
                // rather than replacing it.
                this.UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // UNIT-DISPLAY-NAME 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "UNIT-DISPLAY-NAME")
            {
                // The object is assigned before it reads, so its parent link is already set while
                // its content loads.
                this.UnitDisplayName = new SingleLanguageUnitNames();
                this.UnitDisplayName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SW-AXIS-INDEX
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-AXIS-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text
                        && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Assigned through the property, so the facet check runs here as well.
                    this.SwAxisIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // SW-ARRAYSIZE 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-ARRAYSIZE")
            {
                this.SwArraysize = new ValueList();
                this.SwArraysize.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SW-VALUES-PHYS 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-VALUES-PHYS")
            {
                this.SwValuesPhys = new SwValues();
                this.SwValuesPhys.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reader should now be on this element's end tag. An unknown element, a repeated
            // element or one out of order stops here and goes to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
