namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    #region Using Directives
    
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    #endregion
    
    /// <summary>
    ///   SWC internal behavior. A RunnableEntity is a piece of code in form of C functions, which can be started by the RTE (e.g. RteEvents). - Possible generation Implementation: empty function. - Conditional upon Enrichment: Support of Service (provided as well as required), constant memory and VarHandling
    /// </summary>
    public class RunnableEntity : AutosarIdentifiableObject, IRunnableEntity, IVariableAccessActivationReasonSource {
        
        #region Attributes
        
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;
        
        private double _minimumStartInterval;
        
        private bool _hasMinimumStartInterval;
        
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;

        private SwAddrMethodObjectRef _swAddrMethodRef;
        
        private IRunnableEntityArgumentCollection _arguments;
        
        private IAsynchronousServerCallResultPointCollection _asynchronousServerCallResultPoints;
        
        private string _canBeInvokedConcurrently;
        
        private IVariableAccessCollection _dataReadAccesss;
        
        private IVariableAccessCollection _dataReceivePointByArguments;
        
        private IVariableAccessCollection _dataReceivePointByValues;
        
        private IVariableAccessCollection _dataSendPoints;
        
        private IVariableAccessCollection _dataWriteAccesss;
        
        private IExternalTriggeringPointCollection _externalTriggeringPoints;
        
        private IInternalTriggeringPointCollection _internalTriggeringPoints;
        
        private IModeAccessPointCollection _modeAccessPoints;
        
        private IModeSwitchPointCollection _modeSwitchPoints;
        
        private IParameterAccessCollection _parameterAccesss;
        
        private IVariableAccessCollection _readLocalVariables;
        
        private IRunnableEntity_ServerCallPointsCollection _serverCallPoints;
        
        private string _symbol;
        
        private IWaitPointCollection _waitPoints;
        
        private IVariableAccessCollection _writtenLocalVariables;

        private VariationPoint _variationPoint;
        
        #endregion
        
        #region Associations

        private RunnableServerCallPointCollection<SynchronousServerCallPoint> synchronousServerCallPoints;

        private RunnableServerCallPointCollection<AsynchronousServerCallPoint> asynchronousServerCallPoints;

        internal RunnableServerCallPointCollection<AsynchronousServerCallPoint> AsynchronousServerCallPoints
        {
            get {
                if (this.asynchronousServerCallPoints == null)
                {
                    // The typed view is created lazily over ServerCallPoints and is built from
                    // that collection. It holds no separate storage, so the view and
                    // ServerCallPoints must be read as one set of call points.
                    this.asynchronousServerCallPoints = new RunnableServerCallPointCollection<AsynchronousServerCallPoint>(this.ServerCallPoints);
                }
                return this.asynchronousServerCallPoints;
            }
        }

        internal RunnableServerCallPointCollection<SynchronousServerCallPoint> SynchronousServerCallPoints
        {
            get {
                if (this.synchronousServerCallPoints == null)
                {
                    // Same scheme as the asynchronous view: it is created once, on first use, over
                    // the shared ServerCallPoints collection.
                    this.synchronousServerCallPoints = new RunnableServerCallPointCollection<SynchronousServerCallPoint>(this.ServerCallPoints);
                }
                return this.synchronousServerCallPoints;
            }
        }

        #endregion

        #region Constructors
        
        /// <summary>
        ///   Construct a RunnableEntity.
        /// </summary>
        public RunnableEntity() {
        }
        
        /// <summary>
        ///   Construct a RunnableEntity with a  parent.
        /// </summary>
        public RunnableEntity(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        ///   Construct a RunnableEntity with a short name.
        /// </summary>
        public RunnableEntity(string shortName) : 
                base(shortName) {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// The collection is created on first access with this runnable as owner, so the property
        /// never returns null.
        /// </summary>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs {
            get {
                if ((this._canEnterExclusiveAreaRefs == null)) {
                    this._canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._canEnterExclusiveAreaRefs;
            }
        }
        
        /// <summary>
        ///   Abstract: yes
        /// </summary>
        public double MinimumStartInterval {
            get {
                // Reading before any value is assigned throws rather than returning 0, so check
                // HasMinimumStartInterval first.
                if ((this.HasMinimumStartInterval == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'RunnableEntity.MinimumStartInterval\' failed. A value" +
                            " must be assigned first.");
                }
                return this._minimumStartInterval;
            }
            set {
                this._minimumStartInterval = value;
                // Assigning any value, including 0, marks the property as present. Setting
                // HasMinimumStartInterval to false later hides the stored number without clearing
                // it.
                this.HasMinimumStartInterval = true;
            }
        }
        
        /// <summary>
        /// The flag alone decides whether MinimumStartInterval counts as present, both for the
        /// getter and for XML output.
        /// </summary>
        public bool HasMinimumStartInterval {
            get {
                return this._hasMinimumStartInterval;
            }
            set {
                this._hasMinimumStartInterval = value;
            }
        }
        
        /// <summary>
        /// This follows the same lazy creation as CanEnterExclusiveAreaRefs, and it is kept as a
        /// separate list for exclusive areas the runnable runs inside.
        /// </summary>
        public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs {
            get {
                if ((this._runsInsideExclusiveAreaRefs == null)) {
                    this._runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._runsInsideExclusiveAreaRefs;
            }
        }

        /// <summary>
        ///   Unique reference to a SwAddrMethod. If there is more than one SwAddrMethod defined, the specific SwAddrMethod has to be specified for e.g. reporting.
        /// </summary>
        public SwAddrMethodObjectRef SwAddrMethodRef {
            // The reference object is created on first access and is never null afterwards. An
            // unset reference is one with an empty TargetPath.
            get {
                if ((this._swAddrMethodRef == null)) {
                    this._swAddrMethodRef = new SwAddrMethodObjectRef(this);
                }
                return this._swAddrMethodRef;
            }
        }
        
        public IRunnableEntityArgumentCollection Arguments {
            get {
                if ((this._arguments == null)) {
                    this._arguments = new RunnableEntityArgumentCollection(this);
                }
                return this._arguments;
            }
        }
        
        /// <summary>
        ///   All asynchronous Server calls that have been started in this Runnable have to return their result until this point within the same Runnable execution.  This aggregation is subset of serverCallPoint.
        /// </summary>
        public IAsynchronousServerCallResultPointCollection AsynchronousServerCallResultPoints {
            get {
                if ((this._asynchronousServerCallResultPoints == null)) {
                    this._asynchronousServerCallResultPoints = new AsynchronousServerCallResultPointCollection(this);
                }
                return this._asynchronousServerCallResultPoints;
            }
        }

        /// <summary>
        ///   false: the RunnableEntity can not be invoked without waiting after another invocation of this RunnableEntity has been finished.  true: The RunnableEntity can be invoked even if there are still other invocations of this RunnableEntity that are active.  this attribute controls the generation of local variables used by the RTE when multiple instances of the same entity are concurrently active. If true multiple  variable are introduced each corresponding to a separate invocation of the runnable.  default = "false"  the Runnable can be invocated multiple times. 
        /// </summary>
        public string CanBeInvokedConcurrently {
            get {
                return this._canBeInvokedConcurrently;
            }
            set {
              // The value is checked before it is stored, so on failure the previous value stays
              // in place.
              if (!DomainClassHelpers.CheckBooleanFacets(value)) {
                  throw new AutosarArgumentOutOfRangeException("The value for property "+this.ElementPath+".CanBeInvokedConcurrently is invalid or out" +
                          " of range.");
              }
              this._canBeInvokedConcurrently = value;
            }
        }
        
        /// <summary>
        ///   DataReadAccess event allows back-references from DataElement to RunnableEntity. This element is depricated since R4.1.
        /// </summary>
        public IVariableAccessCollection DataReadAccesss {
            get {
                if ((this._dataReadAccesss == null)) {
                    this._dataReadAccesss = new VariableAccessCollection(this);
                }
                return this._dataReadAccesss;
            }
        }
        
        /// <summary>
        ///   DataReceiveProoint represents the read access to a receiver port by argument. This element is depricated since R4.1.
        /// </summary>
        public IVariableAccessCollection DataReceivePointByArguments {
            get {
                if ((this._dataReceivePointByArguments == null)) {
                    this._dataReceivePointByArguments = new VariableAccessCollection(this);
                }
                return this._dataReceivePointByArguments;
            }
        }
        
        /// <summary>
        ///   DataReceivePointByValue represents the read access to a receiver port by value. This kind of read access is especially used in case of explicit communication.
        /// </summary>
        public IVariableAccessCollection DataReceivePointByValues {
            get {
                if ((this._dataReceivePointByValues == null)) {
                    this._dataReceivePointByValues = new VariableAccessCollection(this);
                }
                return this._dataReceivePointByValues;
            }
        }
        
        public IVariableAccessCollection DataSendPoints {
            get {
                if ((this._dataSendPoints == null)) {
                    this._dataSendPoints = new VariableAccessCollection(this);
                }
                return this._dataSendPoints;
            }
        }
        
        /// <summary>
        ///   dataWriteAccess is a back-reference from DataElement to RunnableEntity. This element is depricated since R4.1.
        /// </summary>
        public IVariableAccessCollection DataWriteAccesss {
            get {
                if ((this._dataWriteAccesss == null)) {
                    this._dataWriteAccesss = new VariableAccessCollection(this);
                }
                return this._dataWriteAccesss;
            }
        }
        
        /// <summary>
        ///   Represents the dependenc of the RunnableEntity on a received event. The sole existence of this association (i.e the dependence) suffices to trigger the entity upon reception of the Event, and renders the orientation of the association obsolete. But nevertheless, the orientation of the aggregation is chosen towards events, such that events (used by different References) become the "owner" of the ExternalTriggeringPoints. In this context, events are inscrutable for AUTOSAR, the Multiple RunnableEntity in the PC would trigger the same event, then their event becomes ambiguous.
        /// </summary>
        public IExternalTriggeringPointCollection ExternalTriggeringPoints {
            get {
                if ((this._externalTriggeringPoints == null)) {
                    this._externalTriggeringPoints = new ExternalTriggeringPointCollection(this);
                }
                return this._externalTriggeringPoints;
            }
        }
        
        /// <summary>
        ///   These aggregations represent the dependence of the RunnableEntity on a (self-generated) event. The existence of this association for a given event suffices to trigger the entity upon generation of the event, and renders the orientation of the association obsolete. But nevertheless, a clear ownership is desirable to aid the setting of FailSilentRoutingAttribute (also serving as an implicit consistency rule). Therefore, the following considerations shall be taken into account.  In AUTOSAR the concept of events has been encapsulated in the element Event. Accordingly the relation between RunnableEntity and InternalTriggeringPoint (one representation of Event) will be modelled by "uses" relations in both directions: RunnableEntity uses InternalTriggeringPoint and vice versa. Thus the ownership is resolved if either both Runnableentities with a ObertvationConnection or the TimingEventInstance itself is put in the owner package.  Appropriate OCL constraints will be set up with the model.
        /// </summary>
        public IInternalTriggeringPointCollection InternalTriggeringPoints {
            get {
                if ((this._internalTriggeringPoints == null)) {
                    this._internalTriggeringPoints = new InternalTriggeringPointCollection(this);
                }
                return this._internalTriggeringPoints;
            }
        }
        
        /// <summary>
        ///   This is the element for access to mode (read or write mode) or trigger.  Read  => the mode is read from a mode port Write =>  the mode is written through a mode port Trigger => the mode is received through a mode port.  From the RunnableEntity's point of view  (RunableEntity is the INITIATOR or RECEIVER in the calling protocol): * ModeAccessRead  (read-init - CALLING protocol)   RunnableEntity locally reads a mode from the Port. * ModeAccessWrite (Write-Init - CALLING protocol)   RunnableEntity locally write a Mode to be provided to the world through a Port * ModeAccessTrigger (WriteRec - CALLING ProtocOL)   RunnableEntity is triggered by a Port in case of receiving a mode value.  From the Port's point of view (it is an INITIATOR or RECEIVER): * ModeAccessRead  (read-resp  - RETURN protocol)  A mode is locally read out from the mode manager associated with the Port - Responce. * ModeAccessWrite (Write-resp - RETURN protocol).  A mode is locally written to the mode manager associated with the Port, in the context of current response. * ModeAccessTrigger (WriteRec - CALLING ProtocOL)   Port is triggered by reception of a mode.
        /// </summary>
        public IModeAccessPointCollection ModeAccessPoints {
            get {
                if ((this._modeAccessPoints == null)) {
                    this._modeAccessPoints = new ModeAccessPointCollection(this);
                }
                return this._modeAccessPoints;
            }
        }
        
        /// <summary>
        ///   The association representing a dependence of a triggered RunnableEntity on a ModeSwitch provided by a provide ModePort.  A set of these relationships that target the same mode group impose an order among these RunnableEntitie instances - the first referenced RunnableEntity has to be executed first and the last RunnableEntity must be executed last. Introduced with AUTOSAR 4.0 revision.
        /// </summary>
        public IModeSwitchPointCollection ModeSwitchPoints {
            get {
                if ((this._modeSwitchPoints == null)) {
                    this._modeSwitchPoints = new ModeSwitchPointCollection(this);
                }
                return this._modeSwitchPoints;
            }
        }
        
        /// <summary>
        ///   This is the container for a access point for a read or write access to a calibratable parameter (either a constant data element, parameter data element or per instance memory) by a RunnableEntity.  Which calibratable data is affected by the access expressed by this element is identified by ParameterAccess.accessedParameter.
        /// </summary>
        public IParameterAccessCollection ParameterAccesss {
            get {
                if ((this._parameterAccesss == null)) {
                    this._parameterAccesss = new ParameterAccessCollection(this);
                }
                return this._parameterAccesss;
            }
        }
        
        /// <summary>
        ///   A read access to a local variable by a RunnableEntity.
        /// </summary>
        public IVariableAccessCollection ReadLocalVariables {
            get {
                if ((this._readLocalVariables == null)) {
                    this._readLocalVariables = new VariableAccessCollection(this);
                }
                return this._readLocalVariables;
            }
        }
        
        /// <summary>
        ///   A call to an interface operation by a runnable entity. A runnable must start all asynchronous calls before a synchronous call will be issued. This ordering of the calls is also visible on the time-line: all asynchronous calls will appear before synchronous calls. 
        /// </summary>
        public IRunnableEntity_ServerCallPointsCollection ServerCallPoints {
            get {
                if ((this._serverCallPoints == null)) {
                    // This is the single store for both call point kinds. The
                    // SynchronousServerCallPoints and AsynchronousServerCallPoints views are built
                    // over it.
                    this._serverCallPoints = new RunnableEntity_ServerCallPointsCollection(this);
                }
                return this._serverCallPoints;
            }
        }
        
        /// <summary>
        ///   Assigns a symbolic name to a RunnableEntity. This allows the RTE generator to assign a name that is different to that provided to the atomic software compnent template by the atomic software component developer. *An Identifier for a symbol in C*  Related constructs:  Symbol  Additional constraints: * must be a C language identifier  Tags: atp.Status=valid
        /// </summary>
        public string Symbol {
            get {
                return this._symbol;
            }
            set {
              // The value must pass the C identifier facet check; otherwise nothing is stored and
              // the exception names this element's path.
              if (!DomainClassHelpers.CheckCIdentifierFacets(value)) {
                  throw new AutosarArgumentOutOfRangeException("The value for property "+this.ElementPath+".Symbol is invalid or out of range.");
              }
              this._symbol = value;
            }
        }
        
        /// <summary>
        ///   This is a container element for a WaitPoint of a RunnableEntity. *A waiting point of a RunnableEntity where this RunnableEntity will release its  processor cycles until it will receive an event (expressed through a reference to a WaitEvent  element) expected for processing.* * consisting of at least one instance of WaitEvent.  Related constructs:  WaitEvent  
        /// </summary>
        public IWaitPointCollection WaitPoints {
            get {
                if ((this._waitPoints == null)) {
                    this._waitPoints = new WaitPointCollection(this);
                }
                return this._waitPoints;
            }
        }
        
        /// <summary>
        ///   A write access to a local variable by a RunnableEntity.
        /// </summary>
        public IVariableAccessCollection WrittenLocalVariables {
            get {
                if ((this._writtenLocalVariables == null)) {
                    this._writtenLocalVariables = new VariableAccessCollection(this);
                }
                return this._writtenLocalVariables;
            }
        }

        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;

                // Assigning null only detaches the property. The previous VariationPoint keeps
                // whatever ParentElement it had.
                if (value != null)
                {
                    // Reparenting happens on every non-null assignment, so moving a VariationPoint
                    // here takes it over from its former owner's point of view.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///   Gets a specific contained element, which is identified by the passed shortName.   The specific IAutosarReferrableObject otherwise null. This call runs in O(n). If you do a call on all elements, think about to use a visitor pattern. 
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                // Collections are searched in a fixed order and the first hit wins. If the same
                // short name appears in two collections, the earlier one in this list is returned.
                IAutosarReferrableObject tempObj = null;
                // Look in the AsynchronousServerCallResultPoints
                tempObj = AsynchronousServerCallResultPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the DataReadAccesss
                tempObj = DataReadAccesss[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the DataReceivePointByArguments
                tempObj = DataReceivePointByArguments[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the DataReceivePointByValues
                tempObj = DataReceivePointByValues[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the DataSendPoints
                tempObj = DataSendPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the DataWriteAccesss
                tempObj = DataWriteAccesss[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the InternalTriggeringPoints
                tempObj = InternalTriggeringPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the ModeSwitchPoints
                tempObj = ModeSwitchPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the ParameterAccesss
                tempObj = ParameterAccesss[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the ReadLocalVariables
                tempObj = ReadLocalVariables[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the ServerCallPoints
                tempObj = ServerCallPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the WaitPoints
                tempObj = WaitPoints[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the WrittenLocalVariables
                tempObj = WrittenLocalVariables[shortName];
                if ((tempObj != null)) {
                    return tempObj;
                }
                // Look in the ActivationReasons
                tempObj = ActivationReasons[shortName] as IAutosarReferrableObject;
                if ((tempObj != null)) {
                    return tempObj;
                }
                
                // Not found
                return tempObj;
            }
        }

        #endregion

        /// <summary>
        ///   Create a new VariationPoint and assign it to my VariationPoint property.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            // Assignment goes through the property setter so the new object gets this runnable as
            // its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// The node is visited first, then its children one level deeper. Children are visited only
        /// while CurrentLevel &lt; MaxLevel; for example, with CurrentLevel 0 and MaxLevel 1 the
        /// level becomes 1, so only this runnable is visited.
        /// </summary>
        public override void AcceptVisitor (IVisitor visitor) {
            visitor.Visit(this);
            
            // The level is raised once for all children and lowered at the end. If a child visit
            // throws, the decrement is skipped and the level stays raised.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) {
                Introduction.AcceptVisitor(visitor);
            }
            // Count is read through lazy getters, so traversal creates empty collections as a side
            // effect. Empty ones are skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && CanEnterExclusiveAreaRefs.Count > 0) {
                CanEnterExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && RunsInsideExclusiveAreaRefs.Count > 0) {
                RunsInsideExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwAddrMethodRef != null)
            {
                this.SwAddrMethodRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Arguments.Count > 0) {
                Arguments.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AsynchronousServerCallResultPoints.Count > 0) {
                AsynchronousServerCallResultPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && DataReadAccesss.Count > 0) {
                DataReadAccesss.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && DataReceivePointByArguments.Count > 0) {
                DataReceivePointByArguments.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && DataReceivePointByValues.Count > 0) {
                DataReceivePointByValues.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && DataSendPoints.Count > 0) {
                DataSendPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && DataWriteAccesss.Count > 0) {
                DataWriteAccesss.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ExternalTriggeringPoints.Count > 0) {
                ExternalTriggeringPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && InternalTriggeringPoints.Count > 0) {
                InternalTriggeringPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ModeAccessPoints.Count > 0) {
                ModeAccessPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ModeSwitchPoints.Count > 0) {
                ModeSwitchPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ParameterAccesss.Count > 0) {
                ParameterAccesss.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ReadLocalVariables.Count > 0) {
                ReadLocalVariables.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ServerCallPoints.Count > 0) {
                ServerCallPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && WaitPoints.Count > 0) {
                WaitPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && WrittenLocalVariables.Count > 0) {
                WrittenLocalVariables.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // This restores the caller's level so sibling nodes are compared against MaxLevel at
            // the same depth.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter) {
            // The base writes the common identifiable header first. The order of the elements
            // below must match the order ReadFromXml expects, or a written file will not read
            // back.
            base.WriteAsXml(xmlWriter);

            // RunnableEntity

            // ACTIVATION-REASONS (AUTOSAR 4.2 and later)
            if (ActivationReasons.Count > 0) {
              xmlWriter.WriteStartElement("ACTIVATION-REASONS", XmlFormatHelpers.NamespaceUrl);
              foreach (ExecutableEntityActivationReason item in ActivationReasons) {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-ACTIVATION-REASON", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }

            // CAN-ENTER-EXCLUSIVE-AREA-REFS of type ExclusiveAreaObjectRefCollection
            // multiple rolenames as default set.
            if (CanEnterExclusiveAreaRefs.Count > 0) {
              xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = CanEnterExclusiveAreaRefs.GetEnumerator();
              while (items.MoveNext()) {
                // The cast assumes every item is an ExclusiveAreaObjectRef; any other type in the
                // collection throws InvalidCastException here.
                ExclusiveAreaObjectRef item = (ExclusiveAreaObjectRef) items.Current;

                // CAN-ENTER-EXCLUSIVE-AREA-REF of type ExclusiveAreaObjectRef
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // CAN-ENTER-EXCLUSIVE-AREA-REF

              }
              xmlWriter.WriteEndElement(); // CAN-ENTER-EXCLUSIVE-AREA-REFS
            }

            // EXCLUSIVE-AREA-NESTING-ORDER-REFS (AUTOSAR 4.1 and later)
            if (ExclusiveAreaNestingOrderRefs.Count > 0) {
              xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REFS", XmlFormatHelpers.NamespaceUrl);
              foreach (ExclusiveAreaNestingOrderObjectRef item in ExclusiveAreaNestingOrderRefs) {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REF", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }

            // MINIMUM-START-INTERVAL of type Float
            if ((this.HasMinimumStartInterval == true)) {
              xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.NamespaceUrl);
              // Float64ToString determines the text form, and the reader must be able to parse it
              // back with ReadContentAsDouble.
              xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
              xmlWriter.WriteEndElement(); // MINIMUM-START-INTERVAL
            }

            // RUNS-INSIDE-EXCLUSIVE-AREA-REFS of type ExclusiveAreaObjectRefCollection
            // multiple rolenames as default set.
            if (RunsInsideExclusiveAreaRefs.Count > 0) {
              xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = RunsInsideExclusiveAreaRefs.GetEnumerator();
              while (items.MoveNext()) {
                ExclusiveAreaObjectRef item = (ExclusiveAreaObjectRef) items.Current;

                // RUNS-INSIDE-EXCLUSIVE-AREA-REF of type ExclusiveAreaObjectRef
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // RUNS-INSIDE-EXCLUSIVE-AREA-REF

              }
              xmlWriter.WriteEndElement(); // RUNS-INSIDE-EXCLUSIVE-AREA-REFS
            }

            // SW-ADDR-METHOD-REF of type SwAddrMethodObjectRef
            if (this.SwAddrMethodRef != null && !string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath)) {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                this.SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // SW-ADDR-METHOD-REF
            }

            // ARGUMENTS of type RunnableEntityArgumentCollection
            // multiple rolenames as default set.
            if (Arguments.Count > 0) {
              xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = Arguments.GetEnumerator();
              while (items.MoveNext()) {
                RunnableEntityArgument item = (RunnableEntityArgument) items.Current;

                // RUNNABLE-ENTITY-ARGUMENT of type RunnableEntityArgument
                xmlWriter.WriteStartElement("RUNNABLE-ENTITY-ARGUMENT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // RUNNABLE-ENTITY-ARGUMENT

              }
              xmlWriter.WriteEndElement(); // ARGUMENTS
            }

            // ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS of type AsynchronousServerCallResultPointCollection
            // multiple rolenames as default set.
            if (AsynchronousServerCallResultPoints.Count > 0) {
              xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = AsynchronousServerCallResultPoints.GetEnumerator();
              while (items.MoveNext()) {
                AsynchronousServerCallResultPoint item = (AsynchronousServerCallResultPoint) items.Current;

                // ASYNCHRONOUS-SERVER-CALL-RESULT-POINT of type AsynchronousServerCallResultPoint
                xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // ASYNCHRONOUS-SERVER-CALL-RESULT-POINT

              }
              xmlWriter.WriteEndElement(); // ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS
            }

            // CAN-BE-INVOKED-CONCURRENTLY of type String
            if (this._canBeInvokedConcurrently != null) {
              xmlWriter.WriteStartElement("CAN-BE-INVOKED-CONCURRENTLY", XmlFormatHelpers.NamespaceUrl);
              xmlWriter.WriteString(this.CanBeInvokedConcurrently);
              xmlWriter.WriteEndElement(); // CAN-BE-INVOKED-CONCURRENTLY
            }

            // DATA-READ-ACCESSS of type VariableAccessCollection
            // multiple rolenames as default set.
            if (DataReadAccesss.Count > 0) {
              xmlWriter.WriteStartElement("DATA-READ-ACCESSS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = DataReadAccesss.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // DATA-READ-ACCESSS
            }

            // DATA-RECEIVE-POINT-BY-ARGUMENTS of type VariableAccessCollection
            // multiple rolenames as default set.
            if (DataReceivePointByArguments.Count > 0) {
              xmlWriter.WriteStartElement("DATA-RECEIVE-POINT-BY-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = DataReceivePointByArguments.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // DATA-RECEIVE-POINT-BY-ARGUMENTS
            }

            // DATA-RECEIVE-POINT-BY-VALUES of type VariableAccessCollection
            // multiple rolenames as default set.
            if (DataReceivePointByValues.Count > 0) {
              xmlWriter.WriteStartElement("DATA-RECEIVE-POINT-BY-VALUES", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = DataReceivePointByValues.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // DATA-RECEIVE-POINT-BY-VALUES
            }

            // DATA-SEND-POINTS of type VariableAccessCollection
            // multiple rolenames as default set.
            if (DataSendPoints.Count > 0) {
              xmlWriter.WriteStartElement("DATA-SEND-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = DataSendPoints.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // DATA-SEND-POINTS
            }

            // DATA-WRITE-ACCESSS of type VariableAccessCollection
            // multiple rolenames as default set.
            if (DataWriteAccesss.Count > 0) {
              xmlWriter.WriteStartElement("DATA-WRITE-ACCESSS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = DataWriteAccesss.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // DATA-WRITE-ACCESSS
            }

            // EXTERNAL-TRIGGERING-POINTS of type ExternalTriggeringPointCollection
            // multiple rolenames as default set.
            if (ExternalTriggeringPoints.Count > 0) {
              xmlWriter.WriteStartElement("EXTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ExternalTriggeringPoints.GetEnumerator();
              while (items.MoveNext()) {
                ExternalTriggeringPoint item = (ExternalTriggeringPoint) items.Current;

                // EXTERNAL-TRIGGERING-POINT of type ExternalTriggeringPoint
                xmlWriter.WriteStartElement("EXTERNAL-TRIGGERING-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // EXTERNAL-TRIGGERING-POINT

              }
              xmlWriter.WriteEndElement(); // EXTERNAL-TRIGGERING-POINTS
            }

            // INTERNAL-TRIGGERING-POINTS of type InternalTriggeringPointCollection
            // multiple rolenames as default set.
            if (InternalTriggeringPoints.Count > 0) {
              xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = InternalTriggeringPoints.GetEnumerator();
              while (items.MoveNext()) {
                InternalTriggeringPoint item = (InternalTriggeringPoint) items.Current;

                // INTERNAL-TRIGGERING-POINT of type InternalTriggeringPoint
                xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // INTERNAL-TRIGGERING-POINT

              }
              xmlWriter.WriteEndElement(); // INTERNAL-TRIGGERING-POINTS
            }

            // MODE-ACCESS-POINTS of type ModeAccessPointCollection
            // multiple rolenames as default set.
            if (ModeAccessPoints.Count > 0) {
              xmlWriter.WriteStartElement("MODE-ACCESS-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ModeAccessPoints.GetEnumerator();
              while (items.MoveNext()) {
                ModeAccessPoint item = (ModeAccessPoint) items.Current;

                // MODE-ACCESS-POINT of type ModeAccessPoint
                xmlWriter.WriteStartElement("MODE-ACCESS-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // MODE-ACCESS-POINT

              }
              xmlWriter.WriteEndElement(); // MODE-ACCESS-POINTS
            }

            // MODE-SWITCH-POINTS of type ModeSwitchPointCollection
            // multiple rolenames as default set.
            if (ModeSwitchPoints.Count > 0) {
              xmlWriter.WriteStartElement("MODE-SWITCH-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ModeSwitchPoints.GetEnumerator();
              while (items.MoveNext()) {
                ModeSwitchPoint item = (ModeSwitchPoint) items.Current;

                // MODE-SWITCH-POINT of type ModeSwitchPoint
                xmlWriter.WriteStartElement("MODE-SWITCH-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // MODE-SWITCH-POINT

              }
              xmlWriter.WriteEndElement(); // MODE-SWITCH-POINTS
            }

            // PARAMETER-ACCESSS of type ParameterAccessCollection
            // multiple rolenames as default set.
            if (ParameterAccesss.Count > 0) {
              xmlWriter.WriteStartElement("PARAMETER-ACCESSS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ParameterAccesss.GetEnumerator();
              while (items.MoveNext()) {
                ParameterAccess item = (ParameterAccess) items.Current;

                // PARAMETER-ACCESS of type ParameterAccess
                xmlWriter.WriteStartElement("PARAMETER-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // PARAMETER-ACCESS

              }
              xmlWriter.WriteEndElement(); // PARAMETER-ACCESSS
            }

            // READ-LOCAL-VARIABLES of type VariableAccessCollection
            // multiple rolenames as default set.
            if (ReadLocalVariables.Count > 0) {
              xmlWriter.WriteStartElement("READ-LOCAL-VARIABLES", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ReadLocalVariables.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // READ-LOCAL-VARIABLES
            }

            // SERVER-CALL-POINTS of type RunnableEntity_ServerCallPointsCollection
            // with subsets
            if (ServerCallPoints.Count > 0) {
              // Both call point kinds share one wrapper and keep the collection's order. The typed
              // views are not written separately.
              xmlWriter.WriteStartElement("SERVER-CALL-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = ServerCallPoints.GetEnumerator();
              while (items.MoveNext()) {
                // ASYNCHRONOUS-SERVER-CALL-POINT of type AsynchronousServerCallPoint
                if (items.Current is AsynchronousServerCallPoint) {
                  AsynchronousServerCallPoint item = (AsynchronousServerCallPoint) items.Current;

                  xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.NamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement(); // ASYNCHRONOUS-SERVER-CALL-POINT
                }

                // SYNCHRONOUS-SERVER-CALL-POINT of type SynchronousServerCallPoint
                else if (items.Current is SynchronousServerCallPoint) {
                  SynchronousServerCallPoint item = (SynchronousServerCallPoint) items.Current;

                  xmlWriter.WriteStartElement("SYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.NamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement(); // SYNCHRONOUS-SERVER-CALL-POINT
                }

              }
              xmlWriter.WriteEndElement(); // SERVER-CALL-POINTS
            }

            // SYMBOL of type String
            if (this._symbol != null) {
              xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
              xmlWriter.WriteString(this.Symbol);
              xmlWriter.WriteEndElement(); // SYMBOL
            }

            // WAIT-POINTS of type WaitPointCollection
            // multiple rolenames as default set.
            if (WaitPoints.Count > 0) {
              xmlWriter.WriteStartElement("WAIT-POINTS", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = WaitPoints.GetEnumerator();
              while (items.MoveNext()) {
                WaitPoint item = (WaitPoint) items.Current;

                // WAIT-POINT of type WaitPoint
                xmlWriter.WriteStartElement("WAIT-POINT", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // WAIT-POINT

              }
              xmlWriter.WriteEndElement(); // WAIT-POINTS
            }

            // WRITTEN-LOCAL-VARIABLES of type VariableAccessCollection
            // multiple rolenames as default set.
            if (WrittenLocalVariables.Count > 0) {
              xmlWriter.WriteStartElement("WRITTEN-LOCAL-VARIABLES", XmlFormatHelpers.NamespaceUrl);
              IEnumerator items = WrittenLocalVariables.GetEnumerator();
              while (items.MoveNext()) {
                VariableAccess item = (VariableAccess) items.Current;

                // VARIABLE-ACCESS of type VariableAccess
                xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIABLE-ACCESS

              }
              xmlWriter.WriteEndElement(); // WRITTEN-LOCAL-VARIABLES
            }

            // The variation point comes last, matching the last optional child the reader accepts.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }
        }

        public override void ReadFromXml(XmlReader xmlReader) {
            // RunnableEntity

            // Reading all attributes.
            while (xmlReader.MoveToNextAttribute()) {
                // Attribute names are compared by local name only, and unrecognised attributes are
                // skipped without error.
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T")) {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "UUID")) {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Attribute reading left the reader on an attribute node, so it returns to the element
            // before IsEmptyElement is tested.
            xmlReader.MoveToElement();
            // A self-closing element carries only attributes; all children and collections stay at
            // their defaults.
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // This moves from the start tag to the first child. Every optional child below is then
            // tested once, in fixed schema order, and a match consumes it.
            xmlReader.Read();

            // SHORT-NAME of type String

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // An EndElement is accepted so that an open/close pair with no text reads as
                    // an empty string rather than failing.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This single Read steps past either the closing tag or the self-closing element,
                // leaving the reader on the next sibling.
                xmlReader.Read();
            }

            // LONG-NAME of type MLString

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // DESC of type MLString

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CATEGORY of type String

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // ADMIN-DATA of type AdminData

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // INTRODUCTION of type DocumentationBlock

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // ANNOTATIONS of type AnnotationCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        // The item is created with this runnable as parent and added before its
                        // content is read. If ReadFromXml throws, the partly read item stays in
                        // the collection.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on this collection's own closing tag. A
                    // foreign child element inside the wrapper stops the loop and lands here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // The Read steps past the wrapper's closing tag, or past a self-closing wrapper,
                // which then adds no items.
                xmlReader.Read();
            }

            // ACTIVATION-REASONS (AUTOSAR 4.2 and later)
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASONS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "EXECUTABLE-ENTITY-ACTIVATION-REASON"))) {
                        ExecutableEntityActivationReason item = new ExecutableEntityActivationReason(this);
                        this.ActivationReasons.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACTIVATION-REASONS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACTIVATION-REASONS\'.");
                    }
                }
                xmlReader.Read();
            }

            // CAN-ENTER-EXCLUSIVE-AREA-REFS of type ExclusiveAreaObjectRefCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF"))) {
                        ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
                        this.CanEnterExclusiveAreaRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CAN-ENTER-EXCLUSIVE-AREA-REFS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CAN-ENTER-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                xmlReader.Read();
            }

            // CAN-ENTERS (AUTOSAR 4.1 and later): each EXCLUSIVE-AREA-REF-CONDITIONAL holds one EXCLUSIVE-AREA-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-ENTERS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL"))) {
                        ReadExclusiveAreaRefConditional(xmlReader, this.CanEnterExclusiveAreaRefs);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CAN-ENTERS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CAN-ENTERS\'.");
                    }
                }
                xmlReader.Read();
            }

            // EXCLUSIVE-AREA-NESTING-ORDER-REFS (AUTOSAR 4.1 and later)
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REF"))) {
                        ExclusiveAreaNestingOrderObjectRef item = new ExclusiveAreaNestingOrderObjectRef(this);
                        this.ExclusiveAreaNestingOrderRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXCLUSIVE-AREA-NESTING-ORDER-REFS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'EXCLUSIVE-AREA-NESTING-ORDER-REFS\'.");
                    }
                }
                xmlReader.Read();
            }

            // MINIMUM-START-INTERVAL of type Float

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-START-INTERVAL")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsDouble uses XML number rules and is independent of culture, so
                    // non-numeric text throws here. Assigning through the property also sets
                    // HasMinimumStartInterval.
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            // RUNS-INSIDE-EXCLUSIVE-AREA-REFS of type ExclusiveAreaObjectRefCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF"))) {
                        ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
                        this.RunsInsideExclusiveAreaRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RUNS-INSIDE-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                xmlReader.Read();
            }

            // RUNS-INSIDES (AUTOSAR 4.1 and later): each EXCLUSIVE-AREA-REF-CONDITIONAL holds one EXCLUSIVE-AREA-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNS-INSIDES")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL"))) {
                        ReadExclusiveAreaRefConditional(xmlReader, this.RunsInsideExclusiveAreaRefs);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNS-INSIDES")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RUNS-INSIDES\'.");
                    }
                }
                xmlReader.Read();
            }

            // SW-ADDR-METHOD-REF of type SwAddrMethodObjectRef

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ADDR-METHOD-REF")) {
                // The reference object comes from the lazy getter and is filled in place rather
                // than replaced, so existing holders of SwAddrMethodRef see the read value.
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // ARGUMENTS of type RunnableEntityArgumentCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARGUMENTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RUNNABLE-ENTITY-ARGUMENT"))) {
                        RunnableEntityArgument item = new RunnableEntityArgument(this);
                        this.Arguments.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ARGUMENTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ARGUMENTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS of type AsynchronousServerCallResultPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT"))) {
                        AsynchronousServerCallResultPoint item = new AsynchronousServerCallResultPoint(this);
                        this.AsynchronousServerCallResultPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // CAN-BE-INVOKED-CONCURRENTLY of type String

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-BE-INVOKED-CONCURRENTLY")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This goes through the validating setter, so text that fails the boolean
                    // facet check throws AutosarArgumentOutOfRangeException during the read.
                    this.CanBeInvokedConcurrently = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // DATA-READ-ACCESSS of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-READ-ACCESSS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.DataReadAccesss.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-READ-ACCESSS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-READ-ACCESSS\'.");
                    }
                }
                xmlReader.Read();
            }

            // DATA-RECEIVE-POINT-BY-ARGUMENTS of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-ARGUMENTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.DataReceivePointByArguments.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "DATA-RECEIVE-POINT-BY-ARGUMENTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-RECEIVE-POINT-BY-ARGUMENTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // DATA-RECEIVE-POINT-BY-VALUES of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-VALUES")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.DataReceivePointByValues.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "DATA-RECEIVE-POINT-BY-VALUES")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-RECEIVE-POINT-BY-VALUES\'.");
                    }
                }
                xmlReader.Read();
            }

            // DATA-SEND-POINTS of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-SEND-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.DataSendPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-SEND-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-SEND-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // DATA-WRITE-ACCESSS of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-WRITE-ACCESSS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.DataWriteAccesss.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-WRITE-ACCESSS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-WRITE-ACCESSS\'.");
                    }
                }
                xmlReader.Read();
            }

            // EXTERNAL-TRIGGERING-POINTS of type ExternalTriggeringPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXTERNAL-TRIGGERING-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "EXTERNAL-TRIGGERING-POINT"))) {
                        ExternalTriggeringPoint item = new ExternalTriggeringPoint(this);
                        this.ExternalTriggeringPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXTERNAL-TRIGGERING-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'EXTERNAL-TRIGGERING-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // INTERNAL-TRIGGERING-POINTS of type InternalTriggeringPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINT"))) {
                        InternalTriggeringPoint item = new InternalTriggeringPoint(this);
                        this.InternalTriggeringPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "INTERNAL-TRIGGERING-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INTERNAL-TRIGGERING-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // MODE-ACCESS-POINTS of type ModeAccessPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-ACCESS-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-ACCESS-POINT"))) {
                        ModeAccessPoint item = new ModeAccessPoint(this);
                        this.ModeAccessPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-ACCESS-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-ACCESS-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // MODE-SWITCH-POINTS of type ModeSwitchPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-SWITCH-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-SWITCH-POINT"))) {
                        ModeSwitchPoint item = new ModeSwitchPoint(this);
                        this.ModeSwitchPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-SWITCH-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-SWITCH-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // PARAMETER-ACCESSS of type ParameterAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-ACCESSS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "PARAMETER-ACCESS"))) {
                        ParameterAccess item = new ParameterAccess(this);
                        this.ParameterAccesss.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PARAMETER-ACCESSS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PARAMETER-ACCESSS\'.");
                    }
                }
                xmlReader.Read();
            }

            // READ-LOCAL-VARIABLES of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "READ-LOCAL-VARIABLES")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.ReadLocalVariables.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "READ-LOCAL-VARIABLES")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'READ-LOCAL-VARIABLES\'.");
                    }
                }
                xmlReader.Read();
            }

            // SERVER-CALL-POINTS of type RunnableEntity_ServerCallPointsCollection
            // with subsets

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVER-CALL-POINTS")) {
                // A self-closing wrapper adds no call points, and the Read below moves on to the
                // next element.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Asynchronous and synchronous call points may come in any interleaving, and
                    // each is added to ServerCallPoints in document order. Any other element name
                    // stops the loop, and the end-element check below then reports it.
                    while ((xmlReader.NodeType == XmlNodeType.Element)) {
                        if ((xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-POINT")) {
                            AsynchronousServerCallPoint item = new AsynchronousServerCallPoint(this);
                            this.ServerCallPoints.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.LocalName == "SYNCHRONOUS-SERVER-CALL-POINT")) {
                            SynchronousServerCallPoint item = new SynchronousServerCallPoint(this);
                            this.ServerCallPoints.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            // Leaving the loop here keeps the unknown element unconsumed, so the
                            // error raised below names the node the reader is actually on.
                            break;
                        }
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SERVER-CALL-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SERVER-CALL-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // SYMBOL of type String

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This uses the validating setter, so a symbol that fails the C identifier
                    // facet check aborts the read.
                    this.Symbol = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // WAIT-POINTS of type WaitPointCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WAIT-POINTS")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "WAIT-POINT"))) {
                        WaitPoint item = new WaitPoint(this);
                        this.WaitPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "WAIT-POINTS")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'WAIT-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }

            // WRITTEN-LOCAL-VARIABLES of type VariableAccessCollection
            // multiple rolenames as default set.

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WRITTEN-LOCAL-VARIABLES")) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "VARIABLE-ACCESS"))) {
                        VariableAccess item = new VariableAccess(this);
                        this.WrittenLocalVariables.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "WRITTEN-LOCAL-VARIABLES")) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'WRITTEN-LOCAL-VARIABLES\'.");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh VariationPoint replaces any existing one, and the setter makes this
                // runnable its parent before the content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the last optional child, the reader must sit on this runnable's closing tag;
            // the caller's Read moves past it. A child element that is unknown or out of order is
            // never consumed, so it ends up here and is reported.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The exclusive areas this runnable may enter; the same as <see cref="CanEnterExclusiveAreaRefs" />.
        /// </summary>
        public IExclusiveAreaObjectRefCollection CanEnters
        {
            get { return CanEnterExclusiveAreaRefs; }
        }

        /// <summary>
        /// The exclusive areas this runnable runs inside; the same as <see cref="RunsInsideExclusiveAreaRefs" />.
        /// </summary>
        public IExclusiveAreaObjectRefCollection RunsInsides
        {
            get { return RunsInsideExclusiveAreaRefs; }
        }

        /// <summary>
        /// Reads the EXCLUSIVE-AREA-REF of an EXCLUSIVE-AREA-REF-CONDITIONAL into the given references;
        /// the reader is left on the conditional's end tag.
        /// </summary>
        private void ReadExclusiveAreaRefConditional(XmlReader xmlReader, IExclusiveAreaObjectRefCollection refs)
        {
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF"))
            {
                ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
                refs.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "EXCLUSIVE-AREA-REF-CONDITIONAL"))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EXCLUSIVE-AREA-REF-CONDITIONAL'.");
            }
        }

        private ExecutableEntityActivationReasonCollection _activationReasons;
        /// <summary>
        /// The activation reasons (AUTOSAR 4.2 and later); created on first access.
        /// </summary>
        public ExecutableEntityActivationReasonCollection ActivationReasons
        {
            get
            {
                if (_activationReasons == null)
                {
                    _activationReasons = new ExecutableEntityActivationReasonCollection(this);
                }
                return _activationReasons;
            }
        }

        private NotInSchemaCollection<IExclusiveAreaNestingOrderObjectRef> _exclusiveAreaNestingOrderRefs;
        /// <summary>
        /// The exclusive area nesting orders this runnable uses (AUTOSAR 4.1 and later); created on first access.
        /// </summary>
        public NotInSchemaCollection<IExclusiveAreaNestingOrderObjectRef> ExclusiveAreaNestingOrderRefs
        {
            get
            {
                if (_exclusiveAreaNestingOrderRefs == null)
                {
                    _exclusiveAreaNestingOrderRefs = new NotInSchemaCollection<IExclusiveAreaNestingOrderObjectRef>(this);
                }
                return _exclusiveAreaNestingOrderRefs;
            }
        }

        /// <summary>
        /// The synchronous server call points among <see cref="ServerCallPoints" />.
        /// </summary>
        IEnumerable<ISynchronousServerCallPoint> IRunnableEntity.SynchronousServerCallPoints
        {
            get { return SynchronousServerCallPoints; }
        }

        /// <summary>
        /// The asynchronous server call points among <see cref="ServerCallPoints" />.
        /// </summary>
        IEnumerable<IAsynchronousServerCallPoint> IRunnableEntity.AsynchronousServerCallPoints
        {
            get { return AsynchronousServerCallPoints; }
        }
    }
}
