/*
 * Holds the API options for one port: two boolean-checked flags kept as strings, port-defined
 * argument values, a port reference, communication buffer locking features, and an optional
 * variation point. The collections and the port reference are created, with this instance as
 * parent, the first time they are read. WriteAsXml emits the children in a fixed order, and
 * ReadFromXml matches them in that same order, each one optional. AcceptVisitor walks the argument
 * values, the port reference and the variation point, but not the supported features. CompareTo
 * ranks options by their port references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// API option belonging to one port.
    /// </summary>
    public class PortApiOption : AutosarObject, IPortApiOption, IComparable
    {
        /// <summary>
        /// Null means no ENABLE-TAKE-ADDRESS element is written; the field is set only through the
        /// checking setter.
        /// </summary>
        private string _enableTakeAddress;
        /// <summary>
        /// Null means no INDIRECT-API element is written.
        /// </summary>
        private string _indirectApi;
        private IPortDefinedArgumentValueCollection _portArgValues;
        /// <summary>
        /// Created on first read of PortRef, so the property never returns null, and an unset
        /// reference is recognised by an empty TargetPath.
        /// </summary>
        private PortPrototypeObjectRef _portRef;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="PortApiOption"/> class.
        /// </summary>
        public PortApiOption()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortApiOption"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PortApiOption(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets whether the address of the port data may be taken.
        /// </summary>
        public string EnableTakeAddress
        {
            get { return _enableTakeAddress; }
            set
            {
                // The flag is kept as the raw string so it is written back unchanged. When the
                // helper's check fails, the setter throws and leaves the previous value in place.
                // ReadFromXml assigns through this setter, so a rejected value in a file throws
                // while reading.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PortApiOption.EnableTakeAddress is invalid or out of range.");
                }
                _enableTakeAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the indirect API is generated for the port.
        /// </summary>
        public string IndirectApi
        {
            get { return _indirectApi; }
            set
            {
                // Same check and throw rule as EnableTakeAddress, applied to the indirect API
                // flag.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PortApiOption.IndirectApi is invalid or out of range.");
                }
                _indirectApi = value;
            }
        }

        /// <summary>
        /// Gets the port defined argument values.
        /// </summary>
        public IPortDefinedArgumentValueCollection PortArgValues
        {
            get
            {
                if (_portArgValues == null)
                {
                    // Created on first read, so Count checks in AcceptVisitor and WriteAsXml
                    // allocate an empty collection parented to this instance.
                    _portArgValues = new PortDefinedArgumentValueCollection(this);
                }
                return _portArgValues;
            }
        }

        /// <summary>
        /// Gets the reference to the port.
        /// </summary>
        public PortPrototypeObjectRef PortRef
        {
            get
            {
                if (_portRef == null)
                {
                    // A freshly created reference has no target path, and WriteAsXml skips it
                    // until TargetPath is set.
                    _portRef = new PortPrototypeObjectRef(this);
                }
                return _portRef;
            }
        }

        /// <summary>
        /// Typed by the ICommunicationBufferLocking interface, but WriteAsXml casts each element to
        /// CommunicationBufferLocking, so an element of another implementation would throw
        /// InvalidCastException there.
        /// </summary>
        private NotInSchemaCollection<ICommunicationBufferLocking> _supportedFeatures;
        /// <summary>
        /// The supported features of the port (AUTOSAR 4.2 and later); created on first access.
        /// </summary>
        public NotInSchemaCollection<ICommunicationBufferLocking> SupportedFeatures
        {
            get
            {
                if (_supportedFeatures == null)
                {
                    // Created on first read, with this instance as parent.
                    _supportedFeatures = new NotInSchemaCollection<ICommunicationBufferLocking>(this);
                }
                return _supportedFeatures;
            }
        }

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null clears the slot; a non-null point is re-parented to this
                // instance.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates a new variation point and assigns it to this instance.
        /// </summary>
        /// <returns>The new variation point.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // The property setter links the new point to this instance and replaces any point
            // already held.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts the visitor and passes it on to the child elements.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited first and the level is raised for children. With MaxLevel
            // equal to the raised level, no child is visited.
            visitor.Visit<PortApiOption>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && PortArgValues.Count > 0)
            {
                PortArgValues.AcceptVisitor(visitor);
            }
            // Because the getter never returns null, only the level check decides whether the port
            // reference is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && PortRef != null)
            {
                PortRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level so the caller's sibling traversal stays at the right depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base part comes first, then the children in the order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);

            // The field is tested directly so an unset flag writes nothing.
            if (_enableTakeAddress != null)
            {
                xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(EnableTakeAddress);
                xmlWriter.WriteEndElement();
            }

            if (_indirectApi != null)
            {
                xmlWriter.WriteStartElement("INDIRECT-API", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(IndirectApi);
                xmlWriter.WriteEndElement();
            }

            // An empty collection produces no PORT-ARG-VALUES wrapper at all.
            if (PortArgValues.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-ARG-VALUES", XmlFormatHelpers.NamespaceUrl);
                foreach (PortDefinedArgumentValue argumentValue in PortArgValues)
                {
                    xmlWriter.WriteStartElement("PORT-DEFINED-ARGUMENT-VALUE", XmlFormatHelpers.NamespaceUrl);
                    argumentValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // For example, a reference whose TargetPath is empty or null is left out entirely, so
            // reading the output back leaves PortRef with no target.
            if (PortRef != null && !string.IsNullOrEmpty(PortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.NamespaceUrl);
                PortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty feature collection writes no SUPPORTED-FEATURES wrapper.
            if (SupportedFeatures.Count > 0)
            {
                xmlWriter.WriteStartElement("SUPPORTED-FEATURES", XmlFormatHelpers.NamespaceUrl);
                foreach (CommunicationBufferLocking feature in SupportedFeatures)
                {
                    xmlWriter.WriteStartElement("COMMUNICATION-BUFFER-LOCKING", XmlFormatHelpers.NamespaceUrl);
                    feature.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any others are skipped.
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
            }
            xmlReader.MoveToElement();
            // After returning to the element node, a self-closing element ends the read with every
            // child left unset.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node or onto this element's end tag.
            xmlReader.Read();

            // Each section is recognised only at its place in the sequence. An element out of
            // order falls through to the final EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // On a text node, ReadContentAsString returns the text and stops on the end
                    // tag, which the Read below passes. On an explicit empty pair, the reader is
                    // already on the end tag, so an empty string reaches the setter's check.
                    EnableTakeAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDIRECT-API")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Same reading rule as ENABLE-TAKE-ADDRESS, feeding the IndirectApi setter.
                    IndirectApi = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-ARG-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-DEFINED-ARGUMENT-VALUE")
                    {
                        // Each value is created with this instance as parent and added before its
                        // content is read. The Read after it moves to the next sibling.
                        PortDefinedArgumentValue argumentValue = new PortDefinedArgumentValue(this);
                        PortArgValues.Add(argumentValue);
                        argumentValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop must end on the wrapper's own end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-ARG-VALUES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-ARG-VALUES'.");
                    }
                }
                // Passes the wrapper's end tag, or the wrapper itself when it is self-closing.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-REF")
            {
                // The getter supplies the reference object, so reading fills it in place rather
                // than replacing it.
                PortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTED-FEATURES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-BUFFER-LOCKING")
                    {
                        // Each feature is parented to this instance, added, then read; the wrapper
                        // is closed the same way as PORT-ARG-VALUES.
                        CommunicationBufferLocking feature = new CommunicationBufferLocking(this);
                        SupportedFeatures.Add(feature);
                        feature.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUPPORTED-FEATURES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUPPORTED-FEATURES'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The setter links the new point to this instance before its content is read.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reading must end on this element's end tag, which the caller consumes.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.
        ///             The return value has the following meanings:
        ///             Value Meaning 
        ///             Less than zero 
        ///             This instance precedes <paramref name="obj"/> in the sort order. 
        ///             Zero This instance occurs in the same position in the sort order as <paramref name="obj"/>. 
        ///             Greater than zero This instance follows <paramref name="obj"/> in the sort order.
        ///         </returns>
        public override int CompareTo(object obj)
        {
            // Null or any object that is not a PortApiOption ranks equal to this one.
            PortApiOption other = obj as PortApiOption;
            if (other == null)
            {
                return 0;
            }

            if (this.PortRef == null || other.PortRef == null)
            {
                return 0;
            }

            // The order is whatever the port references' own comparison returns, so two options
            // whose references rank equal compare as 0.
            return this.PortRef.CompareTo(other.PortRef);
        }
    }
}
