// Stand-in for the host tool's Data Dictionary: ports of software components, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A client port (DD object).
    /// </summary>
    public class ClientPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1014;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ClientPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public ClientPort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a client com spec below this object.
        /// </summary>
        public ClientComSpec AddClientComSpec(ref ushort error)
        {
            return this.AddItem<ClientComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the reference property ClientServerInterfaceRef to path.
        /// </summary>
        public ushort SetClientServerInterfaceRef(string path)
        {
            return this.SetRef("ClientServerInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property MayBeUnconnected.
        /// </summary>
        public ushort SetMayBeUnconnected(bool value)
        {
            return this.Set("MayBeUnconnected", value);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }
    }

    /// <summary>
    /// A diagnostic provide port (DD object).
    /// </summary>
    public class DiagnosticProvidePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1029;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticProvidePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public DiagnosticProvidePort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Sets the reference property DiagnosticDataIdentifierInterfaceRef to path.
        /// </summary>
        public ushort SetDiagnosticDataIdentifierInterfaceRef(string path)
        {
            return this.SetRef("DiagnosticDataIdentifierInterfaceRef", path);
        }

        /// <summary>
        /// Sets the reference property DiagnosticRoutineInterfaceRef to path.
        /// </summary>
        public ushort SetDiagnosticRoutineInterfaceRef(string path)
        {
            return this.SetRef("DiagnosticRoutineInterfaceRef", path);
        }
    }

    /// <summary>
    /// A mode receiver port (DD object).
    /// </summary>
    public class ModeReceiverPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1043;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeReceiverPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public ModeReceiverPort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a mode receiver com spec below this object.
        /// </summary>
        public ModeReceiverComSpec AddModeReceiverComSpec(ref ushort error)
        {
            return this.AddItem<ModeReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property MayBeUnconnected.
        /// </summary>
        public ushort SetMayBeUnconnected(bool value)
        {
            return this.Set("MayBeUnconnected", value);
        }

        /// <summary>
        /// Sets the reference property ModeSwitchInterfaceRef to path.
        /// </summary>
        public ushort SetModeSwitchInterfaceRef(string path)
        {
            return this.SetRef("ModeSwitchInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }
    }

    /// <summary>
    /// A mode sender port (DD object).
    /// </summary>
    public class ModeSenderPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1044;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeSenderPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeSenderPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a mode sender com spec below this object.
        /// </summary>
        public ModeSenderComSpec AddModeSenderComSpec(ref ushort error)
        {
            return this.AddItem<ModeSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the reference property ModeSwitchInterfaceRef to path.
        /// </summary>
        public ushort SetModeSwitchInterfaceRef(string path)
        {
            return this.SetRef("ModeSwitchInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The path the reference property ModeSwitchInterfaceRef holds.
        /// </summary>
        public string ModeSwitchInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("ModeSwitchInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A nv receiver port (DD object).
    /// </summary>
    public class NvReceiverPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1047;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvReceiverPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public NvReceiverPort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a nv receiver com spec below this object.
        /// </summary>
        public NvReceiverComSpec AddNvReceiverComSpec(ref ushort error)
        {
            return this.AddItem<NvReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the nv receiver com specs below this object, in child order.
        /// </summary>
        public List<uint> GetNvReceiverComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(NvReceiverComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property MayBeUnconnected.
        /// </summary>
        public ushort SetMayBeUnconnected(bool value)
        {
            return this.Set("MayBeUnconnected", value);
        }

        /// <summary>
        /// Sets the reference property NvDataInterfaceRef to path.
        /// </summary>
        public ushort SetNvDataInterfaceRef(string path)
        {
            return this.SetRef("NvDataInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The host creates the RTE variables of the port for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateVariableObjects()
        {
        }
    }

    /// <summary>
    /// A nv sender port (DD object).
    /// </summary>
    public class NvSenderPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1048;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvSenderPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvSenderPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a nv sender com spec below this object.
        /// </summary>
        public NvSenderComSpec AddNvSenderComSpec(ref ushort error)
        {
            return this.AddItem<NvSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the nv sender com specs below this object, in child order.
        /// </summary>
        public List<uint> GetNvSenderComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(NvSenderComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the reference property NvDataInterfaceRef to path.
        /// </summary>
        public ushort SetNvDataInterfaceRef(string path)
        {
            return this.SetRef("NvDataInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The path the reference property NvDataInterfaceRef holds.
        /// </summary>
        public string NvDataInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("NvDataInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A nv sender receiver port (DD object).
    /// </summary>
    public class NvSenderReceiverPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1049;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvSenderReceiverPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvSenderReceiverPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a nv receiver com spec below this object.
        /// </summary>
        public NvReceiverComSpec AddNvReceiverComSpec(ref ushort error)
        {
            return this.AddItem<NvReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// Adds a nv sender com spec below this object.
        /// </summary>
        public NvSenderComSpec AddNvSenderComSpec(ref ushort error)
        {
            return this.AddItem<NvSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the nv receiver com specs below this object, in child order.
        /// </summary>
        public List<uint> GetNvReceiverComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(NvReceiverComSpec.Kind, ref error);
        }

        /// <summary>
        /// The handles of the nv sender com specs below this object, in child order.
        /// </summary>
        public List<uint> GetNvSenderComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(NvSenderComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the reference property NvDataInterfaceRef to path.
        /// </summary>
        public ushort SetNvDataInterfaceRef(string path)
        {
            return this.SetRef("NvDataInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The host creates the RTE variables of the port for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateVariableObjects()
        {
        }
    }

    /// <summary>
    /// A persistency provide port (DD object).
    /// </summary>
    public class PersistencyProvidePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1056;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyProvidePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public PersistencyProvidePort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Sets the reference property PersistencyKeyValueDatabaseInterfaceRef to path.
        /// </summary>
        public ushort SetPersistencyKeyValueDatabaseInterfaceRef(string path)
        {
            return this.SetRef("PersistencyKeyValueDatabaseInterfaceRef", path);
        }

        /// <summary>
        /// The path the reference property PersistencyKeyValueDatabaseInterfaceRef holds.
        /// </summary>
        public string PersistencyKeyValueDatabaseInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("PersistencyKeyValueDatabaseInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A persistency provide require port (DD object).
    /// </summary>
    public class PersistencyProvideRequirePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1057;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyProvideRequirePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PersistencyProvideRequirePort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a persistency data required com spec below this object.
        /// </summary>
        public PersistencyDataRequiredComSpec AddPersistencyDataRequiredComSpec(ref ushort error)
        {
            return this.AddItem<PersistencyDataRequiredComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the reference property PersistencyKeyValueDatabaseInterfaceRef to path.
        /// </summary>
        public ushort SetPersistencyKeyValueDatabaseInterfaceRef(string path)
        {
            return this.SetRef("PersistencyKeyValueDatabaseInterfaceRef", path);
        }
    }

    /// <summary>
    /// A persistency require port (DD object).
    /// </summary>
    public class PersistencyRequirePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1058;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyRequirePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PersistencyRequirePort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a persistency data required com spec below this object.
        /// </summary>
        public PersistencyDataRequiredComSpec AddPersistencyDataRequiredComSpec(ref ushort error)
        {
            return this.AddItem<PersistencyDataRequiredComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the property AccessMode.
        /// </summary>
        public ushort SetAccessMode(PersistencyAccessEnum value)
        {
            return this.Set("AccessMode", value);
        }

        /// <summary>
        /// Sets the reference property PersistencyKeyValueDatabaseInterfaceRef to path.
        /// </summary>
        public ushort SetPersistencyKeyValueDatabaseInterfaceRef(string path)
        {
            return this.SetRef("PersistencyKeyValueDatabaseInterfaceRef", path);
        }
    }

    /// <summary>
    /// A provide cal prm port (DD object).
    /// </summary>
    public class ProvideCalPrmPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1063;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ProvideCalPrmPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ProvideCalPrmPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property CalPrmInterfaceRef to path.
        /// </summary>
        public ushort SetCalPrmInterfaceRef(string path)
        {
            return this.SetRef("CalPrmInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The path the reference property CalPrmInterfaceRef holds.
        /// </summary>
        public string CalPrmInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("CalPrmInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A receiver port (DD object).
    /// </summary>
    public class ReceiverPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1064;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ReceiverPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public ReceiverPort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a data receiver com spec below this object.
        /// </summary>
        public DataReceiverComSpec AddDataReceiverComSpec(ref ushort error)
        {
            return this.AddItem<DataReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// Adds an event receiver com spec below this object.
        /// </summary>
        public EventReceiverComSpec AddEventReceiverComSpec(ref ushort error)
        {
            return this.AddItem<EventReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the data receiver com specs below this object, in child order.
        /// </summary>
        public List<uint> GetDataReceiverComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(DataReceiverComSpec.Kind, ref error);
        }

        /// <summary>
        /// The handles of the event receiver com specs below this object, in child order.
        /// </summary>
        public List<uint> GetEventReceiverComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(EventReceiverComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property MayBeUnconnected.
        /// </summary>
        public ushort SetMayBeUnconnected(bool value)
        {
            return this.Set("MayBeUnconnected", value);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverInterfaceRef to path.
        /// </summary>
        public ushort SetSenderReceiverInterfaceRef(string path)
        {
            return this.SetRef("SenderReceiverInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// Sets the property TransformerStatusForwarding.
        /// </summary>
        public ushort SetTransformerStatusForwarding(DataTransformationStatusForwardingEnum value)
        {
            return this.Set("TransformerStatusForwarding", value);
        }
    }

    /// <summary>
    /// A require cal prm port (DD object).
    /// </summary>
    public class RequireCalPrmPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1066;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public RequireCalPrmPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public RequireCalPrmPort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a cal prm com spec below this object.
        /// </summary>
        public CalPrmComSpec AddCalPrmComSpec(ref ushort error)
        {
            return this.AddItem<CalPrmComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the reference property CalPrmInterfaceRef to path.
        /// </summary>
        public ushort SetCalPrmInterfaceRef(string path)
        {
            return this.SetRef("CalPrmInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property MayBeUnconnected.
        /// </summary>
        public ushort SetMayBeUnconnected(bool value)
        {
            return this.Set("MayBeUnconnected", value);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The host creates the RTE variables of the port for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateVariableObjects()
        {
        }
    }

    /// <summary>
    /// A sender port (DD object).
    /// </summary>
    public class SenderPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1069;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SenderPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SenderPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a data sender com spec below this object.
        /// </summary>
        public DataSenderComSpec AddDataSenderComSpec(ref ushort error)
        {
            return this.AddItem<DataSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// Adds an event sender com spec below this object.
        /// </summary>
        public EventSenderComSpec AddEventSenderComSpec(ref ushort error)
        {
            return this.AddItem<EventSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the data sender com specs below this object, in child order.
        /// </summary>
        public List<uint> GetDataSenderComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(DataSenderComSpec.Kind, ref error);
        }

        /// <summary>
        /// The handles of the event sender com specs below this object, in child order.
        /// </summary>
        public List<uint> GetEventSenderComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(EventSenderComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverInterfaceRef to path.
        /// </summary>
        public ushort SetSenderReceiverInterfaceRef(string path)
        {
            return this.SetRef("SenderReceiverInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// Sets the property TransformerStatusForwarding.
        /// </summary>
        public ushort SetTransformerStatusForwarding(DataTransformationStatusForwardingEnum value)
        {
            return this.Set("TransformerStatusForwarding", value);
        }

        /// <summary>
        /// The path the reference property SenderReceiverInterfaceRef holds.
        /// </summary>
        public string SenderReceiverInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("SenderReceiverInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A sender receiver port (DD object).
    /// </summary>
    public class SenderReceiverPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1071;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SenderReceiverPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SenderReceiverPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a data receiver com spec below this object.
        /// </summary>
        public DataReceiverComSpec AddDataReceiverComSpec(ref ushort error)
        {
            return this.AddItem<DataReceiverComSpec>(null, ref error);
        }

        /// <summary>
        /// Adds a data sender com spec below this object.
        /// </summary>
        public DataSenderComSpec AddDataSenderComSpec(ref ushort error)
        {
            return this.AddItem<DataSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// The handles of the data receiver com specs below this object, in child order.
        /// </summary>
        public List<uint> GetDataReceiverComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(DataReceiverComSpec.Kind, ref error);
        }

        /// <summary>
        /// The handles of the data sender com specs below this object, in child order.
        /// </summary>
        public List<uint> GetDataSenderComSpec(ref ushort error)
        {
            return this.GetChildrenByObjectKind(DataSenderComSpec.Kind, ref error);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverInterfaceRef to path.
        /// </summary>
        public ushort SetSenderReceiverInterfaceRef(string path)
        {
            return this.SetRef("SenderReceiverInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// Sets the property TransformerStatusForwarding.
        /// </summary>
        public ushort SetTransformerStatusForwarding(DataTransformationStatusForwardingEnum value)
        {
            return this.Set("TransformerStatusForwarding", value);
        }
    }

    /// <summary>
    /// A server port (DD object).
    /// </summary>
    public class ServerPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1072;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServerPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ServerPort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a port defined argument to the container PortDefinedArguments.
        /// </summary>
        public PortDefinedArgument AddPortDefinedArgument(ref ushort error)
        {
            return this.AddItem<PortDefinedArgument>("PortDefinedArguments", ref error);
        }

        /// <summary>
        /// Adds a server com spec below this object.
        /// </summary>
        public ServerComSpec AddServerComSpec(ref ushort error)
        {
            return this.AddItem<ServerComSpec>(null, ref error);
        }

        /// <summary>
        /// Creates the container PortDefinedArguments.
        /// </summary>
        public ushort CreatePortDefinedArguments()
        {
            return this.CreateChild("PortDefinedArguments", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Sets the reference property ClientServerInterfaceRef to path.
        /// </summary>
        public ushort SetClientServerInterfaceRef(string path)
        {
            return this.SetRef("ClientServerInterfaceRef", path);
        }

        /// <summary>
        /// Sets the property EnableTakeAddress.
        /// </summary>
        public ushort SetEnableTakeAddress(bool value)
        {
            return this.Set("EnableTakeAddress", value);
        }

        /// <summary>
        /// Sets the property ErrorHandling.
        /// </summary>
        public ushort SetErrorHandling(DataTransformationErrorHandlingEnum value)
        {
            return this.Set("ErrorHandling", value);
        }

        /// <summary>
        /// Sets the property IndirectAPI.
        /// </summary>
        public ushort SetIndirectAPI(bool value)
        {
            return this.Set("IndirectAPI", value);
        }

        /// <summary>
        /// Sets the property SupportBufferLocking.
        /// </summary>
        public ushort SetSupportBufferLocking(SupportBufferLockingEnum value)
        {
            return this.Set("SupportBufferLocking", value);
        }

        /// <summary>
        /// The path the reference property ClientServerInterfaceRef holds.
        /// </summary>
        public string ClientServerInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("ClientServerInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A service provide port (DD object).
    /// </summary>
    public class ServiceProvidePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1075;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServiceProvidePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public ServiceProvidePort(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Adds a field sender com spec below this object.
        /// </summary>
        public FieldSenderComSpec AddFieldSenderComSpec(ref ushort error)
        {
            return this.AddItem<FieldSenderComSpec>(null, ref error);
        }

        /// <summary>
        /// Sets the reference property ServiceInterfaceRef to path.
        /// </summary>
        public ushort SetServiceInterfaceRef(string path)
        {
            return this.SetRef("ServiceInterfaceRef", path);
        }

        /// <summary>
        /// The path the reference property ServiceInterfaceRef holds.
        /// </summary>
        public string ServiceInterfaceRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("ServiceInterfaceRef", ref path);
                return path;
            }
        }
    }

    /// <summary>
    /// A service require port (DD object).
    /// </summary>
    public class ServiceRequirePort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1076;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServiceRequirePort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ServiceRequirePort(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property SearchIntention.
        /// </summary>
        public ushort SetSearchIntention(SearchIntentionEnum value)
        {
            return this.Set("SearchIntention", value);
        }

        /// <summary>
        /// Sets the reference property ServiceInterfaceRef to path.
        /// </summary>
        public ushort SetServiceInterfaceRef(string path)
        {
            return this.SetRef("ServiceInterfaceRef", path);
        }
    }

    /// <summary>
    /// A port group (DD object).
    /// </summary>
    public class PortGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_PORTGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PortGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public PortGroup(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Sets the reference property ClientPortRef at index to path.
        /// </summary>
        public ushort SetClientPortRef(int index, string path)
        {
            return this.SetRef("ClientPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property DiagnosticProvidePortRef at index to path.
        /// </summary>
        public ushort SetDiagnosticProvidePortRef(int index, string path)
        {
            return this.SetRef("DiagnosticProvidePortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef at index to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(int index, string path)
        {
            return this.SetRef("ModeReceiverPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef at index to path.
        /// </summary>
        public ushort SetModeSenderPortRef(int index, string path)
        {
            return this.SetRef("ModeSenderPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef at index to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(int index, string path)
        {
            return this.SetRef("NvReceiverPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef at index to path.
        /// </summary>
        public ushort SetNvSenderPortRef(int index, string path)
        {
            return this.SetRef("NvSenderPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef at index to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(int index, string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PersistencyProvidePortRef at index to path.
        /// </summary>
        public ushort SetPersistencyProvidePortRef(int index, string path)
        {
            return this.SetRef("PersistencyProvidePortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PersistencyProvideRequirePortRef at index to path.
        /// </summary>
        public ushort SetPersistencyProvideRequirePortRef(int index, string path)
        {
            return this.SetRef("PersistencyProvideRequirePortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PersistencyRequirePortRef at index to path.
        /// </summary>
        public ushort SetPersistencyRequirePortRef(int index, string path)
        {
            return this.SetRef("PersistencyRequirePortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef at index to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(int index, string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef at index to path.
        /// </summary>
        public ushort SetReceiverPortRef(int index, string path)
        {
            return this.SetRef("ReceiverPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef at index to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(int index, string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef at index to path.
        /// </summary>
        public ushort SetSenderPortRef(int index, string path)
        {
            return this.SetRef("SenderPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef at index to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(int index, string path)
        {
            return this.SetRef("SenderReceiverPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef at index to path.
        /// </summary>
        public ushort SetServerPortRef(int index, string path)
        {
            return this.SetRef("ServerPortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ServiceProvidePortRef at index to path.
        /// </summary>
        public ushort SetServiceProvidePortRef(int index, string path)
        {
            return this.SetRef("ServiceProvidePortRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ServiceRequirePortRef at index to path.
        /// </summary>
        public ushort SetServiceRequirePortRef(int index, string path)
        {
            return this.SetRef("ServiceRequirePortRef", path, index);
        }
    }

    /// <summary>
    /// A port defined argument (DD object).
    /// </summary>
    public class PortDefinedArgument : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1060;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PortDefinedArgument()
            : base(Kind)
        {
        }

        /// <summary>
        /// The object the reference property Type points to.
        /// </summary>
        public Typedef GetTypeTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("Type", ref error);
        }

        /// <summary>
        /// Sets the reference property Type to path.
        /// </summary>
        public ushort SetType(string path)
        {
            return this.SetRef("Type", path);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(double value)
        {
            return this.Set("Value", value);
        }

        /// <summary>
        /// The property Value.
        /// </summary>
        public ushort GetValue(ref double value)
        {
            return this.Get("Value", ref value);
        }
    }
}
