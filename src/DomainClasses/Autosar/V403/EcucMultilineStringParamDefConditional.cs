namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>AUTOSAR element <c>EcucMultilineStringParamDefConditional</c>.</para>
    /// </summary>
    public class EcucMultilineStringParamDefConditional : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IEcucMultilineStringParamDefConditional
    {
        
        /// <summary>
        /// Backing field for <see cref="DefaultValue"/>.
        /// </summary>
        private string _defaultValue;
        
        /// <summary>
        /// Backing field for <see cref="MaxLength"/>.
        /// </summary>
        private string _maxLength;
        
        /// <summary>
        /// Backing field for <see cref="MinLength"/>.
        /// </summary>
        private string _minLength;
        
        /// <summary>
        /// Backing field for <see cref="RegularExpression"/>.
        /// </summary>
        private string _regularExpression;
        
        /// <summary>
        /// Backing field for <see cref="VariationPoint"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDefConditional"/> class.
        /// </summary>
        public EcucMultilineStringParamDefConditional()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDefConditional"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> acting as parent of this object.</param>
        /// <remarks>
        /// <para>Do not use this constructor directly. In order to create instances of
        /// <see cref="EcucMultilineStringParamDefConditional"/> it is desirably to use methods like
        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection.AddNew()"/> or
        /// <c>AddNewXxx()</c>
        /// implemented by the appropriate parent object.</para>
        /// </remarks>
        public EcucMultilineStringParamDefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// <para>Root Element &quot;DefaultValue&quot;.</para>
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                // The verbatim string facet check guards the default value. Reading from XML goes
                // through this setter too.
                if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
                {
                    // Unlike the parameter definition, the message names the class statically
                    // rather than using ElementPath.
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                "EcucMultilineStringParamDefConditional.DefaultValue is invalid or out of range.");
                }
                _defaultValue = value;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;MaxLength&quot;.</para>
        /// </summary>
        public string MaxLength
        {
            get
            {
                return _maxLength;
            }
            set
            {
                // Length values are kept as strings and must pass the positive integer facet
                // check. Nothing compares MinLength with MaxLength.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                "EcucMultilineStringParamDefConditional.MaxLength is invalid or out of range.");
                }
                _maxLength = value;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;MinLength&quot;.</para>
        /// </summary>
        public string MinLength
        {
            get
            {
                return _minLength;
            }
            set
            {
                // Same positive integer facet rule as MaxLength. An invalid value leaves the
                // previous value in place.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                "EcucMultilineStringParamDefConditional.MinLength is invalid or out of range.");
                }
                _minLength = value;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;RegularExpression&quot;.</para>
        /// </summary>
        public string RegularExpression
        {
            get
            {
                return _regularExpression;
            }
            set
            {
                // The pattern is stored without validation and is not compiled here.
                _regularExpression = value;
            }
        }
        
        /// <summary>
        /// <para>UML Composite association &quot;EcucMultilineStringParamDefConditional.variationPoint -&gt; VariationPoint.ecucMultilineStringParamDefConditional&quot; (Aggregation: Composite, owning side).</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null does not detach the previous variation point from this parent.
                _variationPoint = value;
                if (value != null)
                {
                    // Keeps the variation point's parent link consistent with this conditional.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds as new <see cref="VariationPoint"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="VariationPoint"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            // Uses the setter so the parent link is set; any previous variation point is replaced.
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            return this.VariationPoint;
        }
        
        #region Visitor methods
        /// <summary>
        /// Accept the given visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <remarks>
        /// Part of the Gang of Four Visitor Pattern to easy navigation
        /// in model hierarchies.</remarks>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // Visited regardless of MaxLevel; only the variation point below is depth-limited.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            // visit all sub elements recursivly

            if (visitor.CurrentLevel < visitor.MaxLevel
                && VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level for sibling conditionals in the enclosing collection.
            visitor.CurrentLevel--;
        }
        
        #endregion        
        
        #region IXmlFormat implementation
        
        /// <summary>
        /// Writes this instance as XML to the XmlWriter passed as parameter.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be used.</param>
        /// <remarks>
        /// <para>This function effects that an instance of <see cref="EcucMultilineStringParamDefConditional"/> is persisted as XML.
        /// This function writes not the start element and related attributes as well as not the end element.
        /// Since derived classes may add attributes or more often sub-ordinate elements this just writes
        /// the related information to the current XmlWriter.
        /// This assures the encapsulation of information to the related level.
        /// Thus derived methods should take care for writing additional attributes and at least well-formed sub-structure.</para>
        /// </remarks>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base content comes first. The order below must match the sequence in
            // ReadFromXml.
            base.WriteAsXml(xmlWriter);
            // Null fields are omitted. Because null is the only "unset" state, empty strings are
            // written as empty elements.
            if (this._defaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DefaultValue);
                xmlWriter.WriteEndElement();
            }
            if (this._maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxLength);
                xmlWriter.WriteEndElement();
            }
            if (this._minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MinLength);
                xmlWriter.WriteEndElement();
            }
            if (this._regularExpression != null)
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RegularExpression);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the content of this object from given <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The xmlReader to be used for reading the data.</param>
        /// <remarks>
        /// <para>The given XmlReader must be positioned at the start tag of this class. Before leaving the
        /// the end tag has to be consumed.</para>
        /// <para>Within this method also all sub-ordinate elements have to be read.</para>
        /// </remarks>
        /// <exception cref="global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatException">If PersistenceException XML does not match the expected format.</exception>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // read own attribute
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are read; unlike the parameter definition, no UUID attribute is
                // taken.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            
            // now get back to element
            xmlReader.MoveToElement();
            // With <X/> the reader stays on this element and all properties stay unset.
            if (xmlReader.IsEmptyElement)
            {
                // nothing to read
                return;
            }
            
            // Moves to the first child. The blocks below each consume one optional element in
            // fixed order.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "DEFAULT-VALUE")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Accepts EndElement so that an element with open and close tags but no text
                    // yields an empty string.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Passes through the verbatim facet check; rejected text throws
                    // AutosarArgumentOutOfRangeException.
                    this.DefaultValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "MAX-LENGTH")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Passes through the positive integer facet check, so non-numeric text throws
                    // here.
                    this.MaxLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "MIN-LENGTH")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MinLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "REGULAR-EXPRESSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Stored without a check, so any text is accepted.
                    this.RegularExpression = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {

                // Set through the property so the parent link exists before the child reads.
                this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reader is left on this element's end tag. An out-of-order or unknown child is
            // reported here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
