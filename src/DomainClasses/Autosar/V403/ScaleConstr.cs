/*
 * Holds one scale constraint: an optional VALIDITY enum kept together with a separate set flag, a
 * short label checked by the identifier helper, and optional DESC, LOWER-LIMIT and UPPER-LIMIT
 * children. Each child is re-parented to this object whenever it is assigned. ReadFromXml fills
 * the object from an XmlReader positioned on its owning element: it reads the attributes first,
 * then the children in the fixed order SHORT-LABEL, DESC, LOWER-LIMIT, UPPER-LIMIT. WriteAsXml
 * emits the same content in the same order and leaves the enclosing element to the caller.
 * AcceptVisitor walks the three object children under the visitor's depth limit.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ScaleConstr : Foundation.AutosarObject, IScaleConstr
    {
        #region Private attributes

        /// <summary>
        /// Backing value for Validity. It is meaningful only while _hasValidity is true, because an
        /// enum is a value type and cannot be null to mark absence.
        /// </summary>
        private ScaleConstrValidityEnum _validity;
        private bool _hasValidity = false;

        /// <summary>
        /// Stays null until assigned. WriteAsXml tests this field directly, so a null label
        /// produces no SHORT-LABEL element.
        /// </summary>
        private string _shortLabel;
        private MultiLanguageOverviewParagraph _desc;
        private Limit _lowerLimit;
        private Limit _upperLimit;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstr" /> class.
        /// </summary>
        public ScaleConstr()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstr"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ScaleConstr(Foundation.IAutosarObjectBase parent)
            : base(parent) { }

        #endregion

        #region Optional property: Validity

        /// <summary>
        /// 
        /// <para>Naming variant: <c>VALIDITY(ScaleConstr)</c></para>
        ///              
        /// </summary>
        public ScaleConstrValidityEnum Validity
        {
            get
            { 
                // Reading before any assignment throws instead of returning the enum's default, so
                // callers test HasValidity first, as WriteAsXml does.
                if (!HasValidity)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'ScaleConstr.Validity' failed. A value must be assigned first."); 
                }
                return this._validity; 
            }
            set
            { 
                this._validity = value; 
                // Assigning a value marks it present. ReadFromXml relies on this when it stores
                // the parsed VALIDITY attribute.
                HasValidity = true; 
            }
        }

        /// <summary>
        /// Attribute to save information whether an optional property 
        /// for the class <see cref="ScaleConstr"/> 
        /// has been set or not. 
        /// </summary>  
        public bool HasValidity
        {
            get { return _hasValidity; }
            // Setting this flag directly does not touch _validity. False makes the getter throw
            // again while the old value stays stored. True exposes whatever is stored, which is
            // the enum's default if nothing was ever assigned.
            set { _hasValidity = value; }
        }

        #endregion

        #region Property ShortLabel

        #region attributes indicating the restrictions for the length if necessary
        //Facet restrictions found for this data type in all sub schemas:
        //-ENUMERATION: (none), (none), (none)
        //-FRACTION-DIGITS: (none), (none), (none)
        //-LENGTH: (none), (none), (none)
        //-MAX-EXCLUSIVE: (none), (none), (none)
        //-MAX-INCLUSIVE: (none), (none), (none)
        //-MIN-EXCLUSIVE: (none), (none), (none)
        //-MIN-INCLUSIVE: (none), (none), (none)
        //-PATTERN: (none), ([a-zA-Z][a-zA-Z0-9_]*), (none)
        //-TOTAL-DIGITS: (none), (none), (none)
        //-WHITE-SPACE: (none), (none), (none)
        #endregion
        public string ShortLabel
        {
            get { return this._shortLabel; }
            set
            {
                // DomainClassHelpers decides whether the value is acceptable. On a false result
                // the setter throws before assigning, so the previous label stays in place.
                // ReadFromXml also goes through this setter, so an unacceptable label in the input
                // aborts reading.
                if (false == DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new Foundation.AutosarArgumentOutOfRangeException("The value for property ScaleConstr.ShortLabel is invalid or out of range.");
                }

                this._shortLabel = value;
            }
        }

        #endregion

        #region Property Desc

        public MultiLanguageOverviewParagraph Desc
        {
            get { return this._desc; }
            set
            {
                // The new paragraph's ParentElement is pointed at this object; assigning null only
                // clears the field.
                this._desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region Property LowerLimit

        public Limit LowerLimit
        {
            get { return this._lowerLimit; }
            set
            {
                // Same parenting rule as Desc: a non-null limit gets this object as its parent.
                this._lowerLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region Property UpperLimit

        public Limit UpperLimit
        {
            get { return this._upperLimit; }
            set
            {
                // Same parenting rule as LowerLimit, applied to the upper bound.
                this._upperLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="Desc"/>.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            // Going through the property setter rather than the field gives the new paragraph its
            // parent. Any earlier DESC is replaced, not merged.
            this.Desc = new MultiLanguageOverviewParagraph();
            return this.Desc;
        }

        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="LowerLimit"/>.
        /// </summary>
        public Limit AddNewLowerLimit()
        {
            // Replaces any existing lower limit with an empty one, which is parented through the
            // setter.
            this.LowerLimit = new Limit();
            return this.LowerLimit;
        }

        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="UpperLimit"/>.
        /// </summary>
        public Limit AddNewUpperLimit()
        {
            // Replaces any existing upper limit with an empty one, which is parented through the
            // setter.
            this.UpperLimit = new Limit();
            return this.UpperLimit;
        }

        #endregion

        #region Reader/Writer

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            // The node itself is visited first, then the level is raised for its children.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Children are visited only while the raised level stays below MaxLevel. Example: at
            // CurrentLevel 0 with MaxLevel 1, the level becomes 1 and 1 < 1 fails, so only this
            // object is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LowerLimit != null)
            {
                this.LowerLimit.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.UpperLimit != null)
            {
                this.UpperLimit.AcceptVisitor(visitor);
            }
            // Restores the level so the caller continues its own traversal at the original depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The caller opens and closes this object's element (ScaleConstrs writes SCALE-CONSTR
            // around it), so this method writes only what goes inside.
            base.WriteAsXml(xmlWriter);

            // VALIDITY is an attribute, and XmlWriter accepts attributes only before child
            // content, so it must precede the child elements below.
            if (this.HasValidity)
            {
                xmlWriter.WriteStartAttribute("VALIDITY");
                // Enum member names use underscores where the XML value uses hyphens. A member
                // named X_Y is written as X-Y, the inverse of the mapping in ReadFromXml.
                xmlWriter.WriteString(this.Validity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this._shortLabel != null)
            {
                // Child elements are written in the order ReadFromXml expects, so output from this
                // method can be read back.
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }
            if (this.Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                this.Desc.WriteAsXml(xmlWriter);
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
        }

        /// <summary>
        /// Read and initialize this element from xml.
        /// </summary> 
        /// <param name="xmlReader">The xml reader used.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // The reader starts on this object's element. Attributes are matched by local name and
            // unrecognised ones are skipped. For VALIDITY, hyphens are turned back into
            // underscores before Enum.Parse, which throws ArgumentException for a name that
            // matches no member.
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
                else if (xmlReader.LocalName == "VALIDITY") { this.Validity = (ScaleConstrValidityEnum) Enum.Parse(typeof(ScaleConstrValidityEnum), xmlReader.ReadContentAsString().Replace("-", "_")); }
            }
            // Returns from the attribute list to the element itself, so that IsEmptyElement and
            // Read act on the element.
            xmlReader.MoveToElement();

            // A self-closing element has no children. The reader is left on it, and the caller's
            // following Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps into the first child node. From here each optional child is tried once, in
            // fixed order. A child that appears out of this order is not consumed and ends up at
            // the final EndElement check.
            xmlReader.Read();

            #region Reading SHORT-LABEL
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // An empty SHORT-LABEL element leaves ShortLabel unchanged. Otherwise the reader
                // moves into its content, which must be text or an immediate end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text, and the result goes through the
                    // validating setter.
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-LABEL end tag, or past the self-closing element, onto the
                // next sibling.
                xmlReader.Read();


            }
            #endregion


            #region Reading DESC
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // A fresh paragraph replaces any existing one and is parented through the setter
                // before it reads itself.
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                // The reading methods here finish on their element's closing node, so this Read
                // steps to the next sibling.
                xmlReader.Read();


            }
            #endregion


            #region Reading LOWER-LIMIT
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
            {
                this.LowerLimit = new Limit();
                // Same pattern as DESC: create, parent via the setter, read, then step past.
                this.LowerLimit.ReadFromXml(xmlReader);
                xmlReader.Read();


            }
            #endregion


            #region Reading UPPER-LIMIT
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
            {
                this.UpperLimit = new Limit();
                // Last optional child; after it only this element's end tag may follow.
                this.UpperLimit.ReadFromXml(xmlReader);
                xmlReader.Read();


            }
            #endregion

            // After the last optional child the reader must be on this element's end tag; anything
            // else is reported through HandleXmlFormatError.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
