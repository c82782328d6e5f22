// Stand-in for the host tool's Data Dictionary: software components and their internal behavior, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A software component (DD object).
    /// </summary>
    public class SoftwareComponent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.SoftwareComponent;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SoftwareComponent()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SoftwareComponent(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SoftwareComponent(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds an included data type set to the container IncludedDataTypeSets.
        /// </summary>
        public IncludedDataTypeSet AddIncludedDataTypeSet(ref ushort error)
        {
            return this.AddItem<IncludedDataTypeSet>("IncludedDataTypeSets", ref error);
        }

        /// <summary>
        /// Creates the container Connectors.
        /// </summary>
        public ushort CreateConnectors()
        {
            return this.CreateChild("Connectors", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container ExclusiveAreaNestingOrders.
        /// </summary>
        public ushort CreateExclusiveAreaNestingOrders()
        {
            return this.CreateChild("ExclusiveAreaNestingOrders", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container ExclusiveAreas.
        /// </summary>
        public ushort CreateExclusiveAreas()
        {
            return this.CreateChild("ExclusiveAreas", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container IncludedDataTypeSets.
        /// </summary>
        public ushort CreateIncludedDataTypeSets()
        {
            return this.CreateChild("IncludedDataTypeSets", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container InterRunnableVariables.
        /// </summary>
        public ushort CreateInterRunnableVariables()
        {
            return this.CreateChild("InterRunnableVariables", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container PortGroups.
        /// </summary>
        public ushort CreatePortGroups()
        {
            return this.CreateChild("PortGroups", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container RelatedVariables.
        /// </summary>
        public ushort CreateRelatedVariables()
        {
            return this.CreateChild("RelatedVariables", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container RteEvents.
        /// </summary>
        public ushort CreateRteEvents()
        {
            return this.CreateChild("RteEvents", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container Runnables.
        /// </summary>
        public ushort CreateRunnables()
        {
            return this.CreateChild("Runnables", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container SwComponentPrototypes.
        /// </summary>
        public ushort CreateSwComponentPrototypes()
        {
            return this.CreateChild("SwComponentPrototypes", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container VariationPointProxies.
        /// </summary>
        public ushort CreateVariationPointProxies()
        {
            return this.CreateChild("VariationPointProxies", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The property ArTypedPerInstanceMemoriesFileName.
        /// </summary>
        public ushort GetArTypedPerInstanceMemoriesFileName(ref string value)
        {
            return this.Get("ArTypedPerInstanceMemoriesFileName", ref value);
        }

        /// <summary>
        /// The object the reference property CalibratablesRef (at index) points to.
        /// </summary>
        public VariableGroup GetCalibratablesRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<VariableGroup>("CalibratablesRef", ref error, index);
        }

        /// <summary>
        /// The property ComponentType.
        /// </summary>
        public ushort GetComponentType(ref ComponentTypeEnum value)
        {
            return this.Get("ComponentType", ref value);
        }

        /// <summary>
        /// The sub-object Connectors.
        /// </summary>
        public DDObject GetConnectors(ref ushort error)
        {
            return this.Child<DDObject>("Connectors", ref error);
        }

        /// <summary>
        /// The property ConstantMemoriesFileName.
        /// </summary>
        public ushort GetConstantMemoriesFileName(ref string value)
        {
            return this.Get("ConstantMemoriesFileName", ref value);
        }

        /// <summary>
        /// The object the reference property ConstantMemoriesRef (at index) points to.
        /// </summary>
        public VariableGroup GetConstantMemoriesRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<VariableGroup>("ConstantMemoriesRef", ref error, index);
        }

        /// <summary>
        /// The sub-object ExclusiveAreaNestingOrders.
        /// </summary>
        public DDObject GetExclusiveAreaNestingOrders(ref ushort error)
        {
            return this.Child<DDObject>("ExclusiveAreaNestingOrders", ref error);
        }

        /// <summary>
        /// The sub-object ExclusiveAreas.
        /// </summary>
        public DDObject GetExclusiveAreas(ref ushort error)
        {
            return this.Child<DDObject>("ExclusiveAreas", ref error);
        }

        /// <summary>
        /// The property ExplicitInterRunnableVariablesFileName.
        /// </summary>
        public ushort GetExplicitInterRunnableVariablesFileName(ref string value)
        {
            return this.Get("ExplicitInterRunnableVariablesFileName", ref value);
        }

        /// <summary>
        /// The property ImplementationFileName.
        /// </summary>
        public ushort GetImplementationFileName(ref string value)
        {
            return this.Get("ImplementationFileName", ref value);
        }

        /// <summary>
        /// The property ImplicitInterRunnableVariablesFileName.
        /// </summary>
        public ushort GetImplicitInterRunnableVariablesFileName(ref string value)
        {
            return this.Get("ImplicitInterRunnableVariablesFileName", ref value);
        }

        /// <summary>
        /// The sub-object IncludedDataTypeSets.
        /// </summary>
        public DDObject GetIncludedDataTypeSets(ref ushort error)
        {
            return this.Child<DDObject>("IncludedDataTypeSets", ref error);
        }

        /// <summary>
        /// The sub-object InterRunnableVariables.
        /// </summary>
        public DDObject GetInterRunnableVariables(ref ushort error)
        {
            return this.Child<DDObject>("InterRunnableVariables", ref error);
        }

        /// <summary>
        /// The property InternalBehaviorFileName.
        /// </summary>
        public ushort GetInternalBehaviorFileName(ref string value)
        {
            return this.Get("InternalBehaviorFileName", ref value);
        }

        /// <summary>
        /// The object the reference property PerInstanceCalibratablesRef (at index) points to.
        /// </summary>
        public VariableGroup GetPerInstanceCalibratablesRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<VariableGroup>("PerInstanceCalibratablesRef", ref error, index);
        }

        /// <summary>
        /// The object the reference property PerInstanceMemoriesRef (at index) points to.
        /// </summary>
        public VariableGroup GetPerInstanceMemoriesRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<VariableGroup>("PerInstanceMemoriesRef", ref error, index);
        }

        /// <summary>
        /// The property PerInstanceParametersFileName.
        /// </summary>
        public ushort GetPerInstanceParametersFileName(ref string value)
        {
            return this.Get("PerInstanceParametersFileName", ref value);
        }

        /// <summary>
        /// The sub-object PortGroups.
        /// </summary>
        public DDObject GetPortGroups(ref ushort error)
        {
            return this.Child<DDObject>("PortGroups", ref error);
        }

        /// <summary>
        /// The sub-object Ports.
        /// </summary>
        public DDObject GetPorts(ref ushort error)
        {
            return this.Child<DDObject>("Ports", ref error);
        }

        /// <summary>
        /// The sub-object RelatedVariables.
        /// </summary>
        public DDObject GetRelatedVariables(ref ushort error)
        {
            return this.Child<DDObject>("RelatedVariables", ref error);
        }

        /// <summary>
        /// The sub-object RteEvents.
        /// </summary>
        public DDObject GetRteEvents(ref ushort error)
        {
            return this.Child<DDObject>("RteEvents", ref error);
        }

        /// <summary>
        /// The sub-object Runnables.
        /// </summary>
        public DDObject GetRunnables(ref ushort error)
        {
            return this.Child<DDObject>("Runnables", ref error);
        }

        /// <summary>
        /// The property SharedParametersFileName.
        /// </summary>
        public ushort GetSharedParametersFileName(ref string value)
        {
            return this.Get("SharedParametersFileName", ref value);
        }

        /// <summary>
        /// The property StaticMemoriesFileName.
        /// </summary>
        public ushort GetStaticMemoriesFileName(ref string value)
        {
            return this.Get("StaticMemoriesFileName", ref value);
        }

        /// <summary>
        /// The object the reference property StaticMemoriesRef (at index) points to.
        /// </summary>
        public VariableGroup GetStaticMemoriesRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<VariableGroup>("StaticMemoriesRef", ref error, index);
        }

        /// <summary>
        /// The sub-object SwComponentPrototypes.
        /// </summary>
        public DDObject GetSwComponentPrototypes(ref ushort error)
        {
            return this.Child<DDObject>("SwComponentPrototypes", ref error);
        }

        /// <summary>
        /// The sub-object VariationPointProxies.
        /// </summary>
        public DDObject GetVariationPointProxies(ref ushort error)
        {
            return this.Child<DDObject>("VariationPointProxies", ref error);
        }

        /// <summary>
        /// Sets the property AutoCreatedPIMNameTemplate.
        /// </summary>
        public ushort SetAutoCreatedPIMNameTemplate(string value)
        {
            return this.Set("AutoCreatedPIMNameTemplate", value);
        }

        /// <summary>
        /// Sets the reference property AutoCreatedPIMSwAddrMethodRef to path.
        /// </summary>
        public ushort SetAutoCreatedPIMSwAddrMethodRef(string path)
        {
            return this.SetRef("AutoCreatedPIMSwAddrMethodRef", path);
        }

        /// <summary>
        /// Sets the reference property CalibratablesRef at index to path.
        /// </summary>
        public ushort SetCalibratablesRef(int index, string path)
        {
            return this.SetRef("CalibratablesRef", path, index);
        }

        /// <summary>
        /// Sets the property ComponentFileName.
        /// </summary>
        public ushort SetComponentFileName(string value)
        {
            return this.Set("ComponentFileName", value);
        }

        /// <summary>
        /// Sets the property ComponentType.
        /// </summary>
        public ushort SetComponentType(ComponentTypeEnum value)
        {
            return this.Set("ComponentType", value);
        }

        /// <summary>
        /// Sets the reference property ConstantMemoriesRef at index to path.
        /// </summary>
        public ushort SetConstantMemoriesRef(int index, string path)
        {
            return this.SetRef("ConstantMemoriesRef", path, index);
        }

        /// <summary>
        /// Sets the reference property DataTypeMappingSetRef at index to path.
        /// </summary>
        public ushort SetDataTypeMappingSetRef(int index, string path)
        {
            return this.SetRef("DataTypeMappingSetRef", path, index);
        }

        /// <summary>
        /// Sets the property DeliveryFormat.
        /// </summary>
        public ushort SetDeliveryFormat(DeliveryFormatEnum value)
        {
            return this.Set("DeliveryFormat", value);
        }

        /// <summary>
        /// Sets the property ImplementationDescription.
        /// </summary>
        public ushort SetImplementationDescription(string value)
        {
            return this.Set("ImplementationDescription", value);
        }

        /// <summary>
        /// Sets the property ImplementationFileName.
        /// </summary>
        public ushort SetImplementationFileName(string value)
        {
            return this.Set("ImplementationFileName", value);
        }

        /// <summary>
        /// Sets the property ImplementationName.
        /// </summary>
        public ushort SetImplementationName(string value)
        {
            return this.Set("ImplementationName", value);
        }

        /// <summary>
        /// Sets the property ImplementationUuid.
        /// </summary>
        public ushort SetImplementationUuid(string value)
        {
            return this.Set("ImplementationUuid", value);
        }

        /// <summary>
        /// Sets the property InternalBehaviorDescription.
        /// </summary>
        public ushort SetInternalBehaviorDescription(string value)
        {
            return this.Set("InternalBehaviorDescription", value);
        }

        /// <summary>
        /// Sets the property InternalBehaviorFileName.
        /// </summary>
        public ushort SetInternalBehaviorFileName(string value)
        {
            return this.Set("InternalBehaviorFileName", value);
        }

        /// <summary>
        /// Sets the property InternalBehaviorName.
        /// </summary>
        public ushort SetInternalBehaviorName(string value)
        {
            return this.Set("InternalBehaviorName", value);
        }

        /// <summary>
        /// Sets the property InternalBehaviorUuid.
        /// </summary>
        public ushort SetInternalBehaviorUuid(string value)
        {
            return this.Set("InternalBehaviorUuid", value);
        }

        /// <summary>
        /// Sets the reference property ModuleRef to path.
        /// </summary>
        public ushort SetModuleRef(string path)
        {
            return this.SetRef("ModuleRef", path);
        }

        /// <summary>
        /// Sets the reference property PerInstanceCalibratablesRef at index to path.
        /// </summary>
        public ushort SetPerInstanceCalibratablesRef(int index, string path)
        {
            return this.SetRef("PerInstanceCalibratablesRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PerInstanceMemoriesRef at index to path.
        /// </summary>
        public ushort SetPerInstanceMemoriesRef(int index, string path)
        {
            return this.SetRef("PerInstanceMemoriesRef", path, index);
        }

        /// <summary>
        /// Sets the reference property StaticMemoriesRef at index to path.
        /// </summary>
        public ushort SetStaticMemoriesRef(int index, string path)
        {
            return this.SetRef("StaticMemoriesRef", path, index);
        }

        /// <summary>
        /// Sets the property SupportsMultipleInstantiation.
        /// </summary>
        public ushort SetSupportsMultipleInstantiation(bool value)
        {
            return this.Set("SupportsMultipleInstantiation", value);
        }

        /// <summary>
        /// Sets the property SymbolicName.
        /// </summary>
        public ushort SetSymbolicName(string value)
        {
            return this.Set("SymbolicName", value);
        }

        /// <summary>
        /// Sets the property TerminationAndRestart.
        /// </summary>
        public ushort SetTerminationAndRestart(TerminationAndRestartEnum value)
        {
            return this.Set("TerminationAndRestart", value);
        }

        /// <summary>
        /// Sets the property Version.
        /// </summary>
        public ushort SetVersion(string value)
        {
            return this.Set("Version", value);
        }

        /// <summary>
        /// The property SymbolicName.
        /// </summary>
        public ushort GetSymbolicName(ref string value)
        {
            return this.Get("SymbolicName", ref value);
        }

        /// <summary>
        /// The name of the object.
        /// </summary>
        public ushort GetName(ref string name)
        {
            name = this.Name;
            return this.Handle == 0 ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// The host brings the AUTOSAR settings of the component in line with its imported data types for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void SyncAutosar()
        {
        }
    }

    /// <summary>
    /// A runnable (DD object).
    /// </summary>
    public class Runnable : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_RUNNABLE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Runnable()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Runnable(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the container ActivationReasons.
        /// </summary>
        public ushort CreateActivationReasons()
        {
            return this.CreateChild("ActivationReasons", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container AsynchronousServerCallPoints.
        /// </summary>
        public ushort CreateAsynchronousServerCallPoints()
        {
            return this.CreateChild("AsynchronousServerCallPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container AsynchronousServerCallResultPoints.
        /// </summary>
        public ushort CreateAsynchronousServerCallResultPoints()
        {
            return this.CreateChild("AsynchronousServerCallResultPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container CalPrmAccessPoints.
        /// </summary>
        public ushort CreateCalPrmAccessPoints()
        {
            return this.CreateChild("CalPrmAccessPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container DataReadAccesses.
        /// </summary>
        public ushort CreateDataReadAccesses()
        {
            return this.CreateChild("DataReadAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container DataReceivePoints.
        /// </summary>
        public ushort CreateDataReceivePoints()
        {
            return this.CreateChild("DataReceivePoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container DataSendPoints.
        /// </summary>
        public ushort CreateDataSendPoints()
        {
            return this.CreateChild("DataSendPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container DataWriteAccesses.
        /// </summary>
        public ushort CreateDataWriteAccesses()
        {
            return this.CreateChild("DataWriteAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container InterRunnableVariableReadAccesses.
        /// </summary>
        public ushort CreateInterRunnableVariableReadAccesses()
        {
            return this.CreateChild("InterRunnableVariableReadAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container InterRunnableVariableWriteAccesses.
        /// </summary>
        public ushort CreateInterRunnableVariableWriteAccesses()
        {
            return this.CreateChild("InterRunnableVariableWriteAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container InternalTriggeringPoints.
        /// </summary>
        public ushort CreateInternalTriggeringPoints()
        {
            return this.CreateChild("InternalTriggeringPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container ModeAccessPoints.
        /// </summary>
        public ushort CreateModeAccessPoints()
        {
            return this.CreateChild("ModeAccessPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container ModeSwitchPoints.
        /// </summary>
        public ushort CreateModeSwitchPoints()
        {
            return this.CreateChild("ModeSwitchPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container NvDataReadAccesses.
        /// </summary>
        public ushort CreateNvDataReadAccesses()
        {
            return this.CreateChild("NvDataReadAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container NvDataReceivePoints.
        /// </summary>
        public ushort CreateNvDataReceivePoints()
        {
            return this.CreateChild("NvDataReceivePoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container NvDataSendPoints.
        /// </summary>
        public ushort CreateNvDataSendPoints()
        {
            return this.CreateChild("NvDataSendPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container NvDataWriteAccesses.
        /// </summary>
        public ushort CreateNvDataWriteAccesses()
        {
            return this.CreateChild("NvDataWriteAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container PerInstanceCalPrmVariableAccesses.
        /// </summary>
        public ushort CreatePerInstanceCalPrmVariableAccesses()
        {
            return this.CreateChild("PerInstanceCalPrmVariableAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container SharedCalPrmVariableAccesses.
        /// </summary>
        public ushort CreateSharedCalPrmVariableAccesses()
        {
            return this.CreateChild("SharedCalPrmVariableAccesses", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container SynchronousServerCallPoints.
        /// </summary>
        public ushort CreateSynchronousServerCallPoints()
        {
            return this.CreateChild("SynchronousServerCallPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object ActivationReasons.
        /// </summary>
        public DDObject GetActivationReasons(ref ushort error)
        {
            return this.Child<DDObject>("ActivationReasons", ref error);
        }

        /// <summary>
        /// The sub-object AsynchronousServerCallPoints.
        /// </summary>
        public DDObject GetAsynchronousServerCallPoints(ref ushort error)
        {
            return this.Child<DDObject>("AsynchronousServerCallPoints", ref error);
        }

        /// <summary>
        /// The sub-object AsynchronousServerCallResultPoints.
        /// </summary>
        public DDObject GetAsynchronousServerCallResultPoints(ref ushort error)
        {
            return this.Container<DDObject>("AsynchronousServerCallResultPoints", ref error);
        }

        /// <summary>
        /// The sub-object CalPrmAccessPoints.
        /// </summary>
        public DDObject GetCalPrmAccessPoints(ref ushort error)
        {
            return this.Child<DDObject>("CalPrmAccessPoints", ref error);
        }

        /// <summary>
        /// The sub-object DataReadAccesses.
        /// </summary>
        public DDObject GetDataReadAccesses(ref ushort error)
        {
            return this.Child<DDObject>("DataReadAccesses", ref error);
        }

        /// <summary>
        /// The sub-object DataReceivePoints.
        /// </summary>
        public DDObject GetDataReceivePoints(ref ushort error)
        {
            return this.Child<DDObject>("DataReceivePoints", ref error);
        }

        /// <summary>
        /// The sub-object DataSendPoints.
        /// </summary>
        public DDObject GetDataSendPoints(ref ushort error)
        {
            return this.Child<DDObject>("DataSendPoints", ref error);
        }

        /// <summary>
        /// The sub-object DataWriteAccesses.
        /// </summary>
        public DDObject GetDataWriteAccesses(ref ushort error)
        {
            return this.Child<DDObject>("DataWriteAccesses", ref error);
        }

        /// <summary>
        /// The object the reference property FunctionInstanceRef points to.
        /// </summary>
        public FunctionInstance GetFunctionInstanceRefTarget(ref ushort error)
        {
            return this.RefTarget<FunctionInstance>("FunctionInstanceRef", ref error);
        }

        /// <summary>
        /// The sub-object InterRunnableVariableReadAccesses.
        /// </summary>
        public DDObject GetInterRunnableVariableReadAccesses(ref ushort error)
        {
            return this.Child<DDObject>("InterRunnableVariableReadAccesses", ref error);
        }

        /// <summary>
        /// The sub-object InterRunnableVariableWriteAccesses.
        /// </summary>
        public DDObject GetInterRunnableVariableWriteAccesses(ref ushort error)
        {
            return this.Child<DDObject>("InterRunnableVariableWriteAccesses", ref error);
        }

        /// <summary>
        /// The sub-object InternalTriggeringPoints.
        /// </summary>
        public DDObject GetInternalTriggeringPoints(ref ushort error)
        {
            return this.Child<DDObject>("InternalTriggeringPoints", ref error);
        }

        /// <summary>
        /// The sub-object ModeAccessPoints.
        /// </summary>
        public DDObject GetModeAccessPoints(ref ushort error)
        {
            return this.Child<DDObject>("ModeAccessPoints", ref error);
        }

        /// <summary>
        /// The sub-object ModeSwitchPoints.
        /// </summary>
        public DDObject GetModeSwitchPoints(ref ushort error)
        {
            return this.Child<DDObject>("ModeSwitchPoints", ref error);
        }

        /// <summary>
        /// The sub-object NvDataReadAccesses.
        /// </summary>
        public DDObject GetNvDataReadAccesses(ref ushort error)
        {
            return this.Child<DDObject>("NvDataReadAccesses", ref error);
        }

        /// <summary>
        /// The sub-object NvDataReceivePoints.
        /// </summary>
        public DDObject GetNvDataReceivePoints(ref ushort error)
        {
            return this.Child<DDObject>("NvDataReceivePoints", ref error);
        }

        /// <summary>
        /// The sub-object NvDataSendPoints.
        /// </summary>
        public DDObject GetNvDataSendPoints(ref ushort error)
        {
            return this.Child<DDObject>("NvDataSendPoints", ref error);
        }

        /// <summary>
        /// The sub-object NvDataWriteAccesses.
        /// </summary>
        public DDObject GetNvDataWriteAccesses(ref ushort error)
        {
            return this.Child<DDObject>("NvDataWriteAccesses", ref error);
        }

        /// <summary>
        /// The sub-object PerInstanceCalPrmVariableAccesses.
        /// </summary>
        public DDObject GetPerInstanceCalPrmVariableAccesses(ref ushort error)
        {
            return this.Child<DDObject>("PerInstanceCalPrmVariableAccesses", ref error);
        }

        /// <summary>
        /// The sub-object SharedCalPrmVariableAccesses.
        /// </summary>
        public DDObject GetSharedCalPrmVariableAccesses(ref ushort error)
        {
            return this.Child<DDObject>("SharedCalPrmVariableAccesses", ref error);
        }

        /// <summary>
        /// The sub-object SynchronousServerCallPoints.
        /// </summary>
        public DDObject GetSynchronousServerCallPoints(ref ushort error)
        {
            return this.Child<DDObject>("SynchronousServerCallPoints", ref error);
        }

        /// <summary>
        /// Sets the property CanBeInvokedConcurrently.
        /// </summary>
        public ushort SetCanBeInvokedConcurrently(bool value)
        {
            return this.Set("CanBeInvokedConcurrently", value);
        }

        /// <summary>
        /// Sets the reference property CanEnterExclusiveAreaRef at index to path.
        /// </summary>
        public ushort SetCanEnterExclusiveAreaRef(int index, string path)
        {
            return this.SetRef("CanEnterExclusiveAreaRef", path, index);
        }

        /// <summary>
        /// Sets the reference property ExclusiveAreaNestingOrderRef at index to path.
        /// </summary>
        public ushort SetExclusiveAreaNestingOrderRef(int index, string path)
        {
            return this.SetRef("ExclusiveAreaNestingOrderRef", path, index);
        }

        /// <summary>
        /// Sets the property FormalArguments.
        /// </summary>
        public ushort SetFormalArguments(List<string> value)
        {
            return this.Set("FormalArguments", value);
        }

        /// <summary>
        /// Sets the property Kind.
        /// </summary>
        public ushort SetKind(RunnableKindEnum value)
        {
            return this.Set("Kind", value);
        }

        /// <summary>
        /// Sets the property MinimumStartInterval.
        /// </summary>
        public ushort SetMinimumStartInterval(double value)
        {
            return this.Set("MinimumStartInterval", value);
        }

        /// <summary>
        /// Sets the reference property ModuleRef to path.
        /// </summary>
        public ushort SetModuleRef(string path)
        {
            return this.SetRef("ModuleRef", path);
        }

        /// <summary>
        /// Sets the property NameTemplate.
        /// </summary>
        public ushort SetNameTemplate(string value)
        {
            return this.Set("NameTemplate", value);
        }

        /// <summary>
        /// Sets the property NoRestartCode.
        /// </summary>
        public ushort SetNoRestartCode(bool value)
        {
            return this.Set("NoRestartCode", value);
        }

        /// <summary>
        /// Sets the reference property RunsInExclusiveAreaRef at index to path.
        /// </summary>
        public ushort SetRunsInExclusiveAreaRef(int index, string path)
        {
            return this.SetRef("RunsInExclusiveAreaRef", path, index);
        }

        /// <summary>
        /// Sets the reference property SwAddrMethodRef to path.
        /// </summary>
        public ushort SetSwAddrMethodRef(string path)
        {
            return this.SetRef("SwAddrMethodRef", path);
        }

        /// <summary>
        /// Creates the container WaitPoints.
        /// </summary>
        public ushort CreateWaitPoints()
        {
            return this.CreateChild("WaitPoints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object WaitPoints.
        /// </summary>
        public DDObject GetWaitPoints(ref ushort error)
        {
            return this.Child<DDObject>("WaitPoints", ref error);
        }

        /// <summary>
        /// The host creates the code elements of the activation reasons for code generation here; the stand-in holds no code-generation data, so
        /// there is nothing to derive.
        /// </summary>
        public void CreateActivationReasonCodeElements()
        {
        }
    }

    /// <summary>
    /// A rte event (DD object).
    /// </summary>
    public class RteEvent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_RTEEVENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public RteEvent()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public RteEvent(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a mode disabling dependency to the container ModeDisablingDependencies.
        /// </summary>
        public ModeDisablingDependency AddModeDisablingDependency(ref ushort error)
        {
            return this.AddItem<ModeDisablingDependency>("ModeDisablingDependencies", ref error);
        }

        /// <summary>
        /// Creates the container ModeDisablingDependencies.
        /// </summary>
        public ushort CreateModeDisablingDependencies()
        {
            return this.CreateChild("ModeDisablingDependencies", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object ModeDisablingDependencies.
        /// </summary>
        public DDObject GetModeDisablingDependencies(ref ushort error)
        {
            return this.Child<DDObject>("ModeDisablingDependencies", ref error);
        }

        /// <summary>
        /// Sets the reference property ActivationReasonRef to path.
        /// </summary>
        public ushort SetActivationReasonRef(string path)
        {
            return this.SetRef("ActivationReasonRef", path);
        }

        /// <summary>
        /// Sets the property ActivationTrigger.
        /// </summary>
        public ushort SetActivationTrigger(ActivationTriggerEnum value)
        {
            return this.Set("ActivationTrigger", value);
        }

        /// <summary>
        /// Sets the reference property AsynchronousServerCallResultPointRef to path.
        /// </summary>
        public ushort SetAsynchronousServerCallResultPointRef(string path)
        {
            return this.SetRef("AsynchronousServerCallResultPointRef", path);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property DataSendPointRef to path.
        /// </summary>
        public ushort SetDataSendPointRef(string path)
        {
            return this.SetRef("DataSendPointRef", path);
        }

        /// <summary>
        /// Sets the reference property DataWriteAccessRef to path.
        /// </summary>
        public ushort SetDataWriteAccessRef(string path)
        {
            return this.SetRef("DataWriteAccessRef", path);
        }

        /// <summary>
        /// Sets the reference property FirstModeRef to path.
        /// </summary>
        public ushort SetFirstModeRef(string path)
        {
            return this.SetRef("FirstModeRef", path);
        }

        /// <summary>
        /// Sets the reference property InternalTriggeringPointRef to path.
        /// </summary>
        public ushort SetInternalTriggeringPointRef(string path)
        {
            return this.SetRef("InternalTriggeringPointRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeSwitchPointRef to path.
        /// </summary>
        public ushort SetModeSwitchPointRef(string path)
        {
            return this.SetRef("ModeSwitchPointRef", path);
        }

        /// <summary>
        /// Sets the property Offset.
        /// </summary>
        public ushort SetOffset(double value)
        {
            return this.Set("Offset", value);
        }

        /// <summary>
        /// Sets the reference property OperationRef to path.
        /// </summary>
        public ushort SetOperationRef(string path)
        {
            return this.SetRef("OperationRef", path);
        }

        /// <summary>
        /// Sets the property Period.
        /// </summary>
        public ushort SetPeriod(double value)
        {
            return this.Set("Period", value);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the property RteEventKind.
        /// </summary>
        public ushort SetRteEventKind(RteEventKindEnum value)
        {
            return this.Set("RteEventKind", value);
        }

        /// <summary>
        /// Sets the reference property RunnableRef to path.
        /// </summary>
        public ushort SetRunnableRef(string path)
        {
            return this.SetRef("RunnableRef", path);
        }

        /// <summary>
        /// Sets the reference property SecondModeRef to path.
        /// </summary>
        public ushort SetSecondModeRef(string path)
        {
            return this.SetRef("SecondModeRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef to path.
        /// </summary>
        public ushort SetServerPortRef(string path)
        {
            return this.SetRef("ServerPortRef", path);
        }
    }

    /// <summary>
    /// A mode disabling dependency (DD object).
    /// </summary>
    public class ModeDisablingDependency : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ModeDisablingDependency;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeDisablingDependency()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ModeDisablingDependency(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property ModeDeclarationRef to path.
        /// </summary>
        public ushort SetModeDeclarationRef(string path)
        {
            return this.SetRef("ModeDeclarationRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }
    }

    /// <summary>
    /// An exclusive area (DD object).
    /// </summary>
    public class ExclusiveArea : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_EXCLUSIVEAREA;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ExclusiveArea()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ExclusiveArea(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property ApiPrinciple.
        /// </summary>
        public ushort SetApiPrinciple(ApiPrincipleEnum value)
        {
            return this.Set("ApiPrinciple", value);
        }
    }

    /// <summary>
    /// An exclusive area nesting order (DD object).
    /// </summary>
    public class ExclusiveAreaNestingOrder : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_EXCLUSIVEAREANESTORDER;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ExclusiveAreaNestingOrder()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ExclusiveAreaNestingOrder(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property ExclusiveAreaRef at index to path.
        /// </summary>
        public ushort SetExclusiveAreaRef(int index, string path)
        {
            return this.SetRef("ExclusiveAreaRef", path, index);
        }
    }

    /// <summary>
    /// An included data type set (DD object).
    /// </summary>
    public class IncludedDataTypeSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_INCLUDEDDATATYPESET;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public IncludedDataTypeSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public IncludedDataTypeSet(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the property LiteralPrefix.
        /// </summary>
        public ushort SetLiteralPrefix(string value)
        {
            return this.Set("LiteralPrefix", value);
        }

        /// <summary>
        /// Sets the property Type at index.
        /// </summary>
        public ushort SetType(int index, string value)
        {
            return this.Set("Type", value, index);
        }
    }

    /// <summary>
    /// An inter runnable variable (DD object).
    /// </summary>
    public class InterRunnableVariable : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_INTERRUNNABLEVARIABLE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public InterRunnableVariable()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public InterRunnableVariable(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public InterRunnableVariable(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the container Components.
        /// </summary>
        public ushort CreateComponents()
        {
            return this.CreateChild("Components", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The object the reference property ApplicationDataTypeRef points to.
        /// </summary>
        public ApplicationDataType GetApplicationDataTypeRefTarget(ref ushort error)
        {
            return this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
        }

        /// <summary>
        /// The sub-object Components.
        /// </summary>
        public DDObject GetComponents(ref ushort error)
        {
            return this.Child<DDObject>("Components", ref error);
        }

        /// <summary>
        /// The object the reference property Type points to.
        /// </summary>
        public Typedef GetTypeTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("Type", ref error);
        }

        /// <summary>
        /// The property Width.
        /// </summary>
        public ushort GetWidth(ref uint[] value)
        {
            return this.Get("Width", ref value);
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
        }

        /// <summary>
        /// Sets the property CommunicationMode.
        /// </summary>
        public ushort SetCommunicationMode(CommunicationModeEnum value)
        {
            return this.Set("CommunicationMode", value);
        }

        /// <summary>
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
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
        /// Sets the property StepSize.
        /// </summary>
        public ushort SetStepSize(double value)
        {
            return this.Set("StepSize", value);
        }

        /// <summary>
        /// Sets the reference property SwAddrMethodRef to path.
        /// </summary>
        public ushort SetSwAddrMethodRef(string path)
        {
            return this.SetRef("SwAddrMethodRef", path);
        }

        /// <summary>
        /// Sets the reference property Type to path.
        /// </summary>
        public ushort SetType(string path)
        {
            return this.SetRef("Type", path);
        }

        /// <summary>
        /// Sets the property Width.
        /// </summary>
        public ushort SetWidth(uint[] value)
        {
            return this.Set("Width", value);
        }

        /// <summary>
        /// Sets the property Width to the empty value.
        /// </summary>
        public ushort SetWidthToEmpty()
        {
            return this.Set("Width", new uint[0]);
        }

        /// <summary>
        /// Sets the reference property ApplicationDataTypeRef to path.
        /// </summary>
        public ushort SetApplicationDataTypeRef(string path)
        {
            return this.SetRef("ApplicationDataTypeRef", path);
        }

        /// <summary>
        /// Sets the property ConstrLevel.
        /// </summary>
        public ushort SetConstrLevel(ConstrLevelEnum value)
        {
            return this.Set("ConstrLevel", value);
        }

        /// <summary>
        /// Sets the property DisplayFormat.
        /// </summary>
        public ushort SetDisplayFormat(string value)
        {
            return this.Set("DisplayFormat", value);
        }

        /// <summary>
        /// Sets the reference property InitValueRef to path.
        /// </summary>
        public ushort SetInitValueRef(string path)
        {
            return this.SetRef("InitValueRef", path);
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
    }

    /// <summary>
    /// A variation point proxy (DD object).
    /// </summary>
    public class VariationPointProxy : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_KIND_VARIATIONPOINTPROXY;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public VariationPointProxy()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public VariationPointProxy(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object ConditionAccess.
        /// </summary>
        public ushort CreateConditionAccess()
        {
            return this.CreateChild("ConditionAccess", (ObjectKindEnum)1017);
        }

        /// <summary>
        /// Creates the sub-object ValueAccess.
        /// </summary>
        public ushort CreateValueAccess()
        {
            return this.CreateChild("ValueAccess", (ObjectKindEnum)1092);
        }

        /// <summary>
        /// The first condition access below this object.
        /// </summary>
        public ConditionAccess GetConditionAccess(out ushort error)
        {
            error = 0;
            return this.FirstOfKind<ConditionAccess>(ref error);
        }

        /// <summary>
        /// The object the reference property Type points to.
        /// </summary>
        public Typedef GetTypeTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("Type", ref error);
        }

        /// <summary>
        /// The first value access below this object.
        /// </summary>
        public ValueAccess GetValueAccess(out ushort error)
        {
            error = 0;
            return this.FirstOfKind<ValueAccess>(ref error);
        }

        /// <summary>
        /// Sets the reference property Type to path.
        /// </summary>
        public ushort SetType(string path)
        {
            return this.SetRef("Type", path);
        }
    }

    /// <summary>
    /// A condition access (DD object).
    /// </summary>
    public class ConditionAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1017;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ConditionAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property BindingTime.
        /// </summary>
        public ushort SetBindingTime(BindingTimeEnum value)
        {
            return this.Set("BindingTime", value);
        }

        /// <summary>
        /// Sets the property FormulaExpression.
        /// </summary>
        public ushort SetFormulaExpression(string value)
        {
            return this.Set("FormulaExpression", value);
        }
    }

    /// <summary>
    /// A value access (DD object).
    /// </summary>
    public class ValueAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1092;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ValueAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the property BindingTime.
        /// </summary>
        public ushort SetBindingTime(BindingTimeEnum value)
        {
            return this.Set("BindingTime", value);
        }

        /// <summary>
        /// Sets the property FormulaExpression.
        /// </summary>
        public ushort SetFormulaExpression(string value)
        {
            return this.Set("FormulaExpression", value);
        }

        /// <summary>
        /// Sets the property FormulaReturnType.
        /// </summary>
        public ushort SetFormulaReturnType(FormulaReturnTypeEnum value)
        {
            return this.Set("FormulaReturnType", value);
        }

        /// <summary>
        /// Sets the property ShortLabel.
        /// </summary>
        public ushort SetShortLabel(string value)
        {
            return this.Set("ShortLabel", value);
        }
    }
}
