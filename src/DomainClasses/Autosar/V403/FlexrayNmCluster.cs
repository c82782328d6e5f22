/*
 * Holds a network-management cluster's settings as an object that checks values when they are
 * assigned, can be walked by a visitor, and can be written to and read back from XML. Integer and
 * boolean settings are stored as text and checked in their setters through DomainClassHelpers.
 * Each double setting has a Has flag, so an unassigned value can be told apart from zero. The
 * communication-cluster reference and the node collection are created on first access, with this
 * cluster as parent. WriteAsXml and ReadFromXml use one fixed element order, because the reader
 * matches each element at most once, in sequence.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Configuration of a FlexRay network management cluster with its NM nodes.
    /// </summary>
    public class FlexrayNmCluster : AutosarIdentifiableObject, IFlexrayNmCluster, INmConfig_NmCluster {
        
        /// <summary>
        /// Created by the CommunicationClusterRef getter on first access and parented to this
        /// cluster; it stays null only until that getter first runs.
        /// </summary>
        private CommunicationClusterObjectRef _communicationClusterRef;
        
        /// <summary>
        /// Channel id kept as the text that was assigned, so it is written back unchanged; null
        /// means unset and keeps NM-CHANNEL-ID out of the XML.
        /// </summary>
        private string _nmChannelId;
        
        /// <summary>
        /// Boolean kept as text, stored only after CheckBooleanFacets accepts it; null leaves
        /// NM-CHANNEL-SLEEP-MASTER unwritten.
        /// </summary>
        private string _nmChannelSleepMaster;
        
        /// <summary>
        /// One collection holds CAN, FlexRay and UDP nodes together; it is built by the NmNodes
        /// getter, which the short-name indexer also goes through.
        /// </summary>
        private INmCluster_NmNodesCollection _nmNodes;
        
        /// <summary>
        /// Boolean text behind NM-SYNCHRONIZING-NETWORK; null means the element is absent.
        /// </summary>
        private string _nmSynchronizingNetwork;
        
        /// <summary>
        /// Optional child; null keeps VARIATION-POINT out of the output, and the property setter
        /// makes this cluster its parent.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Positive-integer text behind NM-CAR-WAKE-UP-BIT-POSITION; null means unset.
        /// </summary>
        private string _nmCarWakeUpBitPosition;
        
        /// <summary>
        /// Boolean text behind NM-CAR-WAKE-UP-FILTER-ENABLED.
        /// </summary>
        private string _nmCarWakeUpFilterEnabled;
        
        /// <summary>
        /// Positive-integer text behind NM-CAR-WAKE-UP-FILTER-NODE-ID.
        /// </summary>
        private string _nmCarWakeUpFilterNodeId;
        
        /// <summary>
        /// Boolean text behind NM-CAR-WAKE-UP-RX-ENABLED.
        /// </summary>
        private string _nmCarWakeUpRxEnabled;
        
        /// <summary>
        /// Boolean text behind NM-CONTROL-BIT-VECTOR-ACTIVE.
        /// </summary>
        private string _nmControlBitVectorActive;
        
        /// <summary>
        /// Integer text behind NM-DATA-CYCLE, checked by CheckIntegerFacets rather than the
        /// positive-integer check the id fields use.
        /// </summary>
        private string _nmDataCycle;
        
        /// <summary>
        /// Boolean text behind NM-DATA-ENABLED.
        /// </summary>
        private string _nmDataEnabled;
        
        /// <summary>
        /// Raw number for NM-DETECTION-LOCK. The property refuses to return it while
        /// _hasNmDetectionLock is false, so the default 0 is never handed out as if it had been
        /// set.
        /// </summary>
        private double _nmDetectionLock;
        
        /// <summary>
        /// true if NmDetectionLock has been set, false if not.
        /// </summary>
        private bool _hasNmDetectionLock;
        
        /// <summary>
        /// Number for NM-MAIN-FUNCTION-PERIOD, guarded the same way by _hasNmMainFunctionPeriod.
        /// </summary>
        private double _nmMainFunctionPeriod;
        
        /// <summary>
        /// true if NmMainFunctionPeriod has been set, false if not.
        /// </summary>
        private bool _hasNmMainFunctionPeriod;
        
        /// <summary>
        /// Number for NM-MESSAGE-TIMEOUT-TIME, readable only while _hasNmMessageTimeoutTime is
        /// true.
        /// </summary>
        private double _nmMessageTimeoutTime;
        
        /// <summary>
        /// true if NmMessageTimeoutTime has been set, false if not.
        /// </summary>
        private bool _hasNmMessageTimeoutTime;
        
        /// <summary>
        /// Integer text behind NM-READY-SLEEP-COUNT.
        /// </summary>
        private string _nmReadySleepCount;
        
        /// <summary>
        /// Number for NM-REMOTE-SLEEP-INDICATION-TIME, readable only while its Has flag is true.
        /// </summary>
        private double _nmRemoteSleepIndicationTime;
        
        /// <summary>
        /// true if NmRemoteSleepIndicationTime has been set, false if not.
        /// </summary>
        private bool _hasNmRemoteSleepIndicationTime;
        
        /// <summary>
        /// Boolean text behind NM-REPEAT-MESSAGE-BIT-ACTIVE.
        /// </summary>
        private string _nmRepeatMessageBitActive;
        
        /// <summary>
        /// Number for NM-REPEAT-MESSAGE-TIME, readable only while its Has flag is true.
        /// </summary>
        private double _nmRepeatMessageTime;
        
        /// <summary>
        /// true if NmRepeatMessageTime has been set, false if not.
        /// </summary>
        private bool _hasNmRepeatMessageTime;
        
        /// <summary>
        /// Integer text behind NM-REPETITION-CYCLE.
        /// </summary>
        private string _nmRepetitionCycle;
        
        /// <summary>
        /// Integer text behind NM-VOTING-CYCLE.
        /// </summary>
        private string _nmVotingCycle;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlexrayNmCluster() {
        }
        
        /// <summary>
        /// Convenience constructor.
        /// </summary>
        /// <param name="parent">Sets the parent of this element.</param>
        public FlexrayNmCluster(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Convenience constructor.
        /// </summary>
        /// <param name="shortName">Sets the short name of this element.</param>
        public FlexrayNmCluster(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// The first call builds the reference with this cluster as parent, and later calls return
        /// that same instance, so the result is never null. WriteAsXml therefore treats a reference
        /// with a null or empty TargetPath as absent.
        /// </summary>
        public CommunicationClusterObjectRef CommunicationClusterRef {
            get {
                if ((this._communicationClusterRef == null)) {
                    this._communicationClusterRef = new CommunicationClusterObjectRef(this);
                }
                return this._communicationClusterRef;
            }
        }
        
        /// <summary>
        /// Returns the stored text as is: null if it was never assigned, otherwise exactly the text
        /// that passed validation.
        /// </summary>
        public string NmChannelId {
            get {
                return this._nmChannelId;
            }
            set {
                // The value is checked before it is stored, so a rejected value leaves the
                // previous one in place. The message names the property by ElementPath: an element
                // path of /P/C gives "The value for property /P/C.NmChannelId is invalid or out of
                // range." The same check runs when ReadFromXml assigns text taken from a document.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmChannelId is invalid or out of range."))));
                }
                this._nmChannelId = value;
            }
        }
        
        public string NmChannelSleepMaster {
            get {
                return this._nmChannelSleepMaster;
            }
            set {
                // Same check-then-store rule with the boolean facet check; text that fails throws
                // and is not kept.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmChannelSleepMaster is invalid or out of range."))));
                }
                this._nmChannelSleepMaster = value;
            }
        }
        
        public INmCluster_NmNodesCollection NmNodes {
            get {
                // Because the collection is created here, any read of NmNodes allocates it,
                // including the Count checks in AcceptVisitor and WriteAsXml; the collection is
                // given this cluster as its owner.
                if ((this._nmNodes == null)) {
                    this._nmNodes = new NmCluster_NmNodesCollection(this);
                }
                return this._nmNodes;
            }
        }
        
        public string NmSynchronizingNetwork {
            get {
                return this._nmSynchronizingNetwork;
            }
            set {
                // Boolean facet check; the exception message ends in .NmSynchronizingNetwork,
                // which identifies the property.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmSynchronizingNetwork is invalid or out of range."))));
                }
                this._nmSynchronizingNetwork = value;
            }
        }
        
        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                // The field is stored first and the parent link set second. Assigning null clears
                // the child but leaves the ParentElement of the previous object as it was.
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public string NmCarWakeUpBitPosition {
            get {
                return this._nmCarWakeUpBitPosition;
            }
            set {
                // The positive-integer facet check guards the wake-up bit position before it is
                // stored.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmCarWakeUpBitPosition is invalid or out of range."))));
                }
                this._nmCarWakeUpBitPosition = value;
            }
        }
        
        public string NmCarWakeUpFilterEnabled {
            get {
                return this._nmCarWakeUpFilterEnabled;
            }
            set {
                // Boolean facet check for the wake-up filter flag; a rejected value throws and the
                // old text remains.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmCarWakeUpFilterEnabled is invalid or out of range."))));
                }
                this._nmCarWakeUpFilterEnabled = value;
            }
        }
        
        public string NmCarWakeUpFilterNodeId {
            get {
                return this._nmCarWakeUpFilterNodeId;
            }
            set {
                // Positive-integer facet check for the filter node id, the same check used for the
                // channel id and the bit position.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmCarWakeUpFilterNodeId is invalid or out of range."))));
                }
                this._nmCarWakeUpFilterNodeId = value;
            }
        }
        
        public string NmCarWakeUpRxEnabled {
            get {
                return this._nmCarWakeUpRxEnabled;
            }
            set {
                // Boolean facet check for the wake-up receive flag.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmCarWakeUpRxEnabled is invalid or out of range."))));
                }
                this._nmCarWakeUpRxEnabled = value;
            }
        }
        
        public string NmControlBitVectorActive {
            get {
                return this._nmControlBitVectorActive;
            }
            set {
                // Boolean facet check for the control bit vector flag.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmControlBitVectorActive is invalid or out of range."))));
                }
                this._nmControlBitVectorActive = value;
            }
        }
        
        public string NmDataCycle {
            get {
                return this._nmDataCycle;
            }
            set {
                // Uses CheckIntegerFacets, not the positive-integer check, so what it accepts is
                // decided by a different helper than for NmChannelId.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmDataCycle is invalid or out of range."))));
                }
                this._nmDataCycle = value;
            }
        }
        
        public string NmDataEnabled {
            get {
                return this._nmDataEnabled;
            }
            set {
                // Boolean facet check for the data-enabled flag.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmDataEnabled is invalid or out of range."))));
                }
                this._nmDataEnabled = value;
            }
        }
        
        public double NmDetectionLock {
            get {
                // Reading before any value is assigned throws AutosarPropertyValueNotSetException
                // instead of returning 0, so callers test HasNmDetectionLock first.
                if ((this.HasNmDetectionLock == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'FlexrayNmCluster.NmDetectionLock\' fail" +
                            "ed. A value must be assigned first.");
                }
                return this._nmDetectionLock;
            }
            set {
                this._nmDetectionLock = value;
                // Any assigned value, including 0 or NaN, marks the property as set, because the
                // flag is raised unconditionally after the store.
                this.HasNmDetectionLock = true;
            }
        }
        
        public bool HasNmDetectionLock {
            get {
                return this._hasNmDetectionLock;
            }
            set {
                // Setting false makes the getter throw again and keeps NM-DETECTION-LOCK out of
                // WriteAsXml, but the old number stays in the backing field. Setting true without
                // assigning a value exposes whatever that field holds, which is 0 if it was never
                // assigned.
                this._hasNmDetectionLock = value;
            }
        }
        
        public double NmMainFunctionPeriod {
            get {
                // Throws until a value has been assigned or the Has flag has been raised, as with
                // the other double settings.
                if ((this.HasNmMainFunctionPeriod == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'FlexrayNmCluster.NmMainFunctionPeriod" +
                            "\' failed. A value must be assigned first.");
                }
                return this._nmMainFunctionPeriod;
            }
            set {
                this._nmMainFunctionPeriod = value;
                // Storing the number and then the flag means an exception cannot leave the flag
                // raised without a value; the setter has no validation step that could throw.
                this.HasNmMainFunctionPeriod = true;
            }
        }
        
        public bool HasNmMainFunctionPeriod {
            get {
                return this._hasNmMainFunctionPeriod;
            }
            set {
                // Clearing this flag drops NM-MAIN-FUNCTION-PERIOD from the output without
                // resetting the stored number.
                this._hasNmMainFunctionPeriod = value;
            }
        }
        
        public double NmMessageTimeoutTime {
            get {
                // Guarded read: unassigned means an exception, not a default.
                if ((this.HasNmMessageTimeoutTime == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'FlexrayNmCluster.NmMessageTimeoutTime\' " +
                            "failed. A value must be assigned first.");
                }
                return this._nmMessageTimeoutTime;
            }
            set {
                this._nmMessageTimeoutTime = value;
                // Assignment alone is enough to make NM-MESSAGE-TIMEOUT-TIME appear in the next
                // WriteAsXml.
                this.HasNmMessageTimeoutTime = true;
            }
        }
        
        public bool HasNmMessageTimeoutTime {
            get {
                return this._hasNmMessageTimeoutTime;
            }
            set {
                // Setting false hides the value from the getter and from serialization; the number
                // itself stays in the field.
                this._hasNmMessageTimeoutTime = value;
            }
        }
        
        public string NmReadySleepCount {
            get {
                return this._nmReadySleepCount;
            }
            set {
                // Integer facet check on the ready-sleep count text.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmReadySleepCount is invalid or out of range."))));
                }
                this._nmReadySleepCount = value;
            }
        }
        
        public double NmRemoteSleepIndicationTime {
            get {
                // Guarded read, as for the other double settings.
                if ((this.HasNmRemoteSleepIndicationTime == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'FlexrayNmCluster.NmRemoteSleepIndicatio" +
                            "nTime\' failed. A value must be assigned first.");
                }
                return this._nmRemoteSleepIndicationTime;
            }
            set {
                this._nmRemoteSleepIndicationTime = value;
                // Marks the remote-sleep indication time as present for WriteAsXml.
                this.HasNmRemoteSleepIndicationTime = true;
            }
        }
        
        public bool HasNmRemoteSleepIndicationTime {
            get {
                return this._hasNmRemoteSleepIndicationTime;
            }
            set {
                // False suppresses the element and makes the getter throw, whatever number is
                // stored.
                this._hasNmRemoteSleepIndicationTime = value;
            }
        }
        
        public string NmRepeatMessageBitActive {
            get {
                return this._nmRepeatMessageBitActive;
            }
            set {
                // Boolean facet check on the repeat-message bit flag.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmRepeatMessageBitActive is invalid or out of range."))));
                }
                this._nmRepeatMessageBitActive = value;
            }
        }
        
        public double NmRepeatMessageTime {
            get {
                // Guarded read; test HasNmRepeatMessageTime first.
                if ((this.HasNmRepeatMessageTime == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'FlexrayNmCluster.NmRepeatMessageTime\' " +
                            "failed. A value must be assigned first.");
                }
                return this._nmRepeatMessageTime;
            }
            set {
                this._nmRepeatMessageTime = value;
                // Marks NM-REPEAT-MESSAGE-TIME as present.
                this.HasNmRepeatMessageTime = true;
            }
        }
        
        public bool HasNmRepeatMessageTime {
            get {
                return this._hasNmRepeatMessageTime;
            }
            set {
                // False suppresses the element and makes the getter throw.
                this._hasNmRepeatMessageTime = value;
            }
        }
        
        public string NmRepetitionCycle {
            get {
                return this._nmRepetitionCycle;
            }
            set {
                // Integer facet check on the repetition cycle text.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmRepetitionCycle is invalid or out of range."))));
                }
                this._nmRepetitionCycle = value;
            }
        }
        
        public string NmVotingCycle {
            get {
                return this._nmVotingCycle;
            }
            set {
                // Integer facet check on the voting cycle text; the message ends in
                // .NmVotingCycle.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".NmVotingCycle is invalid or out of range."))));
                }
                this._nmVotingCycle = value;
            }
        }
        
        public override IAutosarReferrableObject this[string shortName] {
            get {
                 // The short-name lookup searches only the node collection, so annotations and the
                 // variation point cannot be reached through this indexer; it also creates the
                 // collection if it does not yet exist.
                 return this.NmNodes[shortName];
            }
        }
        
        /// <summary>
        /// Creates a new VariationPoint and assigns it to this element.
        /// </summary>
        /// <returns>Reference to the created VariationPoint object.</returns>
        public VariationPoint AddNewVariationPoint() {
            // Any existing variation point is replaced, not merged. Going through the setter makes
            // this cluster the new object's parent before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Implementation of the visitor pattern. Callback for IVisitor implementations. Calls
        /// VisitorCallback with current instance of this class.
        /// </summary>
        /// <param name="visitor">Visitor that calls back.</param>
        public override void AcceptVisitor(IVisitor visitor) {
            // The visitor sees this cluster before any of its children; CurrentLevel is raised
            // while the children are visited and restored afterwards.
            visitor.Visit<FlexrayNmCluster>(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Each child is visited only while CurrentLevel is below MaxLevel. With CurrentLevel 0
            // and MaxLevel 1, the level becomes 1 above, 1 < 1 fails, and only the cluster itself
            // is visited; with MaxLevel 2, the children follow in this listed order.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            // The getter never returns null, so this branch visits the reference whenever depth
            // allows, even when its target path is empty.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CommunicationClusterRef != null))) {
                this.CommunicationClusterRef.AcceptVisitor(visitor);
            }
            // Empty annotation and node collections are skipped; reading NmNodes.Count creates the
            // node collection if needed.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.NmNodes.Count > 0))) {
                this.NmNodes.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restoring the level keeps siblings that are visited after this cluster at the same
            // depth as the cluster.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Performs specialized XML serialization.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Inherited content is written first, then this class's elements, in the same order
            // ReadFromXml consumes them.
            base.WriteAsXml(xmlWriter);
            // the reference element FlexrayNmCluster.CommunicationClusterRef
            if (((this.CommunicationClusterRef != null) 
                        && (string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath) == false))) {
                // Written only when the reference has a non-empty TargetPath. The getter always
                // returns an object, so the path is the real test for an absent reference.
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                this.CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Text settings are tested on the backing field, not a flag: null means unset, and any
            // stored text, already validated by its setter, is written verbatim.
            if ((this._nmChannelId != null)) {
                xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmChannelId);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmChannelSleepMaster != null)) {
                xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmChannelSleepMaster);
                xmlWriter.WriteEndElement();
            }
            // NM-NODES is written only if at least one node exists, so an empty collection and an
            // unused one give the same XML.
            if ((this.NmNodes.Count > 0)) {
                xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.NamespaceUrl);
                // Non-generic enumeration; each item is matched to a wrapper element by its
                // runtime type below.
                System.Collections.IEnumerator localenum = this.NmNodes.GetEnumerator();
                for (
                ; localenum.MoveNext(); ) {
                    // The wrapper name follows the node's runtime type: CAN-NM-NODE,
                    // FLEXRAY-NM-NODE or UDP-NM-NODE. An item that is none of these three types is
                    // passed over and produces no output.
                    if ((localenum.Current is CanNmNode)) {
                        CanNmNode current0 = ((CanNmNode)(localenum.Current));
                        xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                        current0.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else {
                        if ((localenum.Current is FlexrayNmNode)) {
                            FlexrayNmNode current1 = ((FlexrayNmNode)(localenum.Current));
                            xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                            current1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else {
                            if ((localenum.Current is UdpNmNode)) {
                                UdpNmNode current2 = ((UdpNmNode)(localenum.Current));
                                xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                                current2.WriteAsXml(xmlWriter);
                                xmlWriter.WriteEndElement();
                            }
                        }
                    }
                }
                // Closes NM-NODES once every node has been handled.
                xmlWriter.WriteEndElement();
            }
            // Placed after NM-NODES and before VARIATION-POINT to keep the sequence the reader
            // expects.
            if ((this._nmSynchronizingNetwork != null)) {
                xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmSynchronizingNetwork);
                xmlWriter.WriteEndElement();
            }
            // The variation point writes its own content between the tags opened and closed here.
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wake-up settings follow the variation point in the order ReadFromXml checks
            // them.
            if ((this._nmCarWakeUpBitPosition != null)) {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-BIT-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmCarWakeUpBitPosition);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmCarWakeUpFilterEnabled != null)) {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmCarWakeUpFilterEnabled);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmCarWakeUpFilterNodeId != null)) {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-NODE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmCarWakeUpFilterNodeId);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmCarWakeUpRxEnabled != null)) {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-RX-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmCarWakeUpRxEnabled);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmControlBitVectorActive != null)) {
                xmlWriter.WriteStartElement("NM-CONTROL-BIT-VECTOR-ACTIVE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmControlBitVectorActive);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmDataCycle != null)) {
                xmlWriter.WriteStartElement("NM-DATA-CYCLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmDataCycle);
                xmlWriter.WriteEndElement();
            }
            if ((this._nmDataEnabled != null)) {
                xmlWriter.WriteStartElement("NM-DATA-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmDataEnabled);
                xmlWriter.WriteEndElement();
            }
            // Double settings are gated by their Has flag rather than by null, so an assigned 0 is
            // written and an unassigned value is not. Float64ToString turns the number into
            // element text.
            if (this.HasNmDetectionLock) {
                xmlWriter.WriteStartElement("NM-DETECTION-LOCK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmDetectionLock));
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmMainFunctionPeriod) {
                xmlWriter.WriteStartElement("NM-MAIN-FUNCTION-PERIOD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMainFunctionPeriod));
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmMessageTimeoutTime) {
                xmlWriter.WriteStartElement("NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMessageTimeoutTime));
                xmlWriter.WriteEndElement();
            }
            // NM-READY-SLEEP-COUNT sits between the message timeout and the remote sleep
            // indication time, matching the reader's sequence.
            if ((this._nmReadySleepCount != null)) {
                xmlWriter.WriteStartElement("NM-READY-SLEEP-COUNT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmReadySleepCount);
                xmlWriter.WriteEndElement();
            }
            // Flag-gated like the other double settings.
            if (this.HasNmRemoteSleepIndicationTime) {
                xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRemoteSleepIndicationTime));
                xmlWriter.WriteEndElement();
            }
            if ((this._nmRepeatMessageBitActive != null)) {
                xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-BIT-ACTIVE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmRepeatMessageBitActive);
                xmlWriter.WriteEndElement();
            }
            // Flag-gated; the repeat-message time comes after the repeat-message bit flag in both
            // writer and reader.
            if (this.HasNmRepeatMessageTime) {
                xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRepeatMessageTime));
                xmlWriter.WriteEndElement();
            }
            if ((this._nmRepetitionCycle != null)) {
                xmlWriter.WriteStartElement("NM-REPETITION-CYCLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmRepetitionCycle);
                xmlWriter.WriteEndElement();
            }
            // Last element written; ReadFromXml expects the cluster's closing tag right after it.
            if ((this._nmVotingCycle != null)) {
                xmlWriter.WriteStartElement("NM-VOTING-CYCLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NmVotingCycle);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Performs specialized XML de-serialization.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only the S, T and UUID attributes are taken; any other attribute is skipped without
            // error.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "UUID")) {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            // Moves the reader from the last attribute back to the element node, so IsEmptyElement
            // and Read act on the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                // For a self-closing element the reader stays on it. Each ReadFromXml call in this
                // method is followed by a Read, so the caller's next Read steps past either the
                // self-closing tag or the end tag left below.
                return;
            }
            // Moves to the first child node; the checks below then consume children strictly in
            // their fixed order.
            xmlReader.Read();
            // Text elements share one pattern: skip the value if the element is self-closing;
            // otherwise step into the content, require a text node or an immediate end tag, read
            // the text, then Read past the element. For <SHORT-NAME>A</SHORT-NAME>, Read lands on
            // text "A", ReadContentAsString returns "A" and stops on the end tag, and the final
            // Read moves to the next sibling.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        // A first node that is neither text nor an end tag, such as a nested
                        // element or a CDATA section, is reported through HandleXmlFormatError.
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Runs in both branches: it steps past a self-closing tag or past the end tag that
                // ReadContentAsString stopped on.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // Complex children are built new and replace any existing one; their own
                // ReadFromXml leaves the reader on their end tag, so the following Read is
                // required.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                // Category uses the same text pattern as the short name, with no facet check
                // applied in this class.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each annotation is created with this cluster as parent and added to Annotations
            // before its content is read. The loop stops at the first node that is not an
            // ANNOTATION start tag.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))); 
                    ) {
                        Annotation current3 = new Annotation(this);
                        this.Annotations.Add(current3);
                        current3.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the ANNOTATIONS end tag at this point, such as an
                    // unexpected child element, is reported as a format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag or its self-closing form.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF"))) {
                // Reads into the instance the lazy getter creates, so the reference keeps this
                // cluster as parent instead of being replaced by a new object.
                this.CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CHANNEL-ID"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property applies the positive-integer check, so
                    // invalid text in the document throws AutosarArgumentOutOfRangeException
                    // partway through the read.
                    this.NmChannelId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The boolean facet check runs here as well; a value the check rejects stops
                    // the read with an exception.
                    this.NmChannelSleepMaster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-NODES"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // The loop accepts the three node element names in any mix and order. An
                    // unknown element ends the loop and then fails the NM-NODES end-tag check.
                    for (
                    ; (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (((xmlReader.LocalName == "CAN-NM-NODE") 
                                    || ((xmlReader.LocalName == "FLEXRAY-NM-NODE") 
                                    || (xmlReader.LocalName == "UDP-NM-NODE")))))); 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "CAN-NM-NODE"))) {
                            // Nodes are created with this cluster as parent and added to NmNodes
                            // before their own content, including their short name, is read.
                            CanNmNode current4 = new CanNmNode(this);
                            this.NmNodes.Add(current4);
                            current4.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "FLEXRAY-NM-NODE"))) {
                                FlexrayNmNode current5 = new FlexrayNmNode(this);
                                this.NmNodes.Add(current5);
                                current5.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else {
                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "UDP-NM-NODE"))) {
                                    UdpNmNode current6 = new UdpNmNode(this);
                                    this.NmNodes.Add(current6);
                                    current6.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                            }
                        }
                    }
                    // Reached after the last recognised node; any other node here is reported as a
                    // format error for NM-NODES.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "NM-NODES"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'NM-NODES\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Validated by the boolean facet check on assignment.
                    this.NmSynchronizingNetwork = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // The setter links the new variation point to this cluster before the variation
                // point reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CAR-WAKE-UP-BIT-POSITION"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmCarWakeUpBitPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-ENABLED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmCarWakeUpFilterEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-NODE-ID"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmCarWakeUpFilterNodeId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CAR-WAKE-UP-RX-ENABLED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmCarWakeUpRxEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-CONTROL-BIT-VECTOR-ACTIVE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmControlBitVectorActive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-DATA-CYCLE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmDataCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-DATA-ENABLED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmDataEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-DETECTION-LOCK"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsDouble parses the text as an XML double, and the setter marks
                    // the value as set. A self-closing element assigns nothing, so the Has flag
                    // keeps whatever state it had before.
                    this.NmDetectionLock = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-MAIN-FUNCTION-PERIOD"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Same double-reading pattern; text that is not a valid number makes the
                    // reader throw.
                    this.NmMainFunctionPeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-MESSAGE-TIMEOUT-TIME"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed as a double; assigning it raises HasNmMessageTimeoutTime.
                    this.NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-READY-SLEEP-COUNT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Integer facet check applies to the read text.
                    this.NmReadySleepCount = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-REMOTE-SLEEP-INDICATION-TIME"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed as a double; assigning it raises HasNmRemoteSleepIndicationTime.
                    this.NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-REPEAT-MESSAGE-BIT-ACTIVE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmRepeatMessageBitActive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-REPEAT-MESSAGE-TIME"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed as a double; assigning it raises HasNmRepeatMessageTime.
                    this.NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-REPETITION-CYCLE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NmRepetitionCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NM-VOTING-CYCLE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The last optional element; after it only the cluster's end tag is valid.
                    this.NmVotingCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // After the last optional element the reader must be on the cluster's end tag. An
            // element that is out of order, repeated or unknown was never matched above and is
            // reported here. Settings whose elements were absent keep the values they had before
            // the read.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
