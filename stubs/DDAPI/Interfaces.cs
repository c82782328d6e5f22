// Stand-in for the host tool's Data Dictionary: port interfaces, mode declaration groups and their sub-objects, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A mode request type map (DD object).
    /// </summary>
    public class ModeRequestTypeMap : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._OK_MODE_REQUEST_TYPE_MAP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeRequestTypeMap()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ModeRequestTypeMap(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property TypedefRef to path.
        /// </summary>
        public ushort SetTypedefRef(string path)
        {
            return this.SetRef("TypedefRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeDeclarationGroupRef to path.
        /// </summary>
        public ushort SetModeDeclarationGroupRef(string path)
        {
            return this.SetRef("ModeDeclarationGroupRef", path);
        }
    }

    /// <summary>
    /// A sender receiver interface (DD object).
    /// </summary>
    public class SenderReceiverInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1070;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SenderReceiverInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SenderReceiverInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object DataElements.
        /// </summary>
        public DDObject GetDataElements(ref ushort error)
        {
            return this.Child<DDObject>("DataElements", ref error);
        }

        /// <summary>
        /// Sets the property IsService.
        /// </summary>
        public ushort SetIsService(bool value)
        {
            return this.Set("IsService", value);
        }

        /// <summary>
        /// Sets the property ServiceKind.
        /// </summary>
        public ushort SetServiceKind(ServiceKindEnum value)
        {
            return this.Set("ServiceKind", value);
        }
    }

    /// <summary>
    /// A client server interface (DD object).
    /// </summary>
    public class ClientServerInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1015;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ClientServerInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ClientServerInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object ApplicationErrors.
        /// </summary>
        public DDObject GetApplicationErrors(ref ushort error)
        {
            return this.Child<DDObject>("ApplicationErrors", ref error);
        }

        /// <summary>
        /// The sub-object Operations.
        /// </summary>
        public DDObject GetOperations(ref ushort error)
        {
            return this.Child<DDObject>("Operations", ref error);
        }

        /// <summary>
        /// Sets the property IsService.
        /// </summary>
        public ushort SetIsService(bool value)
        {
            return this.Set("IsService", value);
        }

        /// <summary>
        /// Sets the property ServiceKind.
        /// </summary>
        public ushort SetServiceKind(ServiceKindEnum value)
        {
            return this.Set("ServiceKind", value);
        }
    }

    /// <summary>
    /// A cal prm interface (DD object).
    /// </summary>
    public class CalPrmInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1013;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public CalPrmInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public CalPrmInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object CalPrmElements.
        /// </summary>
        public DDObject GetCalPrmElements(ref ushort error)
        {
            return this.Child<DDObject>("CalPrmElements", ref error);
        }

        /// <summary>
        /// Sets the property IsService.
        /// </summary>
        public ushort SetIsService(bool value)
        {
            return this.Set("IsService", value);
        }

        /// <summary>
        /// Sets the property ServiceKind.
        /// </summary>
        public ushort SetServiceKind(ServiceKindEnum value)
        {
            return this.Set("ServiceKind", value);
        }
    }

    /// <summary>
    /// A nv data interface (DD object).
    /// </summary>
    public class NvDataInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1046;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the container NvDataElements.
        /// </summary>
        public ushort CreateNvDataElements()
        {
            return this.CreateChild("NvDataElements", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object NvDataElements.
        /// </summary>
        public DDObject GetNvDataElements(ref ushort error)
        {
            return this.Child<DDObject>("NvDataElements", ref error);
        }
    }

    /// <summary>
    /// A mode switch interface (DD object).
    /// </summary>
    public class ModeSwitchInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1045;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeSwitchInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeSwitchInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property IsService.
        /// </summary>
        public ushort SetIsService(bool value)
        {
            return this.Set("IsService", value);
        }

        /// <summary>
        /// Sets the property ServiceKind.
        /// </summary>
        public ushort SetServiceKind(ServiceKindEnum value)
        {
            return this.Set("ServiceKind", value);
        }

        /// <summary>
        /// Creates the container ModeElements.
        /// </summary>
        public ushort CreateModeElements()
        {
            return this.CreateChild("ModeElements", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object ModeElements.
        /// </summary>
        public DDObject GetModeElements(out ushort error)
        {
            error = 0;
            return this.Child<DDObject>("ModeElements", ref error);
        }

        /// <summary>
        /// Adds the mode element name to the container ModeElements (the existing one if the name is
        /// taken by one).
        /// </summary>
        public ModeElement AddModeElement(string name, out ushort error, bool createGroup)
        {
            error = 0;
            DDObject container = this.Child<DDObject>("ModeElements", ref error);
            return container == null ? null : container.AddNamed<ModeElement>(name, ref error);
        }
    }

    /// <summary>
    /// A service interface (DD object).
    /// </summary>
    public class ServiceInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1073;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServiceInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ServiceInterface(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object Events.
        /// </summary>
        public DDObject GetEvents(ref ushort error)
        {
            return this.Child<DDObject>("Events", ref error);
        }

        /// <summary>
        /// The sub-object Fields.
        /// </summary>
        public DDObject GetFields(ref ushort error)
        {
            return this.Child<DDObject>("Fields", ref error);
        }

        /// <summary>
        /// The sub-object Methods.
        /// </summary>
        public DDObject GetMethods(ref ushort error)
        {
            return this.Child<DDObject>("Methods", ref error);
        }

        /// <summary>
        /// The sub-object Triggers.
        /// </summary>
        public DDObject GetTriggers(ref ushort error)
        {
            return this.Child<DDObject>("Triggers", ref error);
        }

        /// <summary>
        /// Sets the property MajorVersion.
        /// </summary>
        public ushort SetMajorVersion(uint value)
        {
            return this.Set("MajorVersion", value);
        }

        /// <summary>
        /// Sets the property MinorVersion.
        /// </summary>
        public ushort SetMinorVersion(uint value)
        {
            return this.Set("MinorVersion", value);
        }

        /// <summary>
        /// Sets the reference property NamespaceRef to path.
        /// </summary>
        public ushort SetNamespaceRef(string path)
        {
            return this.SetRef("NamespaceRef", path);
        }

        /// <summary>
        /// The host creates the code modules of the interface types for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateModulesForAdaptiveAutosarInterfaceTypes()
        {
        }
    }

    /// <summary>
    /// A persistency key value database interface (DD object).
    /// </summary>
    public class PersistencyKeyValueDatabaseInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1055;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyKeyValueDatabaseInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public PersistencyKeyValueDatabaseInterface(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Creates the sub-object DataTypesForSerialization.
        /// </summary>
        public ushort CreateDataTypesForSerialization()
        {
            return this.CreateChild("DataTypesForSerialization", (ObjectKindEnum)1022);
        }

        /// <summary>
        /// The first data types for serialization below this object.
        /// </summary>
        public DataTypesForSerialization GetDataTypesForSerialization(ref ushort error)
        {
            return this.FirstOfKind<DataTypesForSerialization>(ref error);
        }

        /// <summary>
        /// The sub-object PersistencyDataElements.
        /// </summary>
        public DDObject GetPersistencyDataElements(ref ushort error)
        {
            return this.Child<DDObject>("PersistencyDataElements", ref error);
        }

        /// <summary>
        /// Sets the property ContractVersion.
        /// </summary>
        public ushort SetContractVersion(string value)
        {
            return this.Set("ContractVersion", value);
        }

        /// <summary>
        /// Sets the property MinimumSustainedSize.
        /// </summary>
        public ushort SetMinimumSustainedSize(uint value)
        {
            return this.Set("MinimumSustainedSize", value);
        }

        /// <summary>
        /// Sets the property PersistencyCollectionLevelUpdateStrategy.
        /// </summary>
        public ushort SetPersistencyCollectionLevelUpdateStrategy(PersistencyCollectionLevelUpdateStrategyEnum value)
        {
            return this.Set("PersistencyCollectionLevelUpdateStrategy", value);
        }

        /// <summary>
        /// Sets the property PersistencyRedundancy.
        /// </summary>
        public ushort SetPersistencyRedundancy(PersistencyRedundancyEnum value)
        {
            return this.Set("PersistencyRedundancy", value);
        }

        /// <summary>
        /// The host creates the code modules of the interface types for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateModulesForAdaptiveAutosarInterfaceTypes()
        {
        }
    }

    /// <summary>
    /// A diagnostic data identifier interface (DD object).
    /// </summary>
    public class DiagnosticDataIdentifierInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1026;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticDataIdentifierInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public DiagnosticDataIdentifierInterface(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Creates the sub-object Read.
        /// </summary>
        public ushort CreateRead()
        {
            return this.CreateChild("Read", (ObjectKindEnum)1027);
        }

        /// <summary>
        /// Creates the sub-object Write.
        /// </summary>
        public ushort CreateWrite()
        {
            return this.CreateChild("Write", (ObjectKindEnum)1028);
        }

        /// <summary>
        /// The sub-object Read.
        /// </summary>
        public DiagnosticDataIdentifierInterfaceRead GetRead(ref ushort error)
        {
            return this.Child<DiagnosticDataIdentifierInterfaceRead>("Read", ref error);
        }

        /// <summary>
        /// The sub-object Write.
        /// </summary>
        public DiagnosticDataIdentifierInterfaceWrite GetWrite(ref ushort error)
        {
            return this.Child<DiagnosticDataIdentifierInterfaceWrite>("Write", ref error);
        }

        /// <summary>
        /// Sets the reference property NamespaceRef to path.
        /// </summary>
        public ushort SetNamespaceRef(string path)
        {
            return this.SetRef("NamespaceRef", path);
        }

        /// <summary>
        /// The host creates the code modules of the interface types for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateModulesForAdaptiveAutosarInterfaceTypes()
        {
        }
    }

    /// <summary>
    /// A diagnostic data identifier interface read (DD object).
    /// </summary>
    public class DiagnosticDataIdentifierInterfaceRead : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1027;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticDataIdentifierInterfaceRead()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the operation name (the method).
        /// </summary>
        public ushort CreateMethod(string name)
        {
            return this.CreateChild(name, Operation.Kind);
        }

        /// <summary>
        /// The operation (the method), null if it has none.
        /// </summary>
        public Operation GetMethod(ref ushort error)
        {
            return this.FirstOfKind<Operation>(ref error);
        }
    }

    /// <summary>
    /// A diagnostic data identifier interface write (DD object).
    /// </summary>
    public class DiagnosticDataIdentifierInterfaceWrite : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1028;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticDataIdentifierInterfaceWrite()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the operation name (the method).
        /// </summary>
        public ushort CreateMethod(string name)
        {
            return this.CreateChild(name, Operation.Kind);
        }

        /// <summary>
        /// The operation (the method), null if it has none.
        /// </summary>
        public Operation GetMethod(ref ushort error)
        {
            return this.FirstOfKind<Operation>(ref error);
        }
    }

    /// <summary>
    /// A diagnostic routine interface (DD object).
    /// </summary>
    public class DiagnosticRoutineInterface : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1030;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticRoutineInterface()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public DiagnosticRoutineInterface(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Creates the sub-object RequestResult.
        /// </summary>
        public ushort CreateRequestResult()
        {
            return this.CreateChild("RequestResult", (ObjectKindEnum)1031);
        }

        /// <summary>
        /// Creates the sub-object Start.
        /// </summary>
        public ushort CreateStart()
        {
            return this.CreateChild("Start", (ObjectKindEnum)1032);
        }

        /// <summary>
        /// Creates the sub-object Stop.
        /// </summary>
        public ushort CreateStop()
        {
            return this.CreateChild("Stop", (ObjectKindEnum)1033);
        }

        /// <summary>
        /// The sub-object RequestResult.
        /// </summary>
        public DiagnosticRoutineInterfaceRequestResult GetRequestResult(ref ushort error)
        {
            return this.Child<DiagnosticRoutineInterfaceRequestResult>("RequestResult", ref error);
        }

        /// <summary>
        /// The sub-object Start.
        /// </summary>
        public DiagnosticRoutineInterfaceStart GetStart(ref ushort error)
        {
            return this.Child<DiagnosticRoutineInterfaceStart>("Start", ref error);
        }

        /// <summary>
        /// The sub-object Stop.
        /// </summary>
        public DiagnosticRoutineInterfaceStop GetStop(ref ushort error)
        {
            return this.Child<DiagnosticRoutineInterfaceStop>("Stop", ref error);
        }

        /// <summary>
        /// Sets the reference property NamespaceRef to path.
        /// </summary>
        public ushort SetNamespaceRef(string path)
        {
            return this.SetRef("NamespaceRef", path);
        }

        /// <summary>
        /// The host creates the code modules of the interface types for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateModulesForAdaptiveAutosarInterfaceTypes()
        {
        }
    }

    /// <summary>
    /// A diagnostic routine interface request result (DD object).
    /// </summary>
    public class DiagnosticRoutineInterfaceRequestResult : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1031;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticRoutineInterfaceRequestResult()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the operation name (the method).
        /// </summary>
        public ushort CreateMethod(string name)
        {
            return this.CreateChild(name, Operation.Kind);
        }

        /// <summary>
        /// The operation (the method), null if it has none.
        /// </summary>
        public Operation GetMethod(ref ushort error)
        {
            return this.FirstOfKind<Operation>(ref error);
        }
    }

    /// <summary>
    /// A diagnostic routine interface start (DD object).
    /// </summary>
    public class DiagnosticRoutineInterfaceStart : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1032;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticRoutineInterfaceStart()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the operation name (the method).
        /// </summary>
        public ushort CreateMethod(string name)
        {
            return this.CreateChild(name, Operation.Kind);
        }

        /// <summary>
        /// The operation (the method), null if it has none.
        /// </summary>
        public Operation GetMethod(ref ushort error)
        {
            return this.FirstOfKind<Operation>(ref error);
        }
    }

    /// <summary>
    /// A diagnostic routine interface stop (DD object).
    /// </summary>
    public class DiagnosticRoutineInterfaceStop : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1033;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DiagnosticRoutineInterfaceStop()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the operation name (the method).
        /// </summary>
        public ushort CreateMethod(string name)
        {
            return this.CreateChild(name, Operation.Kind);
        }

        /// <summary>
        /// The operation (the method), null if it has none.
        /// </summary>
        public Operation GetMethod(ref ushort error)
        {
            return this.FirstOfKind<Operation>(ref error);
        }
    }

    /// <summary>
    /// A data types for serialization (DD object).
    /// </summary>
    public class DataTypesForSerialization : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1022;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataTypesForSerialization()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property DataTypeForSerializationRef at index to path.
        /// </summary>
        public ushort SetDataTypeForSerializationRef(int index, string path)
        {
            return this.SetRef("DataTypeForSerializationRef", path, index);
        }
    }

    /// <summary>
    /// A port interface to data type mapping (DD object).
    /// </summary>
    public class PortInterfaceToDataTypeMapping : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1061;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PortInterfaceToDataTypeMapping()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PortInterfaceToDataTypeMapping(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property DataTypeMappingSetRef at index to path.
        /// </summary>
        public ushort SetDataTypeMappingSetRef(int index, string path)
        {
            return this.SetRef("DataTypeMappingSetRef", path, index);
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

        /// <summary>
        /// Sets the reference property PersistencyKeyValueDatabaseInterfaceRef to path.
        /// </summary>
        public ushort SetPersistencyKeyValueDatabaseInterfaceRef(string path)
        {
            return this.SetRef("PersistencyKeyValueDatabaseInterfaceRef", path);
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
    /// A service interface pedigree (DD object).
    /// </summary>
    public class ServiceInterfacePedigree : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1074;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServiceInterfacePedigree()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ServiceInterfacePedigree(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property ServiceInterfaceRef at index to path.
        /// </summary>
        public ushort SetServiceInterfaceRef(int index, string path)
        {
            return this.SetRef("ServiceInterfaceRef", path, index);
        }
    }

    /// <summary>
    /// A mode declaration group (DD object).
    /// </summary>
    public class ModeDeclarationGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1040;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeDeclarationGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeDeclarationGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object ModeManagerErrorBehavior.
        /// </summary>
        public ushort CreateModeManagerErrorBehavior()
        {
            return this.CreateChild("ModeManagerErrorBehavior", (ObjectKindEnum)1042);
        }

        /// <summary>
        /// Creates the sub-object ModeUserErrorBehavior.
        /// </summary>
        public ushort CreateModeUserErrorBehavior()
        {
            return this.CreateChild("ModeUserErrorBehavior", (ObjectKindEnum)1042);
        }

        /// <summary>
        /// The sub-object ModeManagerErrorBehavior.
        /// </summary>
        public ModeErrorBehavior GetModeManagerErrorBehavior(ref ushort error)
        {
            return this.Child<ModeErrorBehavior>("ModeManagerErrorBehavior", ref error);
        }

        /// <summary>
        /// The sub-object ModeUserErrorBehavior.
        /// </summary>
        public ModeErrorBehavior GetModeUserErrorBehavior(ref ushort error)
        {
            return this.Child<ModeErrorBehavior>("ModeUserErrorBehavior", ref error);
        }

        /// <summary>
        /// Sets the property Category.
        /// </summary>
        public ushort SetCategory(string value)
        {
            return this.Set("Category", value);
        }

        /// <summary>
        /// Creates the container ModeTransitions.
        /// </summary>
        public ushort CreateModeTransitions()
        {
            return this.CreateChild("ModeTransitions", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object ModeTransitions.
        /// </summary>
        public DDObject GetModeTransitions(ref ushort error)
        {
            return this.Container<DDObject>("ModeTransitions", ref error);
        }

        /// <summary>
        /// The sub-object Modes.
        /// </summary>
        public DDObject GetModes(ref ushort error)
        {
            return this.Child<DDObject>("Modes", ref error);
        }

        /// <summary>
        /// Sets the reference property InitialModeRef to path.
        /// </summary>
        public ushort SetInitialModeRef(string path)
        {
            return this.SetRef("InitialModeRef", path);
        }

        /// <summary>
        /// Sets the property TransitionValue.
        /// </summary>
        public ushort SetTransitionValue(uint value)
        {
            return this.Set("TransitionValue", value);
        }

        /// <summary>
        /// The host creates the RTE modes of the group for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateRteModes()
        {
        }
    }

    /// <summary>
    /// A mode declaration (DD object).
    /// </summary>
    public class ModeDeclaration : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._OK_MODE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeDeclaration()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeDeclaration(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(uint value)
        {
            return this.Set("Value", value);
        }
    }

    /// <summary>
    /// A mode transition (DD object).
    /// </summary>
    public class ModeTransition : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._OK_MODE_TRANSITION;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeTransition()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeTransition(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property EnteredModeRef to path.
        /// </summary>
        public ushort SetEnteredModeRef(string path)
        {
            return this.SetRef("EnteredModeRef", path);
        }

        /// <summary>
        /// Sets the reference property ExitedModeRef to path.
        /// </summary>
        public ushort SetExitedModeRef(string path)
        {
            return this.SetRef("ExitedModeRef", path);
        }
    }

    /// <summary>
    /// A mode error behavior (DD object).
    /// </summary>
    public class ModeErrorBehavior : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1042;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeErrorBehavior()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property DefaultModeRef to path.
        /// </summary>
        public ushort SetDefaultModeRef(string path)
        {
            return this.SetRef("DefaultModeRef", path);
        }

        /// <summary>
        /// Sets the property ErrorReactionPolicy.
        /// </summary>
        public ushort SetErrorReactionPolicy(ModeErrorReactionPolicyEnum value)
        {
            return this.Set("ErrorReactionPolicy", value);
        }
    }
}
