/*
 * Holds the settings of a CAN network-management cluster in an AUTOSAR model and moves them to and
 * from XML. Integer and boolean settings are kept as strings, and each setter checks them through
 * DomainClassHelpers before storing them. Time settings are doubles, each paired with a has-flag
 * so that an unset value can be told apart from zero. WriteAsXml emits each set value as a child
 * element in one fixed order, and ReadFromXml walks the children in that same order. ReadFromXml
 * passes the text through the same setters, so values read from a file get the same checks.
 * AcceptVisitor walks the contained objects down to the visitor's depth limit, and the indexer
 * looks names up in the node collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    ///  Coomunication specific cluster attributes for the Can cluster.
    /// 
    /// Tags: atp.Status=candidate atp.Status=candidate
    /// </summary>
    public class CanNmCluster : AutosarIdentifiableObject, ICanNmCluster, INmConfig_NmCluster
    {
        /// <summary>
        /// Created on the first read of CommunicationClusterRef, with this cluster as its parent.
        /// There is no setter, so one instance serves for the cluster's whole life and ReadFromXml
        /// fills it in place rather than replacing it.
        /// </summary>
        private CommunicationClusterObjectRef _communicationClusterRef;
        /// <summary>
        /// Text form of the channel id, where null means not set, and WriteAsXml then leaves out
        /// NM-CHANNEL-ID. Only the NmChannelId setter assigns this field, so any non-null value has
        /// passed the positive-integer check.
        /// </summary>
        private string _nmChannelId;
        /// <summary>
        /// Boolean kept as text and checked by CheckBooleanFacets on assignment; null marks it
        /// unset and keeps it out of the XML output.
        /// </summary>
        private string _nmChannelSleepMaster;
        /// <summary>
        /// Created lazily by NmNodes. When filled from XML it can hold CanNmNode, FlexrayNmNode and
        /// UdpNmNode items side by side, because ReadFromXml accepts all three element names.
        /// </summary>
        private INmCluster_NmNodesCollection _nmNodes;
        /// <summary>
        /// Boolean text with the same null-means-unset rule as the other string settings.
        /// </summary>
        private string _nmSynchronizingNetwork;
        /// <summary>
        /// Optional child; the property setter makes this cluster its parent whenever a non-null
        /// value is assigned.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Like the other string settings from here on, null means unset, and the value is written
        /// out only when non-null and changes only through its checking setter.
        /// </summary>
        private string _nmBusloadReductionActive;
        private string _nmCarWakeUpBitPosition;
        private string _nmCarWakeUpFilterEnabled;
        private string _nmCarWakeUpFilterNodeId;
        private string _nmCarWakeUpRxEnabled;
        private string _nmCbvPosition;
        private string _nmChannelActive;
        /// <summary>
        /// Meaningful only while _hasNmImmediateNmCycleTime is true. A stored 0 with the flag false
        /// counts as unset, and the getter throws instead of returning it.
        /// </summary>
        private double _nmImmediateNmCycleTime;
        /// <summary>
        /// Raised by the value setter. Lowering it by hand hides the stored number from the getter
        /// and from WriteAsXml without erasing it.
        /// </summary>
        private bool _hasNmImmediateNmCycleTime;
        private string _nmImmediateNmTransmissions;
        /// <summary>
        /// Same value-plus-flag pairing as the other doubles; the getter throws until the flag is
        /// true.
        /// </summary>
        private double _nmMessageTimeoutTime;
        private bool _hasNmMessageTimeoutTime;
        private double _nmMsgCycleTime;
        private bool _hasNmMsgCycleTime;
        /// <summary>
        /// Read only through NmNetworkTimeout, which checks _hasNmNetworkTimeout first.
        /// </summary>
        private double _nmNetworkTimeout;
        private bool _hasNmNetworkTimeout;
        private string _nmNidPosition;
        /// <summary>
        /// The pairing lets a file that omits NM-REMOTE-SLEEP-INDICATION-TIME round-trip without
        /// gaining a 0 element on writing.
        /// </summary>
        private double _nmRemoteSleepIndicationTime;
        private bool _hasNmRemoteSleepIndicationTime;
        private double _nmRepeatMessageTime;
        private bool _hasNmRepeatMessageTime;
        private string _nmUserDataLength;
        /// <summary>
        /// Last of the flagged doubles; its element is also the last one written and read.
        /// </summary>
        private double _nmWaitBusSleepTime;
        private bool _hasNmWaitBusSleepTime;

        /// <summary>
        /// Creates a new instance of class 'CanNmCluster'.
        /// </summary>
        public CanNmCluster()
        {
        }

        /// <summary>
        /// Creates a new instance of class 'CanNmCluster' and specifies parent element.
        /// </summary>
        public CanNmCluster(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of class 'CanNmCluster' and specifies short name.
        /// </summary>
        public CanNmCluster(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// This reference is needed to know the NetowrkId of the bus which is managed by this interface.
        /// </summary>
        public CommunicationClusterObjectRef CommunicationClusterRef
        {
            // The getter creates the reference on demand, so it never returns null. Merely reading
            // it, as AcceptVisitor and WriteAsXml do, is enough to create an empty reference.
            get
            {
                if (_communicationClusterRef == null)
                {
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);
                }

                return _communicationClusterRef;
            }
        }

        /// <summary>
        /// This attribute provides the channel identifier of the channel.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmChannelId
        {
            get
            {
                return _nmChannelId;
            }

            set
            {
                // Validation runs before the store, so a rejected value throws and the previous
                // value stays in place. ReadFromXml assigns through this setter, so bad text in a
                // file fails here as well, with ElementPath naming the property in the message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmChannelId is invalid or out of range.");
                }

                _nmChannelId = value;
            }
        }

        /// <summary>
        /// This attribute signals if the channel is able to go into SleepMode.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmChannelSleepMaster
        {
            get
            {
                return _nmChannelSleepMaster;
            }

            set
            {
                // What counts as valid boolean text is decided entirely by CheckBooleanFacets;
                // this setter only turns a false result into AutosarArgumentOutOfRangeException.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmChannelSleepMaster is invalid or out of range.");
                }

                _nmChannelSleepMaster = value;
            }
        }

        /// <summary>
        /// This is the list of nodes that are provided by this NmCluster.
        /// 
        /// !!!! attr:
        /// Xml.ElementName.Collection=NM-NODES
        /// Xml.ElementName.Item=CAN-NM-NODE
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public INmCluster_NmNodesCollection NmNodes
        {
            get
            {
                // Because Count is read on this property in WriteAsXml and AcceptVisitor, those
                // calls create the empty collection as a side effect. To callers, a cluster whose
                // nodes were never touched and one with no nodes look the same.
                if (_nmNodes == null)
                {
                    // The collection is given this cluster as owner when it is built.
                    _nmNodes = new NmCluster_NmNodesCollection(this);
                }

                return _nmNodes;
            }
        }

        /// <summary>
        /// This attribute defines if Nmnetworks are supposed to wake each oer up.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmSynchronizingNetwork
        {
            get
            {
                return _nmSynchronizingNetwork;
            }

            set
            {
                // Same boolean check as NmChannelSleepMaster; a rejected value leaves the old text
                // in place.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmSynchronizingNetwork is invalid or out of range.");
                }

                _nmSynchronizingNetwork = value;
            }
        }

        /// <summary>
        /// Provides a binding point for Variabilites (based on the Autosar 4.0 Variation Mechanim).
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is stored first, and then the new value's parent link is pointed at
                // this cluster. Assigning null only clears the field and changes no other object,
                // so a previously assigned VariationPoint keeps its ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Flag for the Busload reduction active on the corresponding Nm-Channel.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmBusloadReductionActive
        {
            get
            {
                return _nmBusloadReductionActive;
            }

            set
            {
                // Boolean check; on failure the exception is thrown before the field changes.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmBusloadReductionActive is invalid or out of range.");
                }

                _nmBusloadReductionActive = value;
            }
        }

        /// <summary>
        /// only needed for CAN with Network Management CarWakeUp bit available in CBV.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmCarWakeUpBitPosition
        {
            get
            {
                return _nmCarWakeUpBitPosition;
            }

            set
            {
                // Uses the positive-integer check, unlike NmCbvPosition and NmNidPosition, which
                // use the plain integer check.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmCarWakeUpBitPosition is invalid or out of range.");
                }

                _nmCarWakeUpBitPosition = value;
            }
        }

        /// <summary>
        /// Activation of CarWakeUpFilter
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmCarWakeUpFilterEnabled
        {
            get
            {
                return _nmCarWakeUpFilterEnabled;
            }

            set
            {
                // Boolean text, checked like the other flags.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmCarWakeUpFilterEnabled is invalid or out of range.");
                }

                _nmCarWakeUpFilterEnabled = value;
            }
        }

        /// <summary>
        /// Configuration of the CarWakeUpFilter NodeId. If the value is 255 (0xFF) then filter is disabled.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmCarWakeUpFilterNodeId
        {
            get
            {
                return _nmCarWakeUpFilterNodeId;
            }

            set
            {
                // The 255 value from the summary gets no special case in this setter; whether any
                // number is accepted is decided only by CheckPositiveIntegerFacets.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmCarWakeUpFilterNodeId is invalid or out of range.");
                }

                _nmCarWakeUpFilterNodeId = value;
            }
        }

        /// <summary>
        /// This attribute describes whether the Nm-Message with the ControBitVector CarWakeUp bit could wake-up ECU or not
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmCarWakeUpRxEnabled
        {
            get
            {
                return _nmCarWakeUpRxEnabled;
            }

            set
            {
                // Boolean check as for the other flags.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmCarWakeUpRxEnabled is invalid or out of range.");
                }

                _nmCarWakeUpRxEnabled = value;
            }
        }

        /// <summary>
        /// only needed if the CAN-Nm has a control bit vector.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmCbvPosition
        {
            get
            {
                return _nmCbvPosition;
            }

            set
            {
                // Plain integer check, looser in name than the positive-integer check used for the
                // wake-up bit position.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmCbvPosition is invalid or out of range.");
                }

                _nmCbvPosition = value;
            }
        }

        /// <summary>
        /// Specifies whether the interface is active or not.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmChannelActive
        {
            get
            {
                return _nmChannelActive;
            }

            set
            {
                // Boolean check before storing.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmChannelActive is invalid or out of range.");
                }

                _nmChannelActive = value;
            }
        }

        /// <summary>
        /// Only needed if NmImmediateRestart=true. Specifies how often the configured ImmediateTransmission Count shall be transmitted per ImmediateCycle.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmImmediateNmCycleTime
        {
            get
            {
                // The getter throws when the flag is false, so callers must test
                // HasNmImmediateNmCycleTime first, as WriteAsXml does.
                if (!HasNmImmediateNmCycleTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmImmediateNmCycleTime' failed. A value must be assigned first.");
                }

                return _nmImmediateNmCycleTime;
            }

            set
            {
                // Any double is accepted, including 0 or a negative number, with no range check.
                // Storing it raises the has-flag so the value counts as present.
                _nmImmediateNmCycleTime = value;
                HasNmImmediateNmCycleTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmImmediateNmCycleTime
        {
            get
            {
                return _hasNmImmediateNmCycleTime;
            }

            set
            {
                // Setting the flag to false clears the value for readers. Setting it to true
                // without a value exposes whatever number the field holds, which is 0 on a new
                // object.
                _hasNmImmediateNmCycleTime = value;
            }
        }

        /// <summary>
        /// Only needed if NmImmediateRestart=true. Amount of NmPDUs that are sent during the ImmediateTime.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmImmediateNmTransmissions
        {
            get
            {
                return _nmImmediateNmTransmissions;
            }

            set
            {
                // Positive-integer check, the same one used for NmChannelId.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmImmediateNmTransmissions is invalid or out of range.");
                }

                _nmImmediateNmTransmissions = value;
            }
        }

        /// <summary>
        /// Timeout time for the reception of Nm-Pdus.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmMessageTimeoutTime
        {
            get
            {
                // Throws AutosarPropertyValueNotSetException until a value is assigned or the flag
                // is raised.
                if (!HasNmMessageTimeoutTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmMessageTimeoutTime' failed. A value must be assigned first.");
                }

                return _nmMessageTimeoutTime;
            }

            set
            {
                // The value is stored before the flag is raised; both are plain field writes with
                // no check.
                _nmMessageTimeoutTime = value;
                HasNmMessageTimeoutTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmMessageTimeoutTime
        {
            get
            {
                return _hasNmMessageTimeoutTime;
            }

            set
            {
                _hasNmMessageTimeoutTime = value;
            }
        }

        /// <summary>
        /// The basic interval for the transmission when the repeat message state is finished and when the normal operation mode is entered
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmMsgCycleTime
        {
            get
            {
                // Same guard as the other optional doubles.
                if (!HasNmMsgCycleTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmMsgCycleTime' failed. A value must be assigned first.");
                }

                return _nmMsgCycleTime;
            }

            set
            {
                // Setting this marks NM-MSG-CYCLE-TIME for output on the next WriteAsXml.
                _nmMsgCycleTime = value;
                HasNmMsgCycleTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmMsgCycleTime
        {
            get
            {
                return _hasNmMsgCycleTime;
            }

            set
            {
                _hasNmMsgCycleTime = value;
            }
        }

        /// <summary>
        /// Timeout time for NM networks.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmNetworkTimeout
        {
            get
            {
                // Guard against reading an unset timeout.
                if (!HasNmNetworkTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmNetworkTimeout' failed. A value must be assigned first.");
                }

                return _nmNetworkTimeout;
            }

            set
            {
                // Raising the flag makes WriteAsXml emit NM-NETWORK-TIMEOUT.
                _nmNetworkTimeout = value;
                HasNmNetworkTimeout = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmNetworkTimeout
        {
            get
            {
                return _hasNmNetworkTimeout;
            }

            set
            {
                _hasNmNetworkTimeout = value;
            }
        }

        /// <summary>
        /// only needed if the CAN-Nm has a NmId field.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmNidPosition
        {
            get
            {
                return _nmNidPosition;
            }

            set
            {
                // Plain integer check, like NmCbvPosition.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmNidPosition is invalid or out of range.");
                }

                _nmNidPosition = value;
            }
        }

        /// <summary>
        /// Specifies for how long the Control Bit Vector (CBV) bit 'Remote Sleep Indication' has to be transmitted before taking the bit into account for the network.
        /// 
        /// Tags: atp.Recommendation=This attribute is required in order to operate the Network Management reliably.
        /// Mode for default value: String containment attribute.
        /// </summary>
        public double NmRemoteSleepIndicationTime
        {
            get
            {
                // Throws until a value has been set, even though the value would default to 0 in
                // the field.
                if (!HasNmRemoteSleepIndicationTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmRemoteSleepIndicationTime' failed. A value must be assigned first.");
                }

                return _nmRemoteSleepIndicationTime;
            }

            set
            {
                // Accepts any double and marks it present.
                _nmRemoteSleepIndicationTime = value;
                HasNmRemoteSleepIndicationTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Recommendation=This attribute is required in order to operate the Network Management reliably.
        /// Mode for default value: String containment attribute.
        /// </summary>
        public bool HasNmRemoteSleepIndicationTime
        {
            get
            {
                return _hasNmRemoteSleepIndicationTime;
            }

            set
            {
                _hasNmRemoteSleepIndicationTime = value;
            }
        }

        /// <summary>
        /// only needed if NmMessCountConfirmation=TRUE. The repeatMessageTime specifies the time the message is transmitted with the RepeatMessageBit before entering NormalOperation state.
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmRepeatMessageTime
        {
            get
            {
                // Guard against reading an unset value.
                if (!HasNmRepeatMessageTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmRepeatMessageTime' failed. A value must be assigned first.");
                }

                return _nmRepeatMessageTime;
            }

            set
            {
                // Storing the value raises HasNmRepeatMessageTime through its property.
                _nmRepeatMessageTime = value;
                HasNmRepeatMessageTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmRepeatMessageTime
        {
            get
            {
                return _hasNmRepeatMessageTime;
            }

            set
            {
                _hasNmRepeatMessageTime = value;
            }
        }

        /// <summary>
        /// Size of the NmPdu UserData for a network
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public string NmUserDataLength
        {
            get
            {
                return _nmUserDataLength;
            }

            set
            {
                // Plain integer check; the size is kept as text like the other integer settings.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmUserDataLength is invalid or out of range.");
                }

                _nmUserDataLength = value;
            }
        }

        /// <summary>
        /// TimeGap to decide for bus sleep
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        public double NmWaitBusSleepTime
        {
            get
            {
                // Guard against reading an unset value.
                if (!HasNmWaitBusSleepTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmWaitBusSleepTime' failed. A value must be assigned first.");
                }

                return _nmWaitBusSleepTime;
            }

            set
            {
                // Last flagged double; setting it includes NM-WAIT-BUS-SLEEP-TIME at the end of
                // the written element list.
                _nmWaitBusSleepTime = value;
                HasNmWaitBusSleepTime = true;
            }
        }

        /// <summary>
        /// Tags: atp.Status=candidate
        /// </summary>
        public bool HasNmWaitBusSleepTime
        {
            get
            {
                return _hasNmWaitBusSleepTime;
            }

            set
            {
                _hasNmWaitBusSleepTime = value;
            }
        }

        /// <summary>
        /// Direct access to all objects contained by this AUTOSAR object. 
        /// The operator accepts short names and object identifiers as a key.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the node collection is searched, so LongName, annotations and the cluster
                // reference cannot be reached through this key lookup. What happens on an unknown
                // key is up to the collection.
                return NmNodes[shortName];
            }
        }

        /// <summary>
        /// Creates a new instance of class 'VariationPoint' and assigns it to this object.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any VariationPoint already held. The property setter links the new instance
            // to this cluster, and the method then returns the instance just stored.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Calls the specific visitor interface method.
        /// </summary>
        /// <param name="visitor">The visitor instance to call the interface method.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The cluster itself is visited first, at the caller's level, and its children are
            // visited afterwards one level deeper.
            visitor.Visit(this);

            // The increment comes before the child checks, so children are visited only while the
            // raised level is below MaxLevel. For example, a visitor at CurrentLevel 0 with
            // MaxLevel 1 visits this cluster and rises to 1. Since 1 < 1 is false, none of the
            // children are visited; with MaxLevel 2 all of the present children are.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor);
            }

            // Collections are handed to the visitor as a whole, and only when they hold items.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }

            // The getter never returns null, so this test passes whenever the depth allows, and
            // the reference is visited even if it has no target path.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CommunicationClusterRef != null))
            {
                CommunicationClusterRef.AcceptVisitor(visitor);
            }

            // Reading NmNodes here creates the collection if it did not exist yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NmNodes.Count > 0))
            {
                NmNodes.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            // Restores the level so that the caller's next siblings are visited at the depth it
            // had before this call.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Executes the XML serialization of element properties and the traversal of subobjects. 
        /// Throws an exception if a serialization error occurs.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance into which the Xml serialized form of the element is written.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Whatever the base class writes comes first. The blocks below follow one fixed order
            // that ReadFromXml depends on, so reordering them would produce files this class can
            // no longer read back.
            base.WriteAsXml(xmlWriter);

            // The reference object always exists, so the real condition is a non-empty TargetPath;
            // a reference with no target produces no element.
            if ((CommunicationClusterRef != null) && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // String settings are tested on the backing field and their text is written unchanged,
            // since it was already checked when assigned.
            if (_nmChannelId != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmChannelId);
                xmlWriter.WriteEndElement();
            }

            if (_nmChannelSleepMaster != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmChannelSleepMaster);
                xmlWriter.WriteEndElement();
            }

            // NM-NODES is written only when the collection has items; an empty collection leaves
            // no wrapper element.
            if (NmNodes.Count > 0)
            {
                xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.NamespaceUrl);
                {
                    var enumerator = NmNodes.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // The type tests run in the order CanNmNode, FlexrayNmNode, UdpNmNode, and
                        // each picks the matching element name. An item that matches none of them
                        // is passed over without output, so it would not come back on reading.
                        if (enumerator.Current is CanNmNode)
                        {
                            var elem = (CanNmNode)enumerator.Current;
                            xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                            elem.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else if (enumerator.Current is FlexrayNmNode)
                        {
                            var elem = (FlexrayNmNode)enumerator.Current;
                            xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                            elem.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else if (enumerator.Current is UdpNmNode)
                        {
                            var elem = (UdpNmNode)enumerator.Current;
                            xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.NamespaceUrl);
                            elem.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                    }
                }

                // Closes NM-NODES after every item has been written inside it.
                xmlWriter.WriteEndElement();
            }

            if (_nmSynchronizingNetwork != null)
            {
                xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmSynchronizingNetwork);
                xmlWriter.WriteEndElement();
            }

            // Written after NM-SYNCHRONIZING-NETWORK and before the busload flag, which is the
            // same spot where ReadFromXml looks for it.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_nmBusloadReductionActive != null)
            {
                xmlWriter.WriteStartElement("NM-BUSLOAD-REDUCTION-ACTIVE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmBusloadReductionActive);
                xmlWriter.WriteEndElement();
            }

            if (_nmCarWakeUpBitPosition != null)
            {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-BIT-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpBitPosition);
                xmlWriter.WriteEndElement();
            }

            if (_nmCarWakeUpFilterEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpFilterEnabled);
                xmlWriter.WriteEndElement();
            }

            if (_nmCarWakeUpFilterNodeId != null)
            {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-NODE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpFilterNodeId);
                xmlWriter.WriteEndElement();
            }

            if (_nmCarWakeUpRxEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-RX-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpRxEnabled);
                xmlWriter.WriteEndElement();
            }

            if (_nmCbvPosition != null)
            {
                xmlWriter.WriteStartElement("NM-CBV-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmCbvPosition);
                xmlWriter.WriteEndElement();
            }

            if (_nmChannelActive != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-ACTIVE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmChannelActive);
                xmlWriter.WriteEndElement();
            }

            // Doubles are written only when their flag is set, so the getter call inside cannot
            // throw here. Float64ToString turns the number into the element text.
            if (HasNmImmediateNmCycleTime)
            {
                xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-CYCLE-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmImmediateNmCycleTime));
                xmlWriter.WriteEndElement();
            }

            if (_nmImmediateNmTransmissions != null)
            {
                xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-TRANSMISSIONS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmImmediateNmTransmissions);
                xmlWriter.WriteEndElement();
            }

            // Same flag-guarded pattern as the immediate cycle time.
            if (HasNmMessageTimeoutTime)
            {
                xmlWriter.WriteStartElement("NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmMessageTimeoutTime));
                xmlWriter.WriteEndElement();
            }

            if (HasNmMsgCycleTime)
            {
                xmlWriter.WriteStartElement("NM-MSG-CYCLE-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmMsgCycleTime));
                xmlWriter.WriteEndElement();
            }

            if (HasNmNetworkTimeout)
            {
                xmlWriter.WriteStartElement("NM-NETWORK-TIMEOUT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmNetworkTimeout));
                xmlWriter.WriteEndElement();
            }

            // Integer text written as stored.
            if (_nmNidPosition != null)
            {
                xmlWriter.WriteStartElement("NM-NID-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmNidPosition);
                xmlWriter.WriteEndElement();
            }

            if (HasNmRemoteSleepIndicationTime)
            {
                xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmRemoteSleepIndicationTime));
                xmlWriter.WriteEndElement();
            }

            if (HasNmRepeatMessageTime)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmRepeatMessageTime));
                xmlWriter.WriteEndElement();
            }

            if (_nmUserDataLength != null)
            {
                xmlWriter.WriteStartElement("NM-USER-DATA-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmUserDataLength);
                xmlWriter.WriteEndElement();
            }

            // Last element written; it is also the last one ReadFromXml accepts before its end-tag
            // check.
            if (HasNmWaitBusSleepTime)
            {
                xmlWriter.WriteStartElement("NM-WAIT-BUS-SLEEP-TIME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmWaitBusSleepTime));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Executes the XML deserialization of element properties and the traversal of subobjects.
        /// Throws an exception if a deserialization error occurs.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance from which the Xml serialized form of the element is read.</param>	
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken, and they are assigned as read; any
            // other attribute is stepped over and ignored.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Moves back from the last attribute to the element itself, so that IsEmptyElement and
            // the following Read refer to the element.
            xmlReader.MoveToElement();
            // For a self-closing element nothing else is read and the reader stays on it. The
            // caller's next Read then steps past it, which matches the state the non-empty path
            // ends in: on the element's end tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps to the first child. From here on, each block consumes its own element
            // completely and leaves the reader on the node that follows it.
            xmlReader.Read();

            // Text children follow one pattern. For example, with <SHORT-NAME>Cl1</SHORT-NAME>,
            // the first Read lands on the text node, ReadContentAsString returns "Cl1" and stops
            // on the end tag, and the last Read moves to the next sibling. For a self-closing
            // element only the last Read runs, and the property is left untouched.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is accepted in place of text, so an element written as an open
                    // and close tag with nothing between them is not reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Complex children parse themselves and leave the reader on their end tag; the Read
            // that follows moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // A fresh object is created for each LONG-NAME and replaces any earlier one.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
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

                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                // Same create-then-read pattern as LONG-NAME and DESC.
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Each ANNOTATION gets this cluster as parent and is added to Annotations before its
            // content is read.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop stops at the first node that is not an ANNOTATION element, and that
                    // node must then be the ANNOTATIONS end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        var newItem = new Annotation(this);
                        Annotations.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Moves past the end tag, or past the self-closing ANNOTATIONS element.
                xmlReader.Read();
            }

            // Fills the existing lazily created reference instead of making a new one, so holders
            // of the earlier instance see the read values.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {
                CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // From here on come the cluster's own children, in WriteAsXml order. Each is optional
            // but is checked only once and only in this position. A child that is repeated or out
            // of order stays unread and fails the final end-tag check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Assigned through the property, so text that fails CheckPositiveIntegerFacets
                    // throws AutosarArgumentOutOfRangeException partway through the read.
                    NmChannelId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmChannelSleepMaster = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // The node list is read between the sleep-master flag and the synchronizing-network
            // flag, matching the order WriteAsXml uses.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each item element name chooses the node type to create, with this cluster as
                    // parent. The item is added to NmNodes before its own ReadFromXml runs, and
                    // the loop ends at the first node with any other name.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-NODE")
                        {
                            var newItem = new CanNmNode(this);
                            NmNodes.Add(newItem);
                            newItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-NODE")
                        {
                            var newItem = new FlexrayNmNode(this);
                            NmNodes.Add(newItem);
                            newItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-NODE")
                        {
                            var newItem = new UdpNmNode(this);
                            NmNodes.Add(newItem);
                            newItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }

                    // After the loop the reader must be on the NM-NODES end tag. An unknown item
                    // element stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NM-NODES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-NODES'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmSynchronizingNetwork = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The VariationPoint setter links the new object to this cluster before its
                // content is read.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Boolean text goes through the checking setter, like every other string setting read
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-BUSLOAD-REDUCTION-ACTIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmBusloadReductionActive = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-BIT-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmCarWakeUpBitPosition = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmCarWakeUpFilterEnabled = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-NODE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmCarWakeUpFilterNodeId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-RX-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmCarWakeUpRxEnabled = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Integer text goes through the plain integer check in the setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CBV-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmCbvPosition = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ACTIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmChannelActive = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-CYCLE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsDouble parses the text in the culture-independent XML number
                    // format and throws on text that is not a number. The setter then raises
                    // HasNmImmediateNmCycleTime; a self-closing element leaves the flag false.
                    NmImmediateNmCycleTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-TRANSMISSIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Positive-integer text, checked by the setter as it is assigned.
                    NmImmediateNmTransmissions = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MESSAGE-TIMEOUT-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Double parsing and flag raising work the same way as for the immediate cycle
                    // time.
                    NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MSG-CYCLE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmMsgCycleTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // A successful parse marks NmNetworkTimeout as present for the next write.
                    NmNetworkTimeout = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NID-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmNidPosition = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REMOTE-SLEEP-INDICATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Parsed as a double, and the value becomes present only when the element has
                    // text.
                    NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-USER-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Integer text goes through the NmUserDataLength setter check.
                    NmUserDataLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-WAIT-BUS-SLEEP-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // The last element this method recognises, matching the last one WriteAsXml
                    // writes.
                    NmWaitBusSleepTime = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            // After the last known child the reader must be on the cluster's end tag, and it stays
            // there for the caller. Any unknown, repeated or misplaced child element ends up here
            // instead.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
