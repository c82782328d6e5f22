/*
 * Models one receiver communication specification: two references to data prototypes, a few
 * optional enum, number and text settings, several owned child objects, one init value that can be
 * any of several value-specification kinds, and two lazily created collections. Each child
 * assigned through a setter gets this object as its ParentElement. The typed init-value properties
 * are views over the one InitValue slot. WriteAsXml writes the base content and then every present
 * child in a fixed element order. ReadFromXml reads them back in that same order in a single
 * forward pass, and AcceptVisitor walks the owned children up to the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// Optional scalars are stored as a value field plus a Has flag, because an enum or a double
    /// cannot be null. Reference-typed children use null to mean absent, and the two references are
    /// never null once read.
    /// </summary>
    public class NonqueuedReceiverComSpec : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, INonqueuedReceiverComSpec, IReceiverComSpec, IRPortPrototype_RequiredComSpec, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>
        /// Created on first read of DataElementRef and never reset, so it is non-null after any
        /// access; WriteAsXml judges whether it is present by its TargetPath instead.
        /// </summary>
        private VariableDataPrototypeObjectRef _dataElementRef;
        private AutosarDataPrototypeObjectRef _externalReplacementRef;
        /// <summary>
        /// Meaningful only while _hasHandleOutOfRange is true; the enum field alone cannot tell an
        /// assigned default member from a value that was never set.
        /// </summary>
        private HandleOutOfRangeEnum _handleOutOfRange;
        private bool _hasHandleOutOfRange;
        /// <summary>
        /// Paired with _hasHandleOutOfRangeStatus in the same way; WriteAsXml writes it under its
        /// plain enum name, without the underscore-to-hyphen swap used for HandleOutOfRange.
        /// </summary>
        private HandleOutOfRangeStatusEnum _handleOutOfRangeStatus;
        private bool _hasHandleOutOfRangeStatus;
        private PositiveIntegerValueVariationPoint _maxDeltaCounterInit;
        private SwDataDefProps _networkRepresentation;
        /// <summary>
        /// Has no public setter; CreateReceptionProps is the only code that assigns it, and that
        /// includes ReadFromXml when it meets RECEPTION-PROPS.
        /// </summary>
        private ReceptionComSpecProps _receptionProps;
        private BooleanValueVariationPoint _usesEndToEndProtection;
        private double _aliveTimeout;
        /// <summary>
        /// Needed because 0.0 is a legal timeout, so only this flag tells an assigned zero apart
        /// from an unset value.
        /// </summary>
        private bool _hasAliveTimeout;
        /// <summary>
        /// This field and _handleNeverReceived hold a boolean as text that the setter has checked;
        /// null means absent, and WriteAsXml tests the fields directly for that.
        /// </summary>
        private string _enableUpdate;
        private DataFilter _filter;
        private string _handleNeverReceived;
        private HandleTimeoutEnum _handleTimeoutType;
        private bool _hasHandleTimeoutType;
        /// <summary>
        /// Single slot for whichever value-specification kind is in use; all the typed properties
        /// below read and write only this field.
        /// </summary>
        private INonqueuedReceiverComSpec_InitValue _initValue;
        
        /// <summary>
        /// Leaves every field at its default, so no Has flag is set and no child object exists
        /// until one is assigned, added or read.
        /// </summary>
        public NonqueuedReceiverComSpec() {
        }
        
        /// <summary>
        /// Hands the parent to the base class; the lazily created references below pass this object
        /// as their owner, not this parent.
        /// </summary>
        public NonqueuedReceiverComSpec(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// There is no setter, so the reference is edited in place through its own members. Reading
        /// the property from AcceptVisitor, WriteAsXml or ReadFromXml is enough to create it.
        /// </summary>
        public VariableDataPrototypeObjectRef DataElementRef {
            get {
                if ((this._dataElementRef == null)) {
                    this._dataElementRef = new VariableDataPrototypeObjectRef(this);
                }
                return this._dataElementRef;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as DataElementRef: created with this object as owner on first read and
        /// kept from then on.
        /// </summary>
        public AutosarDataPrototypeObjectRef ExternalReplacementRef {
            get {
                if ((this._externalReplacementRef == null)) {
                    this._externalReplacementRef = new AutosarDataPrototypeObjectRef(this);
                }
                return this._externalReplacementRef;
            }
        }
        
        /// <summary>
        /// Throws AutosarPropertyValueNotSetException until a value has been assigned or
        /// HasHandleOutOfRange has been set true; test the flag first, as WriteAsXml does.
        /// </summary>
        public HandleOutOfRangeEnum HandleOutOfRange {
            get {
                if ((this.HasHandleOutOfRange == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'NonqueuedReceiverComSpec.HandleOutOfRange\' failed. " +
                            "A value must be assigned first.");
                }
                return this._handleOutOfRange;
            }
            set {
                this._handleOutOfRange = value;
                // Assigning any value, even the enum's default member, marks the property as
                // present.
                this.HasHandleOutOfRange = true;
            }
        }
        
        /// <summary>
        /// Setting this false makes the value count as absent, so the getter throws and WriteAsXml
        /// skips it, but the stored enum is not cleared. Setting it true without assigning exposes
        /// the last stored value or the enum default.
        /// </summary>
        public bool HasHandleOutOfRange {
            get {
                return this._hasHandleOutOfRange;
            }
            set {
                this._hasHandleOutOfRange = value;
            }
        }
        
        /// <summary>
        /// Same guarded pattern as HandleOutOfRange: the getter throws until a value is assigned or
        /// the flag is set.
        /// </summary>
        public HandleOutOfRangeStatusEnum HandleOutOfRangeStatus {
            get {
                if ((this.HasHandleOutOfRangeStatus == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'NonqueuedReceiverComSpec.HandleOutOfRangeStatus\' fa" +
                            "iled. A value must be assigned first.");
                }
                return this._handleOutOfRangeStatus;
            }
            set {
                this._handleOutOfRangeStatus = value;
                this.HasHandleOutOfRangeStatus = true;
            }
        }
        
        public bool HasHandleOutOfRangeStatus {
            get {
                return this._hasHandleOutOfRangeStatus;
            }
            set {
                this._hasHandleOutOfRangeStatus = value;
            }
        }
        
        /// <summary>
        /// Owned child. The getter returns null when absent, and AddNewMaxDeltaCounterInit or
        /// ReadFromXml create one.
        /// </summary>
        public PositiveIntegerValueVariationPoint MaxDeltaCounterInit {
            get {
                return this._maxDeltaCounterInit;
            }
            set {
                this._maxDeltaCounterInit = value;
                // A non-null child gets this object as ParentElement. Assigning null only drops
                // the reference; the old child's ParentElement is left as it was.
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same owned-child pattern: a non-null assignment reparents the value to this object, and
        /// null means absent.
        /// </summary>
        public SwDataDefProps NetworkRepresentation {
            get {
                return this._networkRepresentation;
            }
            set {
                this._networkRepresentation = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same owned-child pattern; WriteAsXml writes it after the TRANSFORMATION-COM-SPEC-PROPSS
        /// collection and before ALIVE-TIMEOUT.
        /// </summary>
        public BooleanValueVariationPoint UsesEndToEndProtection {
            get {
                return this._usesEndToEndProtection;
            }
            set {
                this._usesEndToEndProtection = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Guarded like the enum properties: the getter throws AutosarPropertyValueNotSetException
        /// until a value has been set. Any double is stored unchecked, including negative values.
        /// </summary>
        public double AliveTimeout {
            get {
                if ((this.HasAliveTimeout == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'NonqueuedReceiverComSpec.AliveTimeout\' failed. A va" +
                            "lue must be assigned first.");
                }
                return this._aliveTimeout;
            }
            set {
                this._aliveTimeout = value;
                this.HasAliveTimeout = true;
            }
        }
        
        /// <summary>
        /// Clearing this flag hides the timeout from the getter and from WriteAsXml without
        /// resetting _aliveTimeout.
        /// </summary>
        public bool HasAliveTimeout {
            get {
                return this._hasAliveTimeout;
            }
            set {
                this._hasAliveTimeout = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored text unchanged, or null when nothing has been assigned.
        /// </summary>
        public string EnableUpdate {
            get {
                return this._enableUpdate;
            }
            set {
                // DomainClassHelpers.CheckBooleanFacets decides which strings are accepted. A
                // rejected value throws AutosarArgumentOutOfRangeException and leaves the previous
                // value in place, because the field is written only after the check.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property NonqueuedReceiverComSpec.EnableUpdate is invalid or out of" +
                            " range.");
                }
                this._enableUpdate = value;
            }
        }
        
        public DataFilter Filter {
            get {
                return this._filter;
            }
            set {
                this._filter = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Text-valued like EnableUpdate; the getter returns null when absent, and WriteAsXml then
        /// writes no element.
        /// </summary>
        public string HandleNeverReceived {
            get {
                return this._handleNeverReceived;
            }
            set {
                // Same validation as EnableUpdate, so reading an unacceptable
                // HANDLE-NEVER-RECEIVED text from XML throws out of ReadFromXml.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property NonqueuedReceiverComSpec.HandleNeverReceived is invalid or" +
                            " out of range.");
                }
                this._handleNeverReceived = value;
            }
        }
        
        /// <summary>
        /// Guarded enum; WriteAsXml and ReadFromXml use its member names unchanged, without the
        /// hyphen swap.
        /// </summary>
        public HandleTimeoutEnum HandleTimeoutType {
            get {
                if ((this.HasHandleTimeoutType == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'NonqueuedReceiverComSpec.HandleTimeoutType\' failed. A" +
                            " value must be assigned first.");
                }
                return this._handleTimeoutType;
            }
            set {
                this._handleTimeoutType = value;
                this.HasHandleTimeoutType = true;
            }
        }
        
        public bool HasHandleTimeoutType {
            get {
                return this._hasHandleTimeoutType;
            }
            set {
                this._hasHandleTimeoutType = value;
            }
        }
        
        /// <summary>
        /// Holds any init-value kind behind the interface; a non-null assignment reparents the
        /// value to this object.
        /// </summary>
        public INonqueuedReceiverComSpec_InitValue InitValue {
            get {
                return this._initValue;
            }
            set {
                this._initValue = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Typed view over InitValue: the getter returns null when InitValue is empty or holds
        /// another kind. The setter writes InitValue directly, so assigning null here clears
        /// InitValue even when it held an ArrayValueSpecification.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification {
            get {
                return (this.InitValue as ApplicationValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        public ArrayValueSpecification ArrayValueSpecification {
            get {
                return (this.InitValue as ArrayValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        /// <summary>
        /// Setting this replaces an init value of any other kind, because every typed property
        /// shares the one slot.
        /// </summary>
        public ConstantReference ConstantReference {
            get {
                return (this.InitValue as ConstantReference);
            }
            set {
                this.InitValue = value;
            }
        }
        
        public NumericalValueSpecification NumericalValueSpecification {
            get {
                return (this.InitValue as NumericalValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        public RecordValueSpecification RecordValueSpecification {
            get {
                return (this.InitValue as RecordValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        public ReferenceValueSpecification ReferenceValueSpecification {
            get {
                return (this.InitValue as ReferenceValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        /// <summary>
        /// ReadFromXml can also produce CompositeRuleBasedValueSpecification,
        /// ApplicationRuleBasedValueSpecification, NumericalRuleBasedValueSpecification and
        /// NotAvailableValueSpecification. None of these has a typed view here, so read them
        /// through InitValue.
        /// </summary>
        public TextValueSpecification TextValueSpecification {
            get {
                return (this.InitValue as TextValueSpecification);
            }
            set {
                this.InitValue = value;
            }
        }
        
        /// <summary>
        /// Each AddNew method replaces the current child with a fresh empty instance through the
        /// property setter, so ParentElement is set, and returns it. The old child and its content
        /// are discarded, not merged.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewMaxDeltaCounterInit() {
            this.MaxDeltaCounterInit = new PositiveIntegerValueVariationPoint();
            return this.MaxDeltaCounterInit;
        }
        
        public SwDataDefProps AddNewNetworkRepresentation() {
            this.NetworkRepresentation = new SwDataDefProps();
            return this.NetworkRepresentation;
        }
        
        public BooleanValueVariationPoint AddNewUsesEndToEndProtection() {
            this.UsesEndToEndProtection = new BooleanValueVariationPoint();
            return this.UsesEndToEndProtection;
        }
        
        public DataFilter AddNewFilter() {
            this.Filter = new DataFilter();
            return this.Filter;
        }
        
        /// <summary>
        /// Assigns through the typed property, which replaces InitValue of any kind, then reads
        /// back through the same typed view, which yields the new instance.
        /// </summary>
        public ApplicationValueSpecification AddNewApplicationValueSpecification() {
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }
        
        public ArrayValueSpecification AddNewArrayValueSpecification() {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }
        
        public ConstantReference AddNewConstantReference() {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }
        
        public NumericalValueSpecification AddNewNumericalValueSpecification() {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }
        
        public RecordValueSpecification AddNewRecordValueSpecification() {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }
        
        public ReferenceValueSpecification AddNewReferenceValueSpecification() {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }
        
        public TextValueSpecification AddNewTextValueSpecification() {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }
        
        /// <summary>
        /// Reports this object to the visitor first, then raises CurrentLevel for the children and
        /// lowers it again at the end. A child is visited only while the raised level is still
        /// below MaxLevel.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            visitor.Visit<NonqueuedReceiverComSpec>(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Example: if CurrentLevel is 0 on entry and MaxLevel is 1, the level becomes 1 after
            // Visit and 1 < 1 fails, so only this object is visited; with MaxLevel 2 the direct
            // children are visited as well.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.DataElementRef != null))) {
                this.DataElementRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ExternalReplacementRef != null))) {
                this.ExternalReplacementRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.MaxDeltaCounterInit != null))) {
                this.MaxDeltaCounterInit.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.NetworkRepresentation != null))) {
                this.NetworkRepresentation.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UsesEndToEndProtection != null))) {
                this.UsesEndToEndProtection.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Filter != null))) {
                this.Filter.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.InitValue != null))) {
                this.InitValue.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this object are checked at the
            // same depth as it was.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// The composite network representations (COMPOSITE-NETWORK-REPRESENTATIONS, AUTOSAR 4.1 and
        /// later); never null, created on first access.
        /// </summary>
        public CompositeNetworkRepresentationCollection CompositeNetworkRepresentations
        {
            get
            {
                // WriteAsXml and ReadFromXml reach the collection through this property, so
                // serializing creates it even when nothing is ever added.
                if (_compositeNetworkRepresentations == null)
                {
                    _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
                }
                return _compositeNetworkRepresentations;
            }
        }

        private CompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

        /// <summary>
        /// The transformer settings (TRANSFORMATION-COM-SPEC-PROPSS, AUTOSAR 4.2 and later); never null,
        /// created on first access.
        /// </summary>
        public TransformationComSpecPropsCollection TransformationComSpecPropss
        {
            get
            {
                // Same lazy creation as CompositeNetworkRepresentations, with this object passed
                // as the collection's owner.
                if (_transformationComSpecPropss == null)
                {
                    _transformationComSpecPropss = new TransformationComSpecPropsCollection(this);
                }
                return _transformationComSpecPropss;
            }
        }

        private TransformationComSpecPropsCollection _transformationComSpecPropss;

        /// <summary>
        /// Writes only the content of this object. The caller opens and closes its element, in the
        /// same way that this method wraps each child's WriteAsXml in a start and an end element.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter) {
            // Base content comes first, then the children in the order ReadFromXml expects. Moving
            // a block here without matching the reader breaks round trips, because the reader
            // ignores elements that are out of order.
            base.WriteAsXml(xmlWriter);
            // With zero items no COMPOSITE-NETWORK-REPRESENTATIONS wrapper is written at all,
            // rather than an empty one.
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
            // A reference counts as present only with a non-empty TargetPath, since its getter
            // never returns null.
            if (((this.DataElementRef != null) 
                        && (string.IsNullOrEmpty(this.DataElementRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((this.ExternalReplacementRef != null) 
                        && (string.IsNullOrEmpty(this.ExternalReplacementRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("EXTERNAL-REPLACEMENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.ExternalReplacementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.HasHandleOutOfRange == true)) {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // The XML text has hyphens where the enum member names have underscores, so they
                // are swapped here and swapped back in ReadFromXml.
                xmlWriter.WriteString(this.HandleOutOfRange.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.HasHandleOutOfRangeStatus == true)) {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE-STATUS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.HandleOutOfRangeStatus.ToString());
                xmlWriter.WriteEndElement();
            }
            if ((this.MaxDeltaCounterInit != null)) {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.MaxDeltaCounterInit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.NetworkRepresentation != null)) {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.NetworkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ReceptionProps != null)) {
                xmlWriter.WriteStartElement("RECEPTION-PROPS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.ReceptionProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written between RECEPTION-PROPS and USES-END-TO-END-PROTECTION, the same position at
            // which ReadFromXml looks for it.
            if (TransformationComSpecPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.NamespaceUrl);
                foreach (IDescribable item in TransformationComSpecPropss)
                {
                    // The element name is chosen by runtime type: an
                    // EndToEndTransformationComSpecProps gets its own name, and every other item
                    // is written as the user-defined kind.
                    xmlWriter.WriteStartElement(item is EndToEndTransformationComSpecProps ? "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS" : "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.UsesEndToEndProtection != null)) {
                xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.UsesEndToEndProtection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.HasAliveTimeout == true)) {
                xmlWriter.WriteStartElement("ALIVE-TIMEOUT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // DomainClassHelpers.Float64ToString formats the double, and ReadFromXml parses it
                // back with XmlReader.ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.AliveTimeout));
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than a Has flag, so an empty string still counts as present
            // and writes an empty ENABLE-UPDATE element.
            if ((this._enableUpdate != null)) {
                xmlWriter.WriteStartElement("ENABLE-UPDATE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.EnableUpdate);
                xmlWriter.WriteEndElement();
            }
            if ((this.Filter != null)) {
                xmlWriter.WriteStartElement("FILTER", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.Filter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._handleNeverReceived != null)) {
                xmlWriter.WriteStartElement("HANDLE-NEVER-RECEIVED", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.HandleNeverReceived);
                xmlWriter.WriteEndElement();
            }
            if ((this.HasHandleTimeoutType == true)) {
                xmlWriter.WriteStartElement("HANDLE-TIMEOUT-TYPE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.HandleTimeoutType.ToString());
                xmlWriter.WriteEndElement();
            }
            // INIT-VALUE wraps an inner element named after InitValue's runtime type. Each check
            // is an independent if, and each one wraps the same InitValue.WriteAsXml call.
            if ((this.InitValue != null)) {
                xmlWriter.WriteStartElement("INIT-VALUE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                if ((this.InitValue is ApplicationValueSpecification)) {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is ArrayValueSpecification)) {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is ConstantReference)) {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is NumericalValueSpecification)) {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is CompositeRuleBasedValueSpecification)) {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is ApplicationRuleBasedValueSpecification)) {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is NumericalRuleBasedValueSpecification)) {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is NotAvailableValueSpecification)) {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is RecordValueSpecification)) {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is ReferenceValueSpecification)) {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.InitValue is TextValueSpecification)) {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes INIT-VALUE; if no listed type matched, the wrapper is written with no
                // inner element.
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the matching end
        /// element, or on the element itself when it is empty. That is why callers, this method
        /// included for its own children, call Read once after it returns.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader) {
            // Only the S and T attributes are taken; every other attribute is passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                }
            }
            // Returns from the attributes to the element itself, so that IsEmptyElement and Read
            // act on the element.
            xmlReader.MoveToElement();
            // An empty element has no children, so every property keeps the value it had before
            // the call.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // Steps onto the first child. Each block below checks for its own element name and, on
            // a match, consumes that element and advances, so an absent optional element just
            // falls through to the next check.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
            {
                // An empty wrapper adds nothing, and the Read after this block steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                    {
                        // AddNew supplies a collection entry that then reads itself, and the Read
                        // that follows moves past that child's end tag.
                        CompositeNetworkRepresentations.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on the wrapper's end tag; an unexpected
                    // child name leaves it on a start tag and is handed to HandleXmlFormatError.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMPOSITE-NETWORK-REPRESENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPOSITE-NETWORK-REPRESENTATIONS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the wrapper itself when it was empty.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-ELEMENT-REF"))) {
                // Reads into the lazily created reference in place instead of replacing it.
                this.DataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXTERNAL-REPLACEMENT-REF"))) {
                this.ExternalReplacementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE"))) {
                // For an empty HANDLE-OUT-OF-RANGE element nothing is assigned, and the Has flag
                // stays as it was.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Accepts either a text node or an immediate end tag; anything else, such as a
                    // nested element, is reported.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and stops on the end tag, and hyphens
                    // become underscores to undo the swap in WriteAsXml. Enum.Parse throws
                    // ArgumentException for text that names no member.
                    this.HandleOutOfRange = ((HandleOutOfRangeEnum)(System.Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                // Moves past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE-STATUS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed without the hyphen swap, which mirrors WriteAsXml writing this enum's
                    // plain name.
                    this.HandleOutOfRangeStatus = ((HandleOutOfRangeStatusEnum)(System.Enum.Parse(typeof(HandleOutOfRangeStatusEnum), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT"))) {
                // A new child is created for each MAX-DELTA-COUNTER-INIT that is read, so reading
                // replaces any existing child; the setter makes this object its parent.
                this.MaxDeltaCounterInit = new PositiveIntegerValueVariationPoint();
                this.MaxDeltaCounterInit.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NETWORK-REPRESENTATION"))) {
                this.NetworkRepresentation = new SwDataDefProps();
                this.NetworkRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RECEPTION-PROPS"))) {
                // CreateReceptionProps discards any existing reception properties, and the new
                // object then reads itself.
                this.CreateReceptionProps().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs while the reader sits on an element. A name that is neither known kind
                    // breaks out, and the end-tag check below reports it.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
                        {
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
                        // Steps past the item just read, onto the next item or the wrapper's end
                        // tag.
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TRANSFORMATION-COM-SPEC-PROPSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRANSFORMATION-COM-SPEC-PROPSS'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "USES-END-TO-END-PROTECTION"))) {
                this.UsesEndToEndProtection = new BooleanValueVariationPoint();
                this.UsesEndToEndProtection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ALIVE-TIMEOUT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // XmlReader.ReadContentAsDouble parses xs:double text, and malformed text
                    // throws FormatException instead of reaching HandleXmlFormatError.
                    this.AliveTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ENABLE-UPDATE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the EnableUpdate setter, so text that CheckBooleanFacets
                    // rejects throws AutosarArgumentOutOfRangeException while reading.
                    this.EnableUpdate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FILTER"))) {
                // Replaces any existing filter with a new one, which the setter reparents to this
                // object before it reads itself.
                this.Filter = new DataFilter();
                this.Filter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HANDLE-NEVER-RECEIVED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.HandleNeverReceived = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HANDLE-TIMEOUT-TYPE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse uses the text as is; text that names no HandleTimeoutEnum member
                    // throws ArgumentException.
                    this.HandleTimeoutType = ((HandleTimeoutEnum)(System.Enum.Parse(typeof(HandleTimeoutEnum), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INIT-VALUE"))) {
                // Moves onto the inner value element. The kinds are tested in the same order
                // WriteAsXml writes them, and a match replaces InitValue with a fresh instance of
                // that kind.
                xmlReader.Read();
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))) {
                    this.InitValue = new ApplicationValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))) {
                    this.InitValue = new ArrayValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "CONSTANT-REFERENCE"))) {
                    this.InitValue = new ConstantReference();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))) {
                    this.InitValue = new NumericalValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))) {
                    this.InitValue = new CompositeRuleBasedValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))) {
                    this.InitValue = new ApplicationRuleBasedValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))) {
                    this.InitValue = new NumericalRuleBasedValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))) {
                    this.InitValue = new NotAvailableValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))) {
                    this.InitValue = new RecordValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))) {
                    this.InitValue = new ReferenceValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))) {
                    this.InitValue = new TextValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // The inner value must be followed by INIT-VALUE's end tag; an unknown inner kind
                // leaves the reader on that element and is reported here.
                if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "INIT-VALUE"))) {
                    torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INIT-VALUE\'.");
                }
                // Steps past INIT-VALUE's end tag onto whatever follows it.
                xmlReader.Read();
            }
            // Every child must have been consumed in order, so an element that is out of place or
            // unknown leaves the reader on a start tag and is reported here. On success the reader
            // stays on this object's end tag for the caller to step past.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Creates the child element Filter and returns it, as <see cref="AddNewFilter" /> does.
        /// </summary>
        public DataFilter CreateFilter()
        {
            return AddNewFilter();
        }

        /// <summary>
        /// The reception properties (RECEPTION-PROPS, AUTOSAR 4.1 and later); null when not set.
        /// </summary>
        public IReceptionComSpecProps ReceptionProps
        {
            // Read-only, so reception properties can only be replaced as a whole through
            // CreateReceptionProps.
            get { return _receptionProps; }
        }

        /// <summary>
        /// Replaces any existing reception properties with fresh empty ones.
        /// </summary>
        public IReceptionComSpecProps CreateReceptionProps()
        {
            // Unlike the children assigned through setters, this one gets its parent through the
            // constructor.
            _receptionProps = new ReceptionComSpecProps(this);
            return _receptionProps;
        }
    }
}
