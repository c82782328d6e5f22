using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class CanTpNode

    /// <summary>
    /// Domain class representing the <c>CAN-TP-NODE</c> AUTOSAR XML element.
    /// </summary>
    /// <remarks>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpObject"/><br/>
    /// Atp Variation: <see cref="atpMixedString"/><br/>
    /// Spec Element Type: <see cref="canTpNode"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 1)<br/>
    /// Content of Elements on a CAN TP Node.
    /// </remarks>
    public class CanTpNode : AutosarIdentifiableObject, ICanTpNode
    {
        #region Implementation

        #region Private members

        /// <summary>
        /// Created lazily by the ConnectorRef getter, so the property never returns null and the
        /// null check in AcceptVisitor and WriteAsXml always passes.
        /// </summary>
        private CommunicationConnectorObjectRef _connectorRef;
        /// <summary>
        /// Kept as a string rather than a number so that the lexical form read from the file,
        /// including hexadecimal text, is written back unchanged.
        /// </summary>
        private string _maxFcWait;
        /// <summary>
        /// Each optional Float64 value is paired with a Has flag, because 0.0 is a legal value and
        /// cannot mean "not set".
        /// </summary>
        private double _stMin;
        private bool _hasStMin;
        private double _timeoutAr;
        private bool _hasTimeoutAr;
        private double _timeoutAs;
        private bool _hasTimeoutAs;
        private CanTpAddressObjectRef _tpAddressRef;
        private VariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>

        public CanTpNode() : base()
        { }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>

        public CanTpNode(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">Name of the element.</param>

        public CanTpNode(string shortName)
            : base(shortName)
        { }
        #endregion

        #region Properties

        /// <summary>
        /// This is the reference to the "CommunicationConnector" of the node.
        /// </summary>
        public CommunicationConnectorObjectRef ConnectorRef
        {
            get
            {
                // Lazy creation means reading ConnectorRef always yields an instance; whether the
                // reference is written depends on TargetPath, not on null.
                if (_connectorRef == null)
                {
                    _connectorRef = new CommunicationConnectorObjectRef(this);
                }

                return _connectorRef;
            }
        }
        /// <summary>
        /// This attribute contains the maximum number of FC (flow control) N-PDUs with flow 
        /// status WAIT that shall be received while transmitting a N-PDU.
        /// </summary>
        /// <exception cref="AutosarArgumentOutOfRangeException">
        /// <para>String representation of a positive or negative integer out of range of <see cref="System.Int64"/></para>
        /// <para>- or -</para>
        /// <para>a hexadecimal string where one or more digits exceed the range of <see cref="System.Int64"/></para>
        /// </exception>
        public string MaxFcWait
        {
            get
            {
                return _maxFcWait;
            }
            set
            {
                // Only integer text in Int64 range passes, either signed decimal or hexadecimal;
                // anything else throws and leaves the previous value in place.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxFcWait is invalid or out of range.");
                }

                _maxFcWait = value;
            }
        }
        /// <summary>
        /// Optional value of the STmin parameter as specified in ISO 15765-2. If not specified, the value 
        /// of StMinCALL of the CanTpConfig is used.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Getter for optional property 'CanTpNode.StMin' failed. A value must be assigned first.
        /// </exception>
        public double StMin
        {
            get
            {
                // The getter throws instead of returning a default, so callers must test HasStMin
                // first; WriteAsXml does this before calling it.
                if (!HasStMin)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.StMin' failed. A value must be assigned first.");
                }

                return _stMin;
            }
            set
            {
                _stMin = value;
                // Assigning any value, including 0, marks the property as present so that it is
                // serialized.
                HasStMin = true;
            }
		}
        /// <summary>
        /// Indicates whether a value for optional property <see cref="StMin"/> has been assigned.
        /// </summary>
        public bool HasStMin
        {
            get
            {
                return _hasStMin;
            }
            set
            {
                // Setting this to false hides the stored number from the getter and from
                // WriteAsXml without clearing it; setting it to true exposes whatever was stored
                // last, 0.0 if nothing was.
                _hasStMin = value;
            }
        }
        /// <summary>
        /// Maximum time  in seconds until reception of the next flow control N-PDU, i.e. FC(Wait), FC(Overflow)
        /// or FC(CTS).
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Getter for optional property 'CanTpNode.TimeoutAr' failed. A value must be assigned first.
        /// </exception>
        public double TimeoutAr
        {
            get
            {
                // Same rule as StMin: read HasTimeoutAr before the value, or the getter throws.
                if (!HasTimeoutAr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.TimeoutAr' failed. A value must be assigned first.");
                }

                return _timeoutAr;
            }
            set
            {
                _timeoutAr = value;
                // Marks TimeoutAr as present so that WriteAsXml emits TIMEOUT-AR.
                HasTimeoutAr = true;
            }
		}
        /// <summary>
        /// Indicates whether a value for optional property <see cref="TimeoutAr"/> has been assigned.
        /// </summary>
        public bool HasTimeoutAr
        {
            get
            {
                return _hasTimeoutAr;
            }
            set
            {
                // Clearing this flag hides the stored number from the getter and from WriteAsXml
                // without resetting it.
                _hasTimeoutAr = value;
            }
        }
        /// <summary>
        /// Maximum time in seconds until transmission of the next flow control N-PDU.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Getter for optional property 'CanTpNode.TimeoutAs' failed. A value must be assigned first.
        /// </exception>
        public double TimeoutAs
        {
            get
            {
                if (!HasTimeoutAs)
                {
                    // Same rule as StMin: read HasTimeoutAs before the value, or the getter
                    // throws.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.TimeoutAs' failed. A value must be assigned first.");
                }

                return _timeoutAs;
            }
            set
            {
                _timeoutAs = value;
                // Marks TimeoutAs as present so that WriteAsXml emits TIMEOUT-AS.
                HasTimeoutAs = true;
            }
		}
        /// <summary>
        /// Indicates whether a value for optional property <see cref="TimeoutAs"/> has been assigned.
        /// </summary>
        public bool HasTimeoutAs
        {
            get
            {
                return _hasTimeoutAs;
            }
            set
            {
                _hasTimeoutAs = value;
            }
        }
        /// <summary>
        /// This is the reference to the CanTpAddress of the node.
        /// </summary>
        public CanTpAddressObjectRef TpAddressRef
        {
            get
            {
                // Lazily created like ConnectorRef, so TpAddressRef is never null.
                if (_tpAddressRef == null)
                {
                    _tpAddressRef = new CanTpAddressObjectRef(this);
                }

                return _tpAddressRef;
            }
        }
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null value simply removes the variation point; a non-null value is re-parented
                // to this node.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Creates a <see cref="VariationPoint"/> instance and assigns it to property <see cref="VariationPoint"/>.
        /// </summary>
        /// <returns>The new <see cref="VariationPoint"/> instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Going through the property setter sets ParentElement on the new instance.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Methods
        #region public methods

        /// <summary>
        /// Method for visitor pattern. Implements IAutosarObjectBase.
        /// </summary>
        /// <param name="visitor">An instance of a class that implements <see cref="IVisitor"/> interface.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Depth is raised before visiting children, so a child is only visited while the level
            // after the increase is still below MaxLevel.
            visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            // Because of lazy creation, touching ConnectorRef here creates an empty reference and
            // always visits it, even when nothing was assigned.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ConnectorRef != null)
            {
                ConnectorRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && TpAddressRef != null)
            {
                TpAddressRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            // Restores the depth so that sibling elements are visited at the same level as this
            // one.
            visitor.CurrentLevel -= 1;
        }
        /// <summary>
        /// Method for serializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlWriter">The writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited content first, so the element order matches the order
            // ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // A reference with no target path is left out entirely rather than written as an empty
            // REF element.
            if (ConnectorRef != null && !string.IsNullOrEmpty(ConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
                this.ConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field, not the property, so an unset value writes nothing while an empty
            // string still writes an empty element.
            if (_maxFcWait != null)
            {
                xmlWriter.WriteStartElement("MAX-FC-WAIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxFcWait);
                xmlWriter.WriteEndElement();
            }
            if (HasStMin)
            {
                xmlWriter.WriteStartElement("ST-MIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(StMin)); //attribute of type 'Float64'
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAr)
            {
                xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAr)); //attribute of type 'Float64'
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAs)
            {
                xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAs)); //attribute of type 'Float64'
                xmlWriter.WriteEndElement();
            }
            if (TpAddressRef != null && !string.IsNullOrEmpty(TpAddressRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
                this.TpAddressRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Method for deserializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlReader">The reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read before moving into the children; any attribute other than S, T
            // and UUID is skipped.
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

            // Moves back from the last attribute to the element, so IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();
            // Check for an empty element
            if (xmlReader.IsEmptyElement)
                return;

            // Child elements are matched in one fixed sequence; an element that arrives out of
            // order is not recognised and leads to the EndElement check failing at the end.
            xmlReader.Read();
            // SHORT-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is accepted here so that an element like
                    // <SHORT-NAME></SHORT-NAME> reads as empty text instead of being an error.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag, or past the self-closing element, onto the next
                // sibling.
                xmlReader.Read();
            }
            // LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DESC
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // ADMIN-DATA
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // INTRODUCTION
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // ANNOTATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The item is added before it is read, so its parent is already set while
                        // its own content is parsed.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the ANNOTATION items, only the ANNOTATIONS end tag may follow; any
                    // other child element is reported as an error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // CONNECTOR-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
            {
                // Reads into the lazily created instance, so the reference keeps this node as its
                // parent.
                this.ConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // MAX-FC-WAIT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FC-WAIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the property setter, so invalid integer text in the file throws
                    // AutosarArgumentOutOfRangeException.
                    this.MaxFcWait = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // ST-MIN
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ST-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parses as xs:double, so the text must be an XML number; setting the property
                    // also sets HasStMin.
                    this.StMin = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // TIMEOUT-AR
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TimeoutAr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // TIMEOUT-AS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TimeoutAs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // TP-ADDRESS-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
            {
                this.TpAddressRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // VARIATION-POINT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Anything left that the fixed sequence did not consume is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
