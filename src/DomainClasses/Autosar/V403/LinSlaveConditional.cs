namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a LIN slave node conditional.
    /// </summary>
    public class LinSlaveConditional : AutosarObject, torneTec.DomainClasses.Autosar.V403.ILinSlaveConditional
    {
        /// <summary>
        /// A null field means the element is absent. WriteAsXml emits each element only when its
        /// field is non-null.
        /// </summary>
        private string _protocolVersion;
        private string _configuredNad;
        private string _functionId;
        private LinErrorResponse _linErrorResponse;
        private string _supplierId;
        private string _variantId;
        private VariationPoint _variationPoint;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveConditional"/> class. 
        /// </summary>
        public LinSlaveConditional() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveConditional"/> class with the specified parent element. 
        /// </summary>
        /// <param name="parent">The parent element of this instance.</param>
        public LinSlaveConditional(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Corresponds to the attribute <c>PROTOCOL-VERSION</c>.
        /// </summary>
        public string ProtocolVersion
        {
            get
            {
                return this._protocolVersion;
            }
            set
            {
                this._protocolVersion = value;
            }
        }

        /// <summary>
        /// Corresponds to the attribute <c>CONFIGURED-NAD</c>.
        /// </summary>
        public string ConfiguredNad
        {
            get
            {
                return this._configuredNad;
            }
            set
            {
                // An invalid value throws and the stored value stays as it was. While reading XML,
                // this exception aborts ReadFromXml.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property LinSlaveConditional.ConfiguredNad is invalid or out o" +
                            "f range.");
                }
                this._configuredNad = value;
            }
        }

        /// <summary>
        /// Corresponds to the attribute <c>FUNCTION-ID</c>.
        /// </summary>
        public string FunctionId
        {
            get
            {
                return this._functionId;
            }
            set
            {
                // Uses the positive-integer check, which is stricter than the integer check
                // applied to ConfiguredNad.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property LinSlaveConditional.FunctionId is invalid or out of ran" +
                            "ge.");
                }
                this._functionId = value;
            }
        }

        /// <summary>
        /// Corresponds to the aggregation <c>LIN-ERROR-RESPONSE</c> of the AUTOSAR XML.
        /// </summary>
        public LinErrorResponse LinErrorResponse
        {
            get
            {
                return this._linErrorResponse;
            }
            set
            {
                this._linErrorResponse = value;
                // Setting null only clears the reference. The previous child's ParentElement is
                // left unchanged.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Corresponds to the attribute <c>SUPPLIER-ID</c>.
        /// </summary>
        public string SupplierId
        {
            get
            {
                return this._supplierId;
            }
            set
            {
                // While reading XML, invalid text throws here and aborts ReadFromXml.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property LinSlaveConditional.SupplierId is invalid or out of ra" +
                            "nge.");
                }
                this._supplierId = value;
            }
        }

        /// <summary>
        /// Corresponds to the attribute <c>VARIANT-ID</c>.
        /// </summary>
        public string VariantId
        {
            get
            {
                return this._variantId;
            }
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property LinSlaveConditional.VariantId is invalid or out of ran" +
                            "ge.");
                }
                this._variantId = value;
            }
        }

        /// <summary>
        /// Corresponds to the aggregation <c>VARIATION-POINT</c> of the AUTOSAR XML.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates and adds a new instance of the <see cref="LinErrorResponse"/> class. The element is first
        /// instantiated and then added to the <see cref="LinSlaveConditional.LinErrorResponse"/> aggregated by this object.
        /// </summary>
        /// <remarks>
        /// This method is a convenience function which instantiates a new <see cref="LinErrorResponse"/> instance
        /// and sets it as the value of the <see cref="LinSlaveConditional.LinErrorResponse"/> property.
        /// </remarks>
        /// <returns>The newly created <see cref="LinErrorResponse"/> instance.</returns>
        public LinErrorResponse AddNewLinErrorResponse()
        {
            // This replaces any existing error response and makes this object the new one's
            // parent.
            this.LinErrorResponse = new LinErrorResponse();
            return this.LinErrorResponse;
        }

        /// <summary>
        /// Creates and adds a new instance of the <see cref="VariationPoint"/> class. The element is first
        /// instantiated and then added to the <see cref="LinSlaveConditional.VariationPoint"/> aggregated by this object.
        /// </summary>
        /// <remarks>
        /// This method is a convenience function which instantiates a new <see cref="VariationPoint"/> instance
        /// and sets it as the value of the <see cref="LinSlaveConditional.VariationPoint"/> property.
        /// </remarks>
        /// <returns>The newly created <see cref="VariationPoint"/> instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // This replaces any existing variation point, and the setter makes this object its
            // parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Dispatches into the appropriate visit method of <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor that should be used.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this node at the caller's level. The children are visited one level
            // deeper and are each cut off once MaxLevel is reached.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LinErrorResponse != null))
                {
                    this.LinErrorResponse.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            // Restores the level for the caller's remaining siblings.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes an XML representation of this object into the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Element order here must match the order ReadFromXml expects. An element written out
            // of order would not be read back.
            base.WriteAsXml(xmlWriter);
            if ((this._protocolVersion != null))
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ProtocolVersion);
                xmlWriter.WriteEndElement();
            }
            if ((this._configuredNad != null))
            {
                xmlWriter.WriteStartElement("CONFIGURED-NAD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ConfiguredNad);
                xmlWriter.WriteEndElement();
            }
            if ((this._functionId != null))
            {
                xmlWriter.WriteStartElement("FUNCTION-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FunctionId);
                xmlWriter.WriteEndElement();
            }
            if ((this.LinErrorResponse != null))
            {
                xmlWriter.WriteStartElement("LIN-ERROR-RESPONSE", XmlFormatHelpers.NamespaceUrl);
                this.LinErrorResponse.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._supplierId != null))
            {
                xmlWriter.WriteStartElement("SUPPLIER-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SupplierId);
                xmlWriter.WriteEndElement();
            }
            if ((this._variantId != null))
            {
                xmlWriter.WriteStartElement("VARIANT-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.VariantId);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary> 
        /// Reads an XML representation of this object from the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read. This object has no UUID, and any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                }
            }
            xmlReader.MoveToElement();
            // A self-closing element leaves every property null. The reader stays on the element
            // for the caller to step past.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Elements are matched in a fixed sequence. One that appears out of order is not read
            // and triggers the end-element error below.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PROTOCOL-VERSION")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // For a self-closing child the setter is never called, so the property stays
                    // null. For <X></X> the setter receives an empty string.
                    this.ProtocolVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONFIGURED-NAD")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed text goes through the validating setter. A value that fails the check
                    // throws and stops the read.
                    this.ConfiguredNad = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FUNCTION-ID")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.FunctionId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LIN-ERROR-RESPONSE")))
            {
                // A new instance is created through the setter, so its ParentElement is this
                // object before its content is read.
                this.LinErrorResponse = new LinErrorResponse();
                this.LinErrorResponse.ReadFromXml(xmlReader);
                // The child's reader leaves the reader on its end tag. This Read moves to the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUPPLIER-ID")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SupplierId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIANT-ID")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.VariantId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reading must stop on this element's end tag. Anything left unread, such as an
            // unknown or misplaced element, is reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
