// Stand-in for the host tool's Data Dictionary: communication specifications of ports, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A cal prm com spec (DD object).
    /// </summary>
    public class CalPrmComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.CalPrmComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public CalPrmComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public CalPrmComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property CalPrmElementRef to path.
        /// </summary>
        public ushort SetCalPrmElementRef(string path)
        {
            return this.SetRef("CalPrmElementRef", path);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }
    }

    /// <summary>
    /// A client com spec (DD object).
    /// </summary>
    public class ClientComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ClientComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ClientComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ClientComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds an end to end transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public EndToEndTransformationComSpec AddEndToEndTransformationComSpec(ref ushort error)
        {
            return this.AddItem<EndToEndTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Adds a user defined transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public UserDefinedTransformationComSpec AddUserDefinedTransformationComSpec(ref ushort error)
        {
            return this.AddItem<UserDefinedTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Creates the container TransformationComSpecs.
        /// </summary>
        public ushort CreateTransformationComSpecs()
        {
            return this.CreateChild("TransformationComSpecs", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object TransformationComSpecs; the module reads the number of such containers
        /// (0 or 1) from the ref parameter.
        /// </summary>
        public DDObject GetTransformationComSpecs(ref ushort count)
        {
            DDObject container = this.Child<DDObject>("TransformationComSpecs", ref count);
            count = (ushort)(container == null ? 0 : 1);
            return container;
        }

        /// <summary>
        /// Sets the property EndToEndCallResponseTimeout.
        /// </summary>
        public ushort SetEndToEndCallResponseTimeout(double value)
        {
            return this.Set("EndToEndCallResponseTimeout", value);
        }

        /// <summary>
        /// Sets the reference property OperationRef to path.
        /// </summary>
        public ushort SetOperationRef(string path)
        {
            return this.SetRef("OperationRef", path);
        }
    }

    /// <summary>
    /// A data receiver com spec (DD object).
    /// </summary>
    public class DataReceiverComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DataReceiverComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataReceiverComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public DataReceiverComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds an end to end transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public EndToEndTransformationComSpec AddEndToEndTransformationComSpec(ref ushort error)
        {
            return this.AddItem<EndToEndTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Adds a network representation to the container NetworkRepresentations.
        /// </summary>
        public NetworkRepresentation AddNetworkRepresentation(ref ushort error)
        {
            return this.AddItem<NetworkRepresentation>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// Adds a user defined transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public UserDefinedTransformationComSpec AddUserDefinedTransformationComSpec(ref ushort error)
        {
            return this.AddItem<UserDefinedTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Creates the container NetworkRepresentations.
        /// </summary>
        public ushort CreateNetworkRepresentations()
        {
            return this.CreateChild("NetworkRepresentations", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the sub-object ReceptionComSpecProps.
        /// </summary>
        public ushort CreateReceptionComSpecProps()
        {
            return this.CreateChild("ReceptionComSpecProps", (ObjectKindEnum)1065);
        }

        /// <summary>
        /// Creates the container TransformationComSpecs.
        /// </summary>
        public ushort CreateTransformationComSpecs()
        {
            return this.CreateChild("TransformationComSpecs", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The sub-object NetworkRepresentations.
        /// </summary>
        public DDObject GetNetworkRepresentations(ref ushort error)
        {
            return this.Child<DDObject>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// The first reception com spec props below this object.
        /// </summary>
        public ReceptionComSpecProps GetReceptionComSpecProps(ref ushort error)
        {
            return this.FirstOfKind<ReceptionComSpecProps>(ref error);
        }

        /// <summary>
        /// The sub-object TransformationComSpecs; the module reads the number of such containers
        /// (0 or 1) from the ref parameter.
        /// </summary>
        public DDObject GetTransformationComSpecs(ref ushort count)
        {
            DDObject container = this.Child<DDObject>("TransformationComSpecs", ref count);
            count = (ushort)(container == null ? 0 : 1);
            return container;
        }

        /// <summary>
        /// Sets the property AliveTimeout.
        /// </summary>
        public ushort SetAliveTimeout(double value)
        {
            return this.Set("AliveTimeout", value);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property EnableNeverReceived.
        /// </summary>
        public ushort SetEnableNeverReceived(bool value)
        {
            return this.Set("EnableNeverReceived", value);
        }

        /// <summary>
        /// Sets the property EnableUpdate.
        /// </summary>
        public ushort SetEnableUpdate(bool value)
        {
            return this.Set("EnableUpdate", value);
        }

        /// <summary>
        /// Sets the property HandleDataStatus.
        /// </summary>
        public ushort SetHandleDataStatus(bool value)
        {
            return this.Set("HandleDataStatus", value);
        }

        /// <summary>
        /// Sets the property MaxDeltaCounterInit.
        /// </summary>
        public ushort SetMaxDeltaCounterInit(uint value)
        {
            return this.Set("MaxDeltaCounterInit", value);
        }

        /// <summary>
        /// Sets the property MaxNumOfNoNewOrRepeatedData.
        /// </summary>
        public ushort SetMaxNumOfNoNewOrRepeatedData(uint value)
        {
            return this.Set("MaxNumOfNoNewOrRepeatedData", value);
        }

        /// <summary>
        /// Sets the property OutOfRangeBehaviour.
        /// </summary>
        public ushort SetOutOfRangeBehaviour(OutOfRangeBehaviourEnum value)
        {
            return this.Set("OutOfRangeBehaviour", value);
        }

        /// <summary>
        /// Sets the property OutOfRangeStatus.
        /// </summary>
        public ushort SetOutOfRangeStatus(OutOfRangeStatusEnum value)
        {
            return this.Set("OutOfRangeStatus", value);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the property SyncCounterInit.
        /// </summary>
        public ushort SetSyncCounterInit(uint value)
        {
            return this.Set("SyncCounterInit", value);
        }

        /// <summary>
        /// Sets the property TimeoutBehaviour.
        /// </summary>
        public ushort SetTimeoutBehaviour(TimeoutBehaviourEnum value)
        {
            return this.Set("TimeoutBehaviour", value);
        }

        /// <summary>
        /// Sets the property UseEndToEndProtection.
        /// </summary>
        public ushort SetUseEndToEndProtection(bool value)
        {
            return this.Set("UseEndToEndProtection", value);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }

        /// <summary>
        /// Sets the reference property TimeoutSubstitutionValueRef to path.
        /// </summary>
        public ushort SetTimeoutSubstitutionValueRef(string path)
        {
            return this.SetRef("TimeoutSubstitutionValueRef", path);
        }

        /// <summary>
        /// The data filter, null if it has none.
        /// </summary>
        public DataFilter GetFilter(ref ushort error)
        {
            return this.FirstOfKind<DataFilter>(ref error);
        }

        /// <summary>
        /// Creates the data filter.
        /// </summary>
        public ushort CreateFilter()
        {
            return this.CreateChild("Filter", DataFilter.Kind);
        }
    }

    /// <summary>
    /// A data sender com spec (DD object).
    /// </summary>
    public class DataSenderComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_DataSenderComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataSenderComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public DataSenderComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds a network representation to the container NetworkRepresentations.
        /// </summary>
        public NetworkRepresentation AddNetworkRepresentation(ref ushort error)
        {
            return this.AddItem<NetworkRepresentation>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// Creates the sub-object Acknowledgement.
        /// </summary>
        public ushort CreateAcknowledgement()
        {
            return this.CreateChild("Acknowledgement", (ObjectKindEnum)1000);
        }

        /// <summary>
        /// Creates the container NetworkRepresentations.
        /// </summary>
        public ushort CreateNetworkRepresentations()
        {
            return this.CreateChild("NetworkRepresentations", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the sub-object TransmissionComSpecProps.
        /// </summary>
        public ushort CreateTransmissionComSpecProps()
        {
            return this.CreateChild("TransmissionComSpecProps", (ObjectKindEnum)1088);
        }

        /// <summary>
        /// The first acknowledgement below this object.
        /// </summary>
        public Acknowledgement GetAcknowledgement(ref ushort error)
        {
            return this.FirstOfKind<Acknowledgement>(ref error);
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The sub-object NetworkRepresentations.
        /// </summary>
        public DDObject GetNetworkRepresentations(ref ushort error)
        {
            return this.Child<DDObject>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// The first transmission com spec props below this object.
        /// </summary>
        public TransmissionComSpecProps GetTransmissionComSpecProps(ref ushort error)
        {
            return this.FirstOfKind<TransmissionComSpecProps>(ref error);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property OutOfRangeBehaviour.
        /// </summary>
        public ushort SetOutOfRangeBehaviour(OutOfRangeBehaviourEnum value)
        {
            return this.Set("OutOfRangeBehaviour", value);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the property UseEndToEndProtection.
        /// </summary>
        public ushort SetUseEndToEndProtection(bool value)
        {
            return this.Set("UseEndToEndProtection", value);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }

        /// <summary>
        /// The data filter, null if it has none.
        /// </summary>
        public DataFilter GetFilter(out ushort error)
        {
            error = 0;
            return this.FirstOfKind<DataFilter>(ref error);
        }

        /// <summary>
        /// Creates the data filter.
        /// </summary>
        public ushort CreateFilter()
        {
            return this.CreateChild("Filter", DataFilter.Kind);
        }
    }

    /// <summary>
    /// An end to end transformation com spec (DD object).
    /// </summary>
    public class EndToEndTransformationComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ObjectKind_EndToEndTransformationComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public EndToEndTransformationComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public EndToEndTransformationComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the property DisableEndToEndCheck.
        /// </summary>
        public ushort SetDisableEndToEndCheck(bool value)
        {
            return this.Set("DisableEndToEndCheck", value);
        }

        /// <summary>
        /// Sets the property DisableEndToEndStateMachine.
        /// </summary>
        public ushort SetDisableEndToEndStateMachine(bool value)
        {
            return this.Set("DisableEndToEndStateMachine", value);
        }

        /// <summary>
        /// Sets the property MaxDeltaCounter.
        /// </summary>
        public ushort SetMaxDeltaCounter(uint value)
        {
            return this.Set("MaxDeltaCounter", value);
        }

        /// <summary>
        /// Sets the property MaxErrorStateInit.
        /// </summary>
        public ushort SetMaxErrorStateInit(uint value)
        {
            return this.Set("MaxErrorStateInit", value);
        }

        /// <summary>
        /// Sets the property MaxErrorStateInvalid.
        /// </summary>
        public ushort SetMaxErrorStateInvalid(uint value)
        {
            return this.Set("MaxErrorStateInvalid", value);
        }

        /// <summary>
        /// Sets the property MaxErrorStateValid.
        /// </summary>
        public ushort SetMaxErrorStateValid(uint value)
        {
            return this.Set("MaxErrorStateValid", value);
        }

        /// <summary>
        /// Sets the property MaxNoNewOrRepeatedData.
        /// </summary>
        public ushort SetMaxNoNewOrRepeatedData(uint value)
        {
            return this.Set("MaxNoNewOrRepeatedData", value);
        }

        /// <summary>
        /// Sets the property MinOkStateInit.
        /// </summary>
        public ushort SetMinOkStateInit(uint value)
        {
            return this.Set("MinOkStateInit", value);
        }

        /// <summary>
        /// Sets the property MinOkStateInvalid.
        /// </summary>
        public ushort SetMinOkStateInvalid(uint value)
        {
            return this.Set("MinOkStateInvalid", value);
        }

        /// <summary>
        /// Sets the property MinOkStateValid.
        /// </summary>
        public ushort SetMinOkStateValid(uint value)
        {
            return this.Set("MinOkStateValid", value);
        }

        /// <summary>
        /// Sets the property SyncCounterInit.
        /// </summary>
        public ushort SetSyncCounterInit(uint value)
        {
            return this.Set("SyncCounterInit", value);
        }

        /// <summary>
        /// Sets the property WindowSize.
        /// </summary>
        public ushort SetWindowSize(uint value)
        {
            return this.Set("WindowSize", value);
        }
    }

    /// <summary>
    /// An event receiver com spec (DD object).
    /// </summary>
    public class EventReceiverComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.EventReceiverComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public EventReceiverComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public EventReceiverComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds an end to end transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public EndToEndTransformationComSpec AddEndToEndTransformationComSpec(ref ushort error)
        {
            return this.AddItem<EndToEndTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Adds a network representation to the container NetworkRepresentations.
        /// </summary>
        public NetworkRepresentation AddNetworkRepresentation(ref ushort error)
        {
            return this.AddItem<NetworkRepresentation>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// Adds a user defined transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public UserDefinedTransformationComSpec AddUserDefinedTransformationComSpec(ref ushort error)
        {
            return this.AddItem<UserDefinedTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Creates the container NetworkRepresentations.
        /// </summary>
        public ushort CreateNetworkRepresentations()
        {
            return this.CreateChild("NetworkRepresentations", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the sub-object ReceptionComSpecProps.
        /// </summary>
        public ushort CreateReceptionComSpecProps()
        {
            return this.CreateChild("ReceptionComSpecProps", (ObjectKindEnum)1065);
        }

        /// <summary>
        /// Creates the container TransformationComSpecs.
        /// </summary>
        public ushort CreateTransformationComSpecs()
        {
            return this.CreateChild("TransformationComSpecs", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The sub-object NetworkRepresentations.
        /// </summary>
        public DDObject GetNetworkRepresentations(ref ushort error)
        {
            return this.Child<DDObject>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// The first reception com spec props below this object.
        /// </summary>
        public ReceptionComSpecProps GetReceptionComSpecProps(ref ushort error)
        {
            return this.FirstOfKind<ReceptionComSpecProps>(ref error);
        }

        /// <summary>
        /// The sub-object TransformationComSpecs; the module reads the number of such containers
        /// (0 or 1) from the ref parameter.
        /// </summary>
        public DDObject GetTransformationComSpecs(ref ushort count)
        {
            DDObject container = this.Child<DDObject>("TransformationComSpecs", ref count);
            count = (ushort)(container == null ? 0 : 1);
            return container;
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property MaxDeltaCounterInit.
        /// </summary>
        public ushort SetMaxDeltaCounterInit(uint value)
        {
            return this.Set("MaxDeltaCounterInit", value);
        }

        /// <summary>
        /// Sets the property MaxNumOfNoNewOrRepeatedData.
        /// </summary>
        public ushort SetMaxNumOfNoNewOrRepeatedData(uint value)
        {
            return this.Set("MaxNumOfNoNewOrRepeatedData", value);
        }

        /// <summary>
        /// Sets the property OutOfRangeBehaviour.
        /// </summary>
        public ushort SetOutOfRangeBehaviour(OutOfRangeBehaviourEnum value)
        {
            return this.Set("OutOfRangeBehaviour", value);
        }

        /// <summary>
        /// Sets the property OutOfRangeStatus.
        /// </summary>
        public ushort SetOutOfRangeStatus(OutOfRangeStatusEnum value)
        {
            return this.Set("OutOfRangeStatus", value);
        }

        /// <summary>
        /// Sets the property QueueLength.
        /// </summary>
        public ushort SetQueueLength(uint value)
        {
            return this.Set("QueueLength", value);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the property SyncCounterInit.
        /// </summary>
        public ushort SetSyncCounterInit(uint value)
        {
            return this.Set("SyncCounterInit", value);
        }

        /// <summary>
        /// Sets the property UseEndToEndProtection.
        /// </summary>
        public ushort SetUseEndToEndProtection(bool value)
        {
            return this.Set("UseEndToEndProtection", value);
        }
    }

    /// <summary>
    /// An event sender com spec (DD object).
    /// </summary>
    public class EventSenderComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_EventSenderComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public EventSenderComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public EventSenderComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds a network representation to the container NetworkRepresentations.
        /// </summary>
        public NetworkRepresentation AddNetworkRepresentation(ref ushort error)
        {
            return this.AddItem<NetworkRepresentation>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// Creates the sub-object Acknowledgement.
        /// </summary>
        public ushort CreateAcknowledgement()
        {
            return this.CreateChild("Acknowledgement", (ObjectKindEnum)1000);
        }

        /// <summary>
        /// Creates the container NetworkRepresentations.
        /// </summary>
        public ushort CreateNetworkRepresentations()
        {
            return this.CreateChild("NetworkRepresentations", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the sub-object TransmissionComSpecProps.
        /// </summary>
        public ushort CreateTransmissionComSpecProps()
        {
            return this.CreateChild("TransmissionComSpecProps", (ObjectKindEnum)1088);
        }

        /// <summary>
        /// The first acknowledgement below this object.
        /// </summary>
        public Acknowledgement GetAcknowledgement(ref ushort error)
        {
            return this.FirstOfKind<Acknowledgement>(ref error);
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The sub-object NetworkRepresentations.
        /// </summary>
        public DDObject GetNetworkRepresentations(ref ushort error)
        {
            return this.Child<DDObject>("NetworkRepresentations", ref error);
        }

        /// <summary>
        /// The first transmission com spec props below this object.
        /// </summary>
        public TransmissionComSpecProps GetTransmissionComSpecProps(ref ushort error)
        {
            return this.FirstOfKind<TransmissionComSpecProps>(ref error);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property OutOfRangeBehaviour.
        /// </summary>
        public ushort SetOutOfRangeBehaviour(OutOfRangeBehaviourEnum value)
        {
            return this.Set("OutOfRangeBehaviour", value);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the property UseEndToEndProtection.
        /// </summary>
        public ushort SetUseEndToEndProtection(bool value)
        {
            return this.Set("UseEndToEndProtection", value);
        }
    }

    /// <summary>
    /// A field sender com spec (DD object).
    /// </summary>
    public class FieldSenderComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_FieldSenderComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public FieldSenderComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public FieldSenderComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property FieldRef to path.
        /// </summary>
        public ushort SetFieldRef(string path)
        {
            return this.SetRef("FieldRef", path);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }
    }

    /// <summary>
    /// A mode receiver com spec (DD object).
    /// </summary>
    public class ModeReceiverComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ModeReceiverComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeReceiverComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ModeReceiverComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the property SupportsAsynchronousModeSwitch.
        /// </summary>
        public ushort SetSupportsAsynchronousModeSwitch(bool value)
        {
            return this.Set("SupportsAsynchronousModeSwitch", value);
        }
    }

    /// <summary>
    /// A mode sender com spec (DD object).
    /// </summary>
    public class ModeSenderComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_ModeSenderComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeSenderComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ModeSenderComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the sub-object Acknowledgement.
        /// </summary>
        public ushort CreateAcknowledgement()
        {
            return this.CreateChild("Acknowledgement", (ObjectKindEnum)1000);
        }

        /// <summary>
        /// The first acknowledgement below this object.
        /// </summary>
        public Acknowledgement GetAcknowledgement(ref ushort error)
        {
            return this.FirstOfKind<Acknowledgement>(ref error);
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the property QueueLength.
        /// </summary>
        public ushort SetQueueLength(uint value)
        {
            return this.Set("QueueLength", value);
        }
    }

    /// <summary>
    /// A nv receiver com spec (DD object).
    /// </summary>
    public class NvReceiverComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.NvReceiverComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvReceiverComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public NvReceiverComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The object the reference property NvDataElementRef points to.
        /// </summary>
        public NvDataElement GetNvDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<NvDataElement>("NvDataElementRef", ref error);
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }
    }

    /// <summary>
    /// A nv sender com spec (DD object).
    /// </summary>
    public class NvSenderComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_NvSenderComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvSenderComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public NvSenderComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The object the reference property NvDataElementRef points to.
        /// </summary>
        public NvDataElement GetNvDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<NvDataElement>("NvDataElementRef", ref error);
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
        }

        /// <summary>
        /// Sets the property SimulationValueDestination.
        /// </summary>
        public ushort SetSimulationValueDestination(string value)
        {
            return this.Set("SimulationValueDestination", value);
        }

        /// <summary>
        /// Sets the property SimulationValueSource.
        /// </summary>
        public ushort SetSimulationValueSource(string value)
        {
            return this.Set("SimulationValueSource", value);
        }

        /// <summary>
        /// Sets the reference property RamBlockInitValueRef to path.
        /// </summary>
        public ushort SetRamBlockInitValueRef(string path)
        {
            return this.SetRef("RamBlockInitValueRef", path);
        }

        /// <summary>
        /// Sets the reference property RomBlockInitValueRef to path.
        /// </summary>
        public ushort SetRomBlockInitValueRef(string path)
        {
            return this.SetRef("RomBlockInitValueRef", path);
        }
    }

    /// <summary>
    /// A persistency data required com spec (DD object).
    /// </summary>
    public class PersistencyDataRequiredComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OBJECT_PersistencyDataRequiredComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyDataRequiredComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public PersistencyDataRequiredComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property PersistencyDataElementRef to path.
        /// </summary>
        public ushort SetPersistencyDataElementRef(string path)
        {
            return this.SetRef("PersistencyDataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
        }
    }

    /// <summary>
    /// A reception com spec props (DD object).
    /// </summary>
    public class ReceptionComSpecProps : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1065;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ReceptionComSpecProps()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property DataUpdatePeriod.
        /// </summary>
        public ushort SetDataUpdatePeriod(double value)
        {
            return this.Set("DataUpdatePeriod", value);
        }

        /// <summary>
        /// Sets the property Timeout.
        /// </summary>
        public ushort SetTimeout(double value)
        {
            return this.Set("Timeout", value);
        }
    }

    /// <summary>
    /// A server com spec (DD object).
    /// </summary>
    public class ServerComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_ServerComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServerComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ServerComSpec(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds an end to end transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public EndToEndTransformationComSpec AddEndToEndTransformationComSpec(ref ushort error)
        {
            return this.AddItem<EndToEndTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Adds a user defined transformation com spec to the container TransformationComSpecs.
        /// </summary>
        public UserDefinedTransformationComSpec AddUserDefinedTransformationComSpec(ref ushort error)
        {
            return this.AddItem<UserDefinedTransformationComSpec>("TransformationComSpecs", ref error);
        }

        /// <summary>
        /// Creates the container TransformationComSpecs.
        /// </summary>
        public ushort CreateTransformationComSpecs()
        {
            return this.CreateChild("TransformationComSpecs", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object TransformationComSpecs; the module reads the number of such containers
        /// (0 or 1) from the ref parameter.
        /// </summary>
        public DDObject GetTransformationComSpecs(ref ushort count)
        {
            DDObject container = this.Child<DDObject>("TransformationComSpecs", ref count);
            count = (ushort)(container == null ? 0 : 1);
            return container;
        }

        /// <summary>
        /// Sets the reference property OperationRef to path.
        /// </summary>
        public ushort SetOperationRef(string path)
        {
            return this.SetRef("OperationRef", path);
        }

        /// <summary>
        /// Sets the property QueueLength.
        /// </summary>
        public ushort SetQueueLength(uint value)
        {
            return this.Set("QueueLength", value);
        }
    }

    /// <summary>
    /// A transmission com spec props (DD object).
    /// </summary>
    public class TransmissionComSpecProps : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1088;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public TransmissionComSpecProps()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property DataUpdatePeriod.
        /// </summary>
        public ushort SetDataUpdatePeriod(double value)
        {
            return this.Set("DataUpdatePeriod", value);
        }

        /// <summary>
        /// Sets the property MinimumSendInterval.
        /// </summary>
        public ushort SetMinimumSendInterval(double value)
        {
            return this.Set("MinimumSendInterval", value);
        }

        /// <summary>
        /// Sets the property TransmissionMode.
        /// </summary>
        public ushort SetTransmissionMode(TransmissionModeDefinitionEnum value)
        {
            return this.Set("TransmissionMode", value);
        }
    }

    /// <summary>
    /// A user defined transformation com spec (DD object).
    /// </summary>
    public class UserDefinedTransformationComSpec : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ObjectKind_UserDefinedTransformationComSpec;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public UserDefinedTransformationComSpec()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public UserDefinedTransformationComSpec(uint handle)
            : base(Kind, handle)
        {
        }
    }

    /// <summary>
    /// An acknowledgement (DD object).
    /// </summary>
    public class Acknowledgement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1000;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Acknowledgement()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property Timeout.
        /// </summary>
        public ushort SetTimeout(double value)
        {
            return this.Set("Timeout", value);
        }
    }

    /// <summary>
    /// A data filter (DD object).
    /// </summary>
    public class DataFilter : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1020;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataFilter()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property DataFilterKind.
        /// </summary>
        public ushort SetDataFilterKind(DataFilterKindEnum value)
        {
            return this.Set("DataFilterKind", value);
        }

        /// <summary>
        /// Sets the property Mask.
        /// </summary>
        public ushort SetMask(int value)
        {
            return this.Set("Mask", value);
        }

        /// <summary>
        /// Sets the property Max.
        /// </summary>
        public ushort SetMax(double value)
        {
            return this.Set("Max", value);
        }

        /// <summary>
        /// Sets the property Min.
        /// </summary>
        public ushort SetMin(double value)
        {
            return this.Set("Min", value);
        }

        /// <summary>
        /// Sets the property Offset.
        /// </summary>
        public ushort SetOffset(uint value)
        {
            return this.Set("Offset", value);
        }

        /// <summary>
        /// Sets the property Period.
        /// </summary>
        public ushort SetPeriod(uint value)
        {
            return this.Set("Period", value);
        }

        /// <summary>
        /// Sets the property X.
        /// </summary>
        public ushort SetX(double value)
        {
            return this.Set("X", value);
        }

        /// <summary>
        /// The value of the property Mask as text.
        /// </summary>
        public string Mask
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Mask", ref text);
                return text;
            }
        }

        /// <summary>
        /// The value of the property Max as text.
        /// </summary>
        public string Max
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Max", ref text);
                return text;
            }
        }

        /// <summary>
        /// The value of the property Min as text.
        /// </summary>
        public string Min
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Min", ref text);
                return text;
            }
        }

        /// <summary>
        /// The value of the property Offset as text.
        /// </summary>
        public string Offset
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Offset", ref text);
                return text;
            }
        }

        /// <summary>
        /// The value of the property Period as text.
        /// </summary>
        public string Period
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Period", ref text);
                return text;
            }
        }

        /// <summary>
        /// The value of the property X as text.
        /// </summary>
        public string X
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("X", ref text);
                return text;
            }
        }
    }

    /// <summary>
    /// A network representation (DD object).
    /// </summary>
    public class NetworkRepresentation : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_NETWORK_REPRESENTATION;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NetworkRepresentation()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public NetworkRepresentation(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NetworkRepresentation(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property InvalidValue.
        /// </summary>
        public ushort SetInvalidValue(double value)
        {
            return this.Set("InvalidValue", value);
        }

        /// <summary>
        /// Sets the property InvalidValueToken.
        /// </summary>
        public ushort SetInvalidValueToken(string value)
        {
            return this.Set("InvalidValueToken", value);
        }

        /// <summary>
        /// Sets the reference property ScalingRef to path.
        /// </summary>
        public ushort SetScalingRef(string path)
        {
            return this.SetRef("ScalingRef", path);
        }
    }
}
