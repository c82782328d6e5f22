using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>This meta-class represents the ability to explicitly describe IPdu groups, where exactly one Pdu is active at a time depending on a selector field. This kind of representation is necessary if several exclusive signals shall be communicated in different frames by an inter ECU connection. All Pdus within a MultiplexedIPdu must have the same minimum length.</para>
    /// <para>The specific subset of IPdus is modeled in WER [TPS_COMST_01149] according to this specification document.} [constr_1223]</para>
    /// <para>Tags: atp.Status=draft atp.recommendedPackage=Pdus</para>
    /// </summary>
    public class MultiplexedIPdu : AutosarIdentifiableObject, IMultiplexedIPdu, IArPackage_Element
    {
        #region Private Member Fields

        /// <summary>
        /// Has the same role as in MultiLanguageVerbatim; it is written immediately after the
        /// identifiable base content.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Length of the complete MultiplexedIPDU in byte.
        /// </summary>
        private string _length;

        private IDynamicPartCollection _dynamicParts;

        /// <summary>
        /// Describes the order of the selector field (SF). If partOfSdu=false, this is also the byte order of the selector field.
        /// </summary>
        private ByteOrderEnum _selectorFieldByteOrder;
        private bool _hasSelectorFieldByteOrder = false;

        /// <summary>
        /// Defines length of the selector field [bit].
        /// </summary>
        private string _selectorFieldLength;

        /// <summary>
        /// Defines the start position of the selector field [bit].
        /// </summary>
        private string _selectorFieldStartPosition;

        private IStaticPartCollection _staticParts;

        /// <summary>
        /// The TriggerMode determines when an IPdu's current configuration is evaluated regarding it's transmission. If the IPdu has been filled up with a new internal configuration, then it'll be transmitted in the next phase specified by the time parameters of trigger mode and event driven. It's a bit field parameter where the value are not related to a specific lower layer implementation. The semantic is like followed:
        /// 
        ///     bit 2: is related with cyclic mode
        ///     bit 1: is related with event driven mode
        /// 
        /// It means for example if xx11 is selected in TX_MODE it means that the IPdu must be transmitted cyclic and in case of changed IPdu configuration. The lower builds must handle the parameter individually for each IPdu. The normal use of the trigger mode lead to re-configure the transmission mechanism in the underlying component like Com. Per default this event triggering depends on the configuration of the lower layer, but may be overwritten via this attribute.
        /// </summary>
        private TriggerMode _triggerMode;
        private bool _hasTriggerMode = false;

        /// <summary>
        /// Defines the bitpattern defined for unused parts of the MultiplexedIPDU [bit].
        /// </summary>
        private string _unusedBitPattern;

        #endregion
        #region Constructors

        /// <summary>
        /// Standard constructor. This is also the default constructor of this class (MultiplexedIPdu).
        /// </summary>
        public MultiplexedIPdu()
            : base()
        {
        }

        /// <summary>
        /// Internal constructor for the MultiplexedIPdu class.
        /// </summary>
        public MultiplexedIPdu(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor with value setting for the ShortName property. Internal use only.
        /// </summary>
        public MultiplexedIPdu(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Container for diverse options allowing to configure variations on data level. Its usage is required if variability is to be configured. The configuration of input to an variation is being done by the ARPackage element "VariationProcessingInputSet". This attribute is a combination of the traditionally known VariationBinding (as an assoziation) and the attribute "variationPoints:AggregatedVariationPoints" in Autosar 3.1. Variability must be resolved into invariable data (e.g. when the input to the variation chages) at the point where the identifiable object in the AUTOSAR meta-model ar:Referrable or where the specific kind of data (e.g. numerical value) is being used (e.g. in a function).
        /// Tags: atp.recommendedPackage=VariationPoint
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Length of the complete MultiplexedIPDU in byte.
        /// </summary>
        public string Length
        {
            get
            {
                return this._length;
            }
            set
            {
                // Length is kept as a string and must pass the integer facet check; a value that
                // fails the check throws, including when the value is being read from XML.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Length is " + "invalid or out of range.");
                }

                this._length = value;
            }
        }

        public IDynamicPartCollection DynamicParts
        {
            get
            {
                if (this._dynamicParts == null)
                {
                    // Created lazily, so the Count checks in WriteAsXml and AcceptVisitor allocate
                    // the collection even when it stays empty.
                    this._dynamicParts = new DynamicPartCollection(this);
                }
                return this._dynamicParts;
            }
        }

        /// <summary>
        /// Describes the order of the selector field (SF). If partOfSdu=false, this is also the byte order of the selector field.
        /// </summary>
        public ByteOrderEnum SelectorFieldByteOrder
        {
            get
            {
                if (!this.HasSelectorFieldByteOrder)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiplexedIPdu.SelectorFieldByteOrder' failed. A value must be assigned first.");
                }

                return this._selectorFieldByteOrder;
            }
            set
            {
                this._selectorFieldByteOrder = value;
                this.HasSelectorFieldByteOrder = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional SelectorFieldByteOrder property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasSelectorFieldByteOrder
        {
            get
            {
                return this._hasSelectorFieldByteOrder;
            }
            set
            {
                this._hasSelectorFieldByteOrder = value;
            }
        }

        /// <summary>
        /// Defines length of the selector field [bit].
        /// </summary>
        public string SelectorFieldLength
        {
            get
            {
                return this._selectorFieldLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SelectorFieldLength is " + "invalid or out of range.");
                }

                this._selectorFieldLength = value;
            }
        }
        /// <summary>
        /// Defines the start position of the selector field [bit].
        /// </summary>
        public string SelectorFieldStartPosition
        {
            get
            {
                return this._selectorFieldStartPosition;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SelectorFieldStartPosition is " + "invalid or out of range.");
                }

                this._selectorFieldStartPosition = value;
            }
        }

        public IStaticPartCollection StaticParts
        {
            get
            {
                if (this._staticParts == null)
                {
                    this._staticParts = new StaticPartCollection(this);
                }
                return this._staticParts;
            }
        }

        /// <summary>
        /// The TriggerMode determines when an IPdu's current configuration is evaluated regarding it's transmission. If the IPdu has been filled up with a new internal configuration, then it'll be transmitted in the next phase specified by the time parameters of trigger mode and event driven. It's a bit field parameter where the value are not related to a specific lower layer implementation. The semantic is like followed:
        /// 
        ///     bit 2: is related with cyclic mode
        ///     bit 1: is related with event driven mode
        /// 
        /// It means for example if xx11 is selected in TX_MODE it means that the IPdu must be transmitted cyclic and in case of changed IPdu configuration. The lower builds must handle the parameter individually for each IPdu. The normal use of the trigger mode lead to re-configure the transmission mechanism in the underlying component like Com. Per default this event triggering depends on the configuration of the lower layer, but may be overwritten via this attribute.
        /// </summary>
        public TriggerMode TriggerMode
        {
            get
            {
                if (!this.HasTriggerMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiplexedIPdu.TriggerMode' failed. A value must be assigned first.");
                }

                return this._triggerMode;
            }
            set
            {
                this._triggerMode = value;
                this.HasTriggerMode = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional TriggerMode property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasTriggerMode
        {
            get
            {
                return this._hasTriggerMode;
            }
            set
            {
                this._hasTriggerMode = value;
            }
        }

        /// <summary>
        /// Defines the bitpattern defined for unused parts of the MultiplexedIPDU [bit].
        /// </summary>
        public string UnusedBitPattern
        {
            get
            {
                return this._unusedBitPattern;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".UnusedBitPattern is " + "invalid or out of range.");
                }

                this._unusedBitPattern = value;
            }
        }

        #endregion
        #region Methods

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject specific methods

        /// <summary>
        /// Methode as required by the design pattern "visitor".
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Children are visited in the same order as the schema sequence that WriteAsXml uses,
            // with the base parts first.
            visitor.Visit(this);
            visitor.CurrentLevel++;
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
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DynamicParts.Count > 0)
            {
                this.DynamicParts.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.StaticParts.Count > 0)
            {
                this.StaticParts.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Callback method for writing out xml representation. For internal use only.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the shared identifiable content, such as SHORT-NAME and the other
            // common elements, before the elements of this class; the element order here follows
            // the schema sequence, and ReadFromXml depends on that same order.
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null) // VariationPoint
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested instead of the property so that an unset value is skipped; an
            // unset value is null, and no element is written for it.
            if (this._length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Length);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is left out when the collection is empty, so an empty
            // DYNAMIC-PARTS element is never written; the reader still accepts one.
            if (this.DynamicParts.Count > 0)
            {
                xmlWriter.WriteStartElement("DYNAMIC-PARTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator dynamicPartsEnum = this.DynamicParts.GetEnumerator();
                while (dynamicPartsEnum.MoveNext()) // DynamicParts
                {
                    DynamicPart objDynamicPart = (DynamicPart) dynamicPartsEnum.Current;
                    xmlWriter.WriteStartElement("DYNAMIC-PART", XmlFormatHelpers.NamespaceUrl);
                    objDynamicPart.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasSelectorFieldByteOrder)
            {
                xmlWriter.WriteStartElement("SELECTOR-FIELD-BYTE-ORDER", XmlFormatHelpers.NamespaceUrl);
                // The underscore-to-hyphen mapping must mirror the hyphen-to-underscore parse in
                // ReadFromXml.
                xmlWriter.WriteString(this.SelectorFieldByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this._selectorFieldLength != null)
            {
                xmlWriter.WriteStartElement("SELECTOR-FIELD-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SelectorFieldLength);
                xmlWriter.WriteEndElement();
            }

            if (this._selectorFieldStartPosition != null)
            {
                xmlWriter.WriteStartElement("SELECTOR-FIELD-START-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SelectorFieldStartPosition);
                xmlWriter.WriteEndElement();
            }
            if (this.StaticParts.Count > 0)
            {
                xmlWriter.WriteStartElement("STATIC-PARTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator staticPartsEnum = this.StaticParts.GetEnumerator();
                while (staticPartsEnum.MoveNext()) // StaticParts
                {
                    StaticPart objStaticPart = (StaticPart) staticPartsEnum.Current;
                    xmlWriter.WriteStartElement("STATIC-PART", XmlFormatHelpers.NamespaceUrl);
                    objStaticPart.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasTriggerMode)
            {
                xmlWriter.WriteStartElement("TRIGGER-MODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.TriggerMode.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this._unusedBitPattern != null)
            {
                xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.UnusedBitPattern);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are read; any other attribute is ignored.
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
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // From here on, each optional element is consumed only if it appears at its expected
            // position; an element out of sequence is not matched and falls through to the
            // end-element error.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty element has no text node, so the value stays unset and the Read below
                // steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty text between a start and an end tag shows up as the EndElement
                    // node, which is why EndElement is allowed here alongside Text.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString moves the reader onto the end tag, so the shared Read
                    // after this block lands on the next sibling.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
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
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is added to the collection before its content is read, so
                        // a partly read annotation stays in the collection if reading it throws.
                        Annotation objAnnotation = new Annotation(this);
                        this.Annotations.Add(objAnnotation);
                        objAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The wrapper must close right after its ANNOTATION children; any other child
                    // element inside the wrapper is reported as an error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") // VariationPoint
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The integer facet check in the setter rejects bad text with an exception; it
                    // is not passed to the format-error handler.
                    this.Length = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PARTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART")
                    {
                        DynamicPart objDynamicPart = new DynamicPart(this);
                        this.DynamicParts.Add(objDynamicPart);
                        objDynamicPart.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DYNAMIC-PARTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DYNAMIC-PARTS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-BYTE-ORDER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SelectorFieldByteOrder = (ByteOrderEnum)Enum.Parse(typeof(ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SelectorFieldLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-START-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SelectorFieldStartPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-PARTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-PART")
                    {
                        StaticPart objStaticPart = new StaticPart(this);
                        this.StaticParts.Add(objStaticPart);
                        objStaticPart.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "STATIC-PARTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'STATIC-PARTS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The TRIGGER-MODE text must match an enum member name after hyphens become
                    // underscores, or Enum.Parse throws.
                    this.TriggerMode = (TriggerMode)Enum.Parse(typeof(TriggerMode), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNUSED-BIT-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.UnusedBitPattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // The reader must finish on this element's end tag, because the caller's next Read
            // moves past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
        #endregion
    }
}
