/*
 * Holds the settings of a queued receiver com spec and converts them to and from XML. The two
 * references and the two collections are created lazily by their getters. Reception props exist
 * only once CreateReceptionProps has run. Three optional child objects and QueueLength stay null
 * until set, and because an enum field has no null state, the two enum values carry Has flags that
 * record whether a value was assigned. WriteAsXml emits children in one fixed sequence and
 * ReadFromXml accepts exactly that sequence, so the order must change in both or round trips fail.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Constructs an object of type V403.QueuedReceiverComSpec
    /// </summary>
    public class QueuedReceiverComSpec : AutosarObject, IQueuedReceiverComSpec, IRPortPrototype_RequiredComSpec
    {
        /// <summary>
        /// Created by the DataElementRef getter on first access and, with no setter, never replaced
        /// afterwards.
        /// </summary>
        VariableDataPrototypeObjectRef _dataElementRef;
        AutosarDataPrototypeObjectRef _externalReplacementRef;
        /// <summary>
        /// Meaningful only while _hasHandleOutOfRange is true; otherwise it keeps the enum default
        /// and the getter throws rather than return it.
        /// </summary>
        HandleOutOfRangeEnum _handleOutOfRange;
        bool _hasHandleOutOfRange;
        HandleOutOfRangeStatusEnum _handleOutOfRangeStatus;
        bool _hasHandleOutOfRangeStatus;
        PositiveIntegerValueVariationPoint _maxDeltaCounterInit;
        SwDataDefProps _networkRepresentation;
        BooleanValueVariationPoint _usesEndToEndProtection;
        ReceptionComSpecProps _receptionProps;
        /// <summary>
        /// Null means no queue length was set and QUEUE-LENGTH is omitted on write; a non-null
        /// value has passed the setter's positive-integer check.
        /// </summary>
        string _queueLength;

        #region Constructors (2) 

        /// <summary>
        /// Constructor
        /// </summary>
        public QueuedReceiverComSpec()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public QueuedReceiverComSpec(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors 

        #region Properties (10) 

        /// <summary>
        /// Provides access to the DATA-ELEMENT-REF child element.
        /// </summary>
        public VariableDataPrototypeObjectRef DataElementRef
        {
            get
            {
                if (_dataElementRef == null)
                {
                    // Created with this object as parent on first access, so the getter never
                    // returns null.
                    _dataElementRef = new VariableDataPrototypeObjectRef(this);
                }
                return _dataElementRef;
            }
        }

        /// <summary>
        /// Provides access to the EXTERNAL-REPLACEMENT-REF child element.
        /// </summary>
        public AutosarDataPrototypeObjectRef ExternalReplacementRef
        {
            get
            {
                if (_externalReplacementRef == null)
                {
                    _externalReplacementRef = new AutosarDataPrototypeObjectRef(this);
                }
                return _externalReplacementRef;
            }
        }

        /// <summary>
        /// Provides access to the optional HANDLE-OUT-OF-RANGE child element.
        /// </summary>
        public HandleOutOfRangeEnum HandleOutOfRange
        {
            get
            {
                if (!HasHandleOutOfRange)
                {
                    // Reading an unset optional value throws instead of returning the enum
                    // default, so callers test HasHandleOutOfRange first.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.HandleOutOfRange' failed. A value must be assigned first.");
                }
                return _handleOutOfRange;
            }
            // Any assignment also sets the Has flag; setting HasHandleOutOfRange to false later
            // hides the stored value again without resetting it.
            set { _handleOutOfRange = value; HasHandleOutOfRange = true; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether optional property
        /// HandleOutOfRange has a value assigned.
        /// </summary>
        public bool HasHandleOutOfRange { get { return _hasHandleOutOfRange; } set { _hasHandleOutOfRange = value; } }

        /// <summary>
        /// Provides access to the optional HANDLE-OUT-OF-RANGE-STATUS child element.
        /// </summary>
        public HandleOutOfRangeStatusEnum HandleOutOfRangeStatus
        {
            get
            {
                if (!HasHandleOutOfRangeStatus)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.HandleOutOfRangeStatus' failed. A value must be assigned first.");
                }
                return _handleOutOfRangeStatus;
            }
            set { _handleOutOfRangeStatus = value; HasHandleOutOfRangeStatus = true; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether optional property
        /// HandleOutOfRangeStatus has a value assigned.
        /// </summary>
        public bool HasHandleOutOfRangeStatus { get { return _hasHandleOutOfRangeStatus; } set { _hasHandleOutOfRangeStatus = value; } }

        /// <summary>
        /// Provides access to the optional MAX-DELTA-COUNTER-INIT child element.
        /// </summary>
        public PositiveIntegerValueVariationPoint MaxDeltaCounterInit
        {
            get { return _maxDeltaCounterInit; }
            // Assigning a non-null object makes this com spec its parent; assigning null removes
            // the child, and WriteAsXml then omits the element.
            set { _maxDeltaCounterInit = value; if (value != null) { value.ParentElement = this; } }
        }

        /// <summary>
        /// Provides access to the optional NETWORK-REPRESENTATION child element.
        /// </summary>
        public SwDataDefProps NetworkRepresentation
        {
            get { return _networkRepresentation; }
            set { _networkRepresentation = value; if (value != null) { value.ParentElement = this; } }
        }

        /// <summary>
        /// The reception properties (RECEPTION-PROPS, AUTOSAR 4.1 and later); null when not set.
        /// </summary>
        public IReceptionComSpecProps ReceptionProps
        {
            // Null until CreateReceptionProps runs, either from caller code or when ReadFromXml
            // meets RECEPTION-PROPS.
            get { return _receptionProps; }
        }

        /// <summary>
        /// Replaces any existing reception properties with fresh empty ones.
        /// </summary>
        public IReceptionComSpecProps CreateReceptionProps()
        {
            // Any earlier reception props object is dropped, so calling this twice discards what
            // the first call returned.
            _receptionProps = new ReceptionComSpecProps(this);
            return _receptionProps;
        }

        /// <summary>
        /// Provides access to the optional USES-END-TO-END-PROTECTION child element.
        /// </summary>
        public BooleanValueVariationPoint UsesEndToEndProtection
        {
            get { return _usesEndToEndProtection; }
            set { _usesEndToEndProtection = value; if (value != null) { value.ParentElement = this; } }
        }

        /// <summary>
        /// Provides access to the QUEUE-LENGTH child element.
        /// </summary>
        public string QueueLength
        {
            get { return _queueLength; }
            set
            {
                // The value is stored only after it passes the facet check; on failure the
                // previous value stays and the exception propagates.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property QueuedReceiverComSpec.QueueLength is invalid or out of range.");
                }
                _queueLength = value;
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (6) 

        /// <summary>
        /// Creates a new instance of type V403.PositiveIntegerValueVariationPoint,
        /// assigns it to MaxDeltaCounterInit and returns it.
        /// </summary>
        /// <returns>
        /// The newly created type instance.
        /// </returns>
        public PositiveIntegerValueVariationPoint AddNewMaxDeltaCounterInit()
        {
            // The instance is created without a parent; assigning it through the property links it
            // to this object.
            MaxDeltaCounterInit = new PositiveIntegerValueVariationPoint();
            return MaxDeltaCounterInit;
        }

        /// <summary>
        /// Creates a new instance of type V403.SwDataDefProps,
        /// assigns it to NetworkRepresentation and returns it.
        /// </summary>
        /// <returns>
        /// The newly created type instance.
        /// </returns>
        public SwDataDefProps AddNewNetworkRepresentation()
        {
            NetworkRepresentation = new SwDataDefProps();
            return NetworkRepresentation;
        }

        /// <summary>
        /// Creates a new instance of type V403.BooleanValueVariationPoint,
        /// assigns it to UsesEndToEndProtection and returns it.
        /// </summary>
        /// <returns>
        /// The newly created type instance.
        /// </returns>
        public BooleanValueVariationPoint AddNewUsesEndToEndProtection()
        {
            UsesEndToEndProtection = new BooleanValueVariationPoint();
            return UsesEndToEndProtection;
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Raised once for all children and lowered afterwards, so every child is checked
            // against the same depth; with CurrentLevel 0 and MaxLevel 2 this node and its set
            // children are visited, with MaxLevel 1 only this node.
            visitor.CurrentLevel++;
            // DataElementRef and ExternalReplacementRef always pass the null test because their
            // getters create them, so reading them here creates them if still absent.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DataElementRef != null)) { DataElementRef.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ExternalReplacementRef != null)) { ExternalReplacementRef.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (MaxDeltaCounterInit != null)) { MaxDeltaCounterInit.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NetworkRepresentation != null)) { NetworkRepresentation.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (UsesEndToEndProtection != null)) { UsesEndToEndProtection.AcceptVisitor(visitor); }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The composite network representations (COMPOSITE-NETWORK-REPRESENTATIONS, AUTOSAR 4.1 and
        /// later); never null, created on first access.
        /// </summary>
        public CompositeNetworkRepresentationCollection CompositeNetworkRepresentations
        {
            get
            {
                if (_compositeNetworkRepresentations == null)
                {
                    // Created with this object as parent on first access, so callers can add items
                    // without a null check.
                    _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
                }
                return _compositeNetworkRepresentations;
            }
        }

        /// <summary>
        /// Backing field for CompositeNetworkRepresentations; null only until that getter first
        /// runs.
        /// </summary>
        private CompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

        /// <summary>
        /// The transformer settings (TRANSFORMATION-COM-SPEC-PROPSS, AUTOSAR 4.2 and later); never null,
        /// created on first access.
        /// </summary>
        public TransformationComSpecPropsCollection TransformationComSpecPropss
        {
            get
            {
                if (_transformationComSpecPropss == null)
                {
                    _transformationComSpecPropss = new TransformationComSpecPropsCollection(this);
                }
                return _transformationComSpecPropss;
            }
        }

        /// <summary>
        /// Backing field for TransformationComSpecPropss, created lazily in the same way.
        /// </summary>
        private TransformationComSpecPropsCollection _transformationComSpecPropss;

        /// <summary>
        /// Writes the content of an object as XML child node to the specified XmlWriter.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty collection writes no wrapper at all, so a document read with an empty
            // wrapper is written back without it.
            if (CompositeNetworkRepresentations.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.NamespaceUrl);
                // Each item gets its own COMPOSITE-NETWORK-REPRESENTATION element inside the
                // wrapper.
                foreach (ICompositeNetworkRepresentation item in CompositeNetworkRepresentations)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // References whose TargetPath is null or empty are omitted.
            if ((DataElementRef != null) && (!string.IsNullOrEmpty(DataElementRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ExternalReplacementRef != null) && (!string.IsNullOrEmpty(ExternalReplacementRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("EXTERNAL-REPLACEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                ExternalReplacementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasHandleOutOfRange)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the member name become hyphens, and ReadFromXml reverses the
                // swap; a member named A_B is written as A-B and parsed back as A_B.
                xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasHandleOutOfRangeStatus)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE-STATUS", XmlFormatHelpers.NamespaceUrl);
                // Unlike HANDLE-OUT-OF-RANGE, the member name is written unchanged, and
                // ReadFromXml parses it unchanged as well, so both sides agree.
                xmlWriter.WriteString(HandleOutOfRangeStatus.ToString());
                xmlWriter.WriteEndElement();
            }
            if (MaxDeltaCounterInit != null)
            {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", XmlFormatHelpers.NamespaceUrl);
                MaxDeltaCounterInit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                NetworkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written once CreateReceptionProps has run, even when the props object it returned
            // was never filled in.
            if (ReceptionProps != null)
            {
                xmlWriter.WriteStartElement("RECEPTION-PROPS", XmlFormatHelpers.NamespaceUrl);
                ReceptionProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransformationComSpecPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.NamespaceUrl);
                foreach (IDescribable item in TransformationComSpecPropss)
                {
                    // The tag follows the item's runtime type: an
                    // EndToEndTransformationComSpecProps gets the end-to-end tag and any other
                    // item the user-defined tag, which ReadFromXml maps back to the matching
                    // AddNew method.
                    xmlWriter.WriteStartElement(item is EndToEndTransformationComSpecProps ? "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS" : "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (UsesEndToEndProtection != null)
            {
                xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.NamespaceUrl);
                UsesEndToEndProtection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly; a null queue length leaves the element out.
            if (_queueLength != null)
            {
                xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(QueueLength);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of an object as XML child node from the specified XmlReader.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
            // return to element node
            xmlReader.MoveToElement();
            // A self-closing element has no children, so the reader stays on it for the caller to
            // advance.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
            {
                // A self-closing wrapper adds no items; the Read after this block then moves past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                    {
                        CompositeNetworkRepresentations.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the last item only the wrapper's own end tag may follow; an unexpected
                    // child element is reported here.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMPOSITE-NETWORK-REPRESENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPOSITE-NETWORK-REPRESENTATIONS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper, to the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                DataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXTERNAL-REPLACEMENT-REF")
            {
                ExternalReplacementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An element with separate start and end tags and nothing between them passes
                    // this test; any other node, such as a nested element, is reported.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // so the Read below moves past the element; Enum.Parse throws when the text,
                    // after hyphens become underscores, names no member.
                    HandleOutOfRange = (HandleOutOfRangeEnum)System.Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE-STATUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed without the hyphen-to-underscore swap, matching how WriteAsXml writes
                    // this value.
                    HandleOutOfRangeStatus = (HandleOutOfRangeStatusEnum)System.Enum.Parse(typeof(HandleOutOfRangeStatusEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT")
            {
                // A new object replaces any existing one and is linked to this com spec through
                // the setter before its content is read.
                MaxDeltaCounterInit = new PositiveIntegerValueVariationPoint();
                MaxDeltaCounterInit.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                NetworkRepresentation = new SwDataDefProps();
                NetworkRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECEPTION-PROPS")
            {
                // Fresh reception props replace any set before reading began and are then filled
                // from the element.
                CreateReceptionProps().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Children are dispatched by name; an unknown name ends the loop with the
                    // reader still on it, and the end-tag check below reports it.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            // Each item is added to the collection first and then filled from its
                            // element.
                            TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps().ReadFromXml(xmlReader);
                        }
                        else if (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps().ReadFromXml(xmlReader);
                        }
                        else
                        {
                            break;
                        }
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TRANSFORMATION-COM-SPEC-PROPSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRANSFORMATION-COM-SPEC-PROPSS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
            {
                UsesEndToEndProtection = new BooleanValueVariationPoint();
                UsesEndToEndProtection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "QUEUE-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the QueueLength setter, so text that fails the positive-integer
                    // check throws AutosarArgumentOutOfRangeException during reading.
                    QueueLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Only this element's end tag may follow the last known child; for example, a
            // QUEUE-LENGTH placed before DATA-ELEMENT-REF is read, but the reader then stops on
            // DATA-ELEMENT-REF and this check reports it.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion Regions 
    }
}
