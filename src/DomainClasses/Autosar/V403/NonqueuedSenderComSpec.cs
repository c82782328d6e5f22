/*
 * Models a non-queued sender communication specification and reads and writes it as AUTOSAR XML.
 * Child objects set through properties or through the AddNew and Create methods get this object as
 * their parent. The optional enum value carries a separate Has flag because an enum cannot be
 * null. The initial value is a single slot, and typed properties such as ArrayValueSpecification
 * see it through a cast. WriteAsXml and ReadFromXml share a fixed element order: the reader checks
 * each element name once, in the order the writer emits them, so a change on one side needs the
 * same change on the other.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class NonqueuedSenderComSpec : AutosarObject, INonqueuedSenderComSpec, ISenderComSpec, IPPortPrototype_ProvidedComSpec, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        /// <summary>
        /// Created on the first read of DataElementRef, so that property never returns null.
        /// </summary>
        private VariableDataPrototypeObjectRef _dataElementRef;
        /// <summary>
        /// Meaningful only while _hasHandleOutOfRange is true; an enum has no null, so the flag
        /// records whether a value was ever assigned.
        /// </summary>
        private HandleOutOfRangeEnum _handleOutOfRange;
        private bool _hasHandleOutOfRange;
        private SwDataDefProps _networkRepresentation;
        private TransmissionAcknowledgementRequest _transmissionAcknowledge;
        private TransmissionComSpecProps _transmissionProps;
        private BooleanValueVariationPoint _usesEndToEndProtection;
        /// <summary>
        /// The one slot behind InitValue and behind every typed view from
        /// ApplicationValueSpecification to TextValueSpecification, so at most one value kind is
        /// held at a time.
        /// </summary>
        private INonqueuedSenderComSpec_InitValue _initValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="NonqueuedSenderComSpec"/> class. The initial state conforms to the initial state as described by the application domain.
        /// </summary>
        public NonqueuedSenderComSpec()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NonqueuedSenderComSpec"/> class. The initial state conforms to the initial state as described by the application domain.
        /// </summary>
        /// <param name="parent">A parent AUTOSAR object.</param>
        public NonqueuedSenderComSpec(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Created on first access with this object as parent. WriteAsXml does not write a
        /// reference whose TargetPath is empty, so an untouched reference produces no output.
        /// </summary>
        public VariableDataPrototypeObjectRef DataElementRef
        {
            get
            {
                if (_dataElementRef == null)
                {
                    _dataElementRef = new VariableDataPrototypeObjectRef(this);
                }
                return _dataElementRef;
            }
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException, so callers
        /// test HasHandleOutOfRange first. Assigning a value also sets that flag.
        /// </summary>
        public HandleOutOfRangeEnum HandleOutOfRange
        {
            get
            {
                if (!HasHandleOutOfRange)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
                }
                return _handleOutOfRange;
            }
            set
            {
                _handleOutOfRange = value;
                HasHandleOutOfRange = true;
            }
        }

        /// <summary>
        /// Setting this to false makes the getter throw and makes WriteAsXml omit the element. The
        /// stored enum value stays in the field until the next assignment.
        /// </summary>
        public bool HasHandleOutOfRange
        {
            get { return _hasHandleOutOfRange; }
            set { _hasHandleOutOfRange = value; }
        }

        /// <summary>
        /// The setter claims a non-null object by setting its ParentElement. Assigning null empties
        /// the property and leaves the previous child's ParentElement as it was.
        /// </summary>
        public SwDataDefProps NetworkRepresentation
        {
            get { return _networkRepresentation; }
            set
            {
                _networkRepresentation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same parenting rule as NetworkRepresentation: a non-null value gets this object as
        /// ParentElement.
        /// </summary>
        public TransmissionAcknowledgementRequest TransmissionAcknowledge
        {
            get { return _transmissionAcknowledge; }
            set
            {
                _transmissionAcknowledge = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The transmission properties (TRANSMISSION-PROPS, AUTOSAR 4.1 and later); null when not set.
        /// </summary>
        public ITransmissionComSpecProps TransmissionProps
        {
            // There is no setter. CreateTransmissionProps is the only way this becomes non-null,
            // and nothing here sets it back to null.
            get { return _transmissionProps; }
        }

        /// <summary>
        /// Replaces any existing transmission properties with fresh empty ones.
        /// </summary>
        public ITransmissionComSpecProps CreateTransmissionProps()
        {
            // The parent is passed through the constructor instead of ParentElement. Any earlier
            // instance is dropped, so each TRANSMISSION-PROPS element read gets a fresh object.
            _transmissionProps = new TransmissionComSpecProps(this);
            return _transmissionProps;
        }

        public BooleanValueVariationPoint UsesEndToEndProtection
        {
            get { return _usesEndToEndProtection; }
            set
            {
                _usesEndToEndProtection = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Accepts any value specification kind and parents it like the other child setters. Kinds
        /// that have no typed property here, such as NotAvailableValueSpecification, can only
        /// arrive through this setter or through ReadFromXml.
        /// </summary>
        public INonqueuedSenderComSpec_InitValue InitValue
        {
            get { return _initValue; }
            set
            {
                _initValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Typed views over InitValue. A getter returns null when InitValue holds another kind, and
        /// a setter replaces InitValue whatever it held, so assigning null through any of them
        /// clears the initial value. Example: with a ConstantReference stored,
        /// ArrayValueSpecification reads null, and setting it to a new array drops the reference.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            get { return InitValue as ApplicationValueSpecification; }
            set { InitValue = value; }
        }

        public ArrayValueSpecification ArrayValueSpecification
        {
            get { return InitValue as ArrayValueSpecification; }
            set { InitValue = value; }
        }

        public ConstantReference ConstantReference
        {
            get { return InitValue as ConstantReference; }
            set { InitValue = value; }
        }

        public NumericalValueSpecification NumericalValueSpecification
        {
            get { return InitValue as NumericalValueSpecification; }
            set { InitValue = value; }
        }

        public RecordValueSpecification RecordValueSpecification
        {
            get { return InitValue as RecordValueSpecification; }
            set { InitValue = value; }
        }

        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get { return InitValue as ReferenceValueSpecification; }
            set { InitValue = value; }
        }

        public TextValueSpecification TextValueSpecification
        {
            get { return InitValue as TextValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Each AddNew method builds an empty child and stores it through the matching setter, so
        /// its parent is set, then returns it. An existing child in that slot is replaced, not
        /// merged.
        /// </summary>
        public SwDataDefProps AddNewNetworkRepresentation()
        {
            NetworkRepresentation = new SwDataDefProps();
            return NetworkRepresentation;
        }

        public TransmissionAcknowledgementRequest AddNewTransmissionAcknowledge()
        {
            TransmissionAcknowledge = new TransmissionAcknowledgementRequest();
            return TransmissionAcknowledge;
        }

        public BooleanValueVariationPoint AddNewUsesEndToEndProtection()
        {
            UsesEndToEndProtection = new BooleanValueVariationPoint();
            return UsesEndToEndProtection;
        }

        /// <summary>
        /// All of these write the shared InitValue slot, so calling AddNewArrayValueSpecification
        /// after AddNewApplicationValueSpecification leaves only the array.
        /// </summary>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }

        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }

        public ConstantReference AddNewConstantReference()
        {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }

        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }

        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }

        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }

        public TextValueSpecification AddNewTextValueSpecification()
        {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }

        /// <summary>
        /// Visits this object, then each non-null child one level deeper. The depth check comes
        /// before every child: starting from CurrentLevel 0 with MaxLevel 1, the level becomes 1
        /// and no child is visited. The decrement at the end restores the caller's level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<NonqueuedSenderComSpec>(this);
            visitor.CurrentLevel += 1;
            // The DataElementRef getter creates the reference when needed, so the visitor reaches
            // a reference even if none was set.
            if (visitor.CurrentLevel < visitor.MaxLevel && DataElementRef != null)
            {
                DataElementRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && NetworkRepresentation != null)
            {
                NetworkRepresentation.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TransmissionAcknowledge != null)
            {
                TransmissionAcknowledge.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && UsesEndToEndProtection != null)
            {
                UsesEndToEndProtection.AcceptVisitor(visitor);
            }
            // Only the shared InitValue slot is visited here, whatever kind of value it holds.
            if (visitor.CurrentLevel < visitor.MaxLevel && InitValue != null)
            {
                InitValue.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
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
                    _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
                }
                return _compositeNetworkRepresentations;
            }
        }

        /// <summary>
        /// Backing field for CompositeNetworkRepresentations; only that getter assigns it.
        /// </summary>
        private CompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

        /// <summary>
        /// Writes only the inside of this element, because the caller opens and closes it. Each
        /// child is wrapped the same way: this method writes the child's tags and the child writes
        /// its content. Elements follow the order that ReadFromXml expects, and parts that are
        /// absent or empty are skipped.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first, ahead of every child element opened below.
            base.WriteAsXml(xmlWriter);
            // Reading Count creates the collection if it is missing. An empty collection writes no
            // wrapper element at all.
            if (CompositeNetworkRepresentations.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (ICompositeNetworkRepresentation item in CompositeNetworkRepresentations)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path counts as unset, which also covers the empty
            // reference the getter creates lazily.
            if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasHandleOutOfRange)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens, so a member named
                // A_B is written as A-B; ReadFromXml applies the reverse.
                xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                NetworkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransmissionAcknowledge != null)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.NamespaceUrl);
                TransmissionAcknowledge.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransmissionProps != null)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-PROPS", XmlFormatHelpers.NamespaceUrl);
                TransmissionProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UsesEndToEndProtection != null)
            {
                xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.NamespaceUrl);
                UsesEndToEndProtection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // INIT-VALUE wraps one inner element named after the runtime type of InitValue. These
            // are separate ifs, not else-ifs, and a value whose type matches none of them produces
            // an INIT-VALUE element with nothing inside.
            if (InitValue != null)
            {
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the element itself when it is empty. The caller then calls Read to move past it,
        /// exactly as this method does after each child. Children must come in the writer's order,
        /// because each name is checked once and never looped back to.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; every other attribute is passed over.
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
            // Returns from the attributes to the element node, so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();
            // An empty element has no content or end tag, so the reader stays on it and nothing
            // more is read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child node. Each check below matches only if the previous part
            // left the reader on the next sibling.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each item reads itself up to its own end tag, and the Read after it steps to
                    // the next sibling. The loop therefore stops at the first node that is not an
                    // item.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                    {
                        CompositeNetworkRepresentations.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMPOSITE-NETWORK-REPRESENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPOSITE-NETWORK-REPRESENTATIONS'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the wrapper itself when it was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                // Reads into the lazily created reference instead of a new object.
                DataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
            {
                // For an empty element no value is assigned, so HasHandleOutOfRange keeps its
                // previous state.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // which the Read below skips. Enum.Parse throws ArgumentException for a name
                    // the enum does not define.
                    HandleOutOfRange = (HandleOutOfRangeEnum)Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                // The new object is assigned before it reads, so its parent is already set while
                // it reads.
                NetworkRepresentation = new SwDataDefProps();
                NetworkRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE")
            {
                TransmissionAcknowledge = new TransmissionAcknowledgementRequest();
                TransmissionAcknowledge.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-PROPS")
            {
                // Replaces any earlier transmission properties with a fresh instance before
                // reading.
                CreateTransmissionProps().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
            {
                UsesEndToEndProtection = new BooleanValueVariationPoint();
                UsesEndToEndProtection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // Moves into the wrapper, onto its inner value element.
                xmlReader.Read();
                // These checks run in sequence without else. After one value is read, the reader
                // sits on the next node, and the remaining checks and the end check below examine
                // that node.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    InitValue = new ApplicationValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    InitValue = new ArrayValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    InitValue = new ConstantReference();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    InitValue = new NumericalValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new CompositeRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new ApplicationRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new NumericalRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                {
                    InitValue = new NotAvailableValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    InitValue = new RecordValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                {
                    InitValue = new ReferenceValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    InitValue = new TextValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Anything left before the wrapper's end tag, such as an unknown value kind,
                // reaches this check and is passed to HandleXmlFormatError.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
                }
                xmlReader.Read();
            }
            // A child that is unknown or out of the writer's order is left unread and ends up here
            // instead of the expected end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Creates the child element TransmissionAcknowledge and returns it, as <see cref="AddNewTransmissionAcknowledge" /> does.
        /// </summary>
        public TransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
        {
            return AddNewTransmissionAcknowledge();
        }
    }
}
