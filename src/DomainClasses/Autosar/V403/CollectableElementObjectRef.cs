/*
 * Stores a reference to one model element together with a kind tag, Dest, drawn from
 * CollectableElementSubtypesEnum, and reads and writes that reference as an XML element. The
 * Target getter uses Dest alone to choose which type the stored referrable is cast to. The Target
 * setter does the reverse: it stores the object and then derives Dest from the object's runtime
 * type, using an ordered chain of type tests in which the first match wins. The many TargetAs
 * accessors funnel through Target, so they share the same storage and the same Dest bookkeeping.
 * WriteAsXml and ReadFromXml turn Dest into a DEST attribute with hyphens in place of underscores,
 * and the target path into the element's text.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Adds Dest to the inherited reference members; Dest both selects the cast in Target and is
    /// serialized as DEST. Dest and the stored object are kept in step only by the Target setter,
    /// because Dest can also be assigned directly or parsed from XML without touching the stored
    /// object.
    /// </summary>
    public class CollectableElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until something assigns it: the Dest property, the Target
        /// setter or a DEST attribute in ReadFromXml. Nothing in this class checks it against the
        /// stored target.
        /// </summary>
        private CollectableElementSubtypesEnum _dest;

        /// <summary>
        /// Leaves Dest at the enum default and passes no parent to the base, so Target returns null
        /// until an object is stored.
        /// </summary>
        public CollectableElementObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Hands the parent to the base constructor; Dest is likewise left at its default until a
        /// target is assigned or read.
        /// </summary>
        public CollectableElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// A plain accessor with no check. Setting Dest does not change the stored object, so if
        /// Dest names a kind whose type the stored object is not, Target and every TargetAs
        /// accessor return null until the two agree again.
        /// </summary>
        public CollectableElementSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Target hands back the very object held in TargetAsReferrable, only typed according to
        /// Dest. It returns null when nothing is stored, when the object is not of the type Dest
        /// selects, or when Dest matches none of the listed kinds.
        /// </summary>
        public IIdentifiable Target
        {
            get
            {
                // Each enum value is tested once in this getter, so the order of these tests does
                // not change the result; the first equal Dest returns its cast.
                if (this.Dest == CollectableElementSubtypesEnum.ALIAS_NAME_SET) { return this.TargetAsReferrable as AliasNameSet; }
                if (this.Dest == CollectableElementSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE) { return this.TargetAsReferrable as ApplicationArrayDataType; }
                if (this.Dest == CollectableElementSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE) { return this.TargetAsReferrable as ApplicationPrimitiveDataType; }
                if (this.Dest == CollectableElementSubtypesEnum.APPLICATION_RECORD_DATA_TYPE) { return this.TargetAsReferrable as ApplicationRecordDataType; }
                if (this.Dest == CollectableElementSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ApplicationSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.AR_PACKAGE) { return this.TargetAsReferrable as ArPackage; }
                // This kind and AUTOSAR_DATA_TYPE cast to IAtomicSwComponentType and
                // IAutosarDataType, so any object of those types passes under such a Dest. The
                // TargetAs accessors can still narrow the result by runtime type afterwards.
                if (this.Dest == CollectableElementSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as IAtomicSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.AUTOSAR_DATA_TYPE) { return this.TargetAsReferrable as IAutosarDataType; }
                if (this.Dest == CollectableElementSubtypesEnum.BLUEPRINT_MAPPING_SET) { return this.TargetAsReferrable as BlueprintMappingSet; }
                if (this.Dest == CollectableElementSubtypesEnum.BSW_IMPLEMENTATION) { return this.TargetAsReferrable as BswImplementation; }
                if (this.Dest == CollectableElementSubtypesEnum.BSW_MODULE_DESCRIPTION) { return this.TargetAsReferrable as BswModuleDescription; }
                if (this.Dest == CollectableElementSubtypesEnum.BSW_MODULE_ENTRY) { return this.TargetAsReferrable as BswModuleEntry; }
                if (this.Dest == CollectableElementSubtypesEnum.BSW_MODULE_TIMING) { return this.TargetAsReferrable as BswModuleTiming; }
                if (this.Dest == CollectableElementSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET) { return this.TargetAsReferrable as CalibrationParameterValueSet; }
                if (this.Dest == CollectableElementSubtypesEnum.CAN_CLUSTER) { return this.TargetAsReferrable as CanCluster; }
                if (this.Dest == CollectableElementSubtypesEnum.CAN_FRAME) { return this.TargetAsReferrable as CanFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.CAN_TP_CONFIG) { return this.TargetAsReferrable as CanTpConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.CLIENT_SERVER_INTERFACE) { return this.TargetAsReferrable as ClientServerInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.COLLECTION) { return this.TargetAsReferrable as Collection; }
                if (this.Dest == CollectableElementSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ComplexDeviceDriverSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as CompositionSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.COMPU_METHOD) { return this.TargetAsReferrable as CompuMethod; }
                if (this.Dest == CollectableElementSubtypesEnum.CONSTANT_SPECIFICATION) { return this.TargetAsReferrable as ConstantSpecification; }
                if (this.Dest == CollectableElementSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET) { return this.TargetAsReferrable as ConstantSpecificationMappingSet; }
                if (this.Dest == CollectableElementSubtypesEnum.DATA_CONSTR) { return this.TargetAsReferrable as DataConstr; }
                if (this.Dest == CollectableElementSubtypesEnum.DATA_TYPE_MAPPING_SET) { return this.TargetAsReferrable as DataTypeMappingSet; }
                if (this.Dest == CollectableElementSubtypesEnum.DCM_I_PDU) { return this.TargetAsReferrable as DcmIPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.DOCUMENTATION) { return this.TargetAsReferrable as Documentation; }
                if (this.Dest == CollectableElementSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as EcuAbstractionSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.ECUC_DEFINITION_COLLECTION) { return this.TargetAsReferrable as EcucDefinitionCollection; }
                if (this.Dest == CollectableElementSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES) { return this.TargetAsReferrable as EcucModuleConfigurationValues; }
                if (this.Dest == CollectableElementSubtypesEnum.ECUC_MODULE_DEF) { return this.TargetAsReferrable as EcucModuleDef; }
                if (this.Dest == CollectableElementSubtypesEnum.ECUC_VALUE_COLLECTION) { return this.TargetAsReferrable as EcucValueCollection; }
                if (this.Dest == CollectableElementSubtypesEnum.ECU_INSTANCE) { return this.TargetAsReferrable as EcuInstance; }
                if (this.Dest == CollectableElementSubtypesEnum.ECU_TIMING) { return this.TargetAsReferrable as EcuTiming; }
                if (this.Dest == CollectableElementSubtypesEnum.END_TO_END_PROTECTION_SET) { return this.TargetAsReferrable as EndToEndProtectionSet; }
                if (this.Dest == CollectableElementSubtypesEnum.ETHERNET_CLUSTER) { return this.TargetAsReferrable as EthernetCluster; }
                if (this.Dest == CollectableElementSubtypesEnum.ETHERNET_FRAME) { return this.TargetAsReferrable as EthernetFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.EVALUATED_VARIANT_SET) { return this.TargetAsReferrable as EvaluatedVariantSet; }
                if (this.Dest == CollectableElementSubtypesEnum.FLAT_MAP) { return this.TargetAsReferrable as FlatMap; }
                if (this.Dest == CollectableElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG) { return this.TargetAsReferrable as FlexrayArTpConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.FLEXRAY_CLUSTER) { return this.TargetAsReferrable as FlexrayCluster; }
                if (this.Dest == CollectableElementSubtypesEnum.FLEXRAY_FRAME) { return this.TargetAsReferrable as FlexrayFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.FLEXRAY_TP_CONFIG) { return this.TargetAsReferrable as FlexrayTpConfig; }
                // FRAME casts to IFrame rather than to one frame class, so under this Dest any
                // stored IFrame comes back whatever its concrete class.
                if (this.Dest == CollectableElementSubtypesEnum.FRAME) { return this.TargetAsReferrable as IFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.GATEWAY) { return this.TargetAsReferrable as Gateway; }
                if (this.Dest == CollectableElementSubtypesEnum.HW_CATEGORY) { return this.TargetAsReferrable as HwCategory; }
                if (this.Dest == CollectableElementSubtypesEnum.HW_ELEMENT) { return this.TargetAsReferrable as HwElement; }
                if (this.Dest == CollectableElementSubtypesEnum.HW_TYPE) { return this.TargetAsReferrable as HwType; }
                if (this.Dest == CollectableElementSubtypesEnum.IMPLEMENTATION) { return this.TargetAsReferrable as IImplementation; }
                if (this.Dest == CollectableElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE) { return this.TargetAsReferrable as ImplementationDataType; }
                if (this.Dest == CollectableElementSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET) { return this.TargetAsReferrable as InterpolationRoutineMappingSet; }
                // I_PDU and the PDU kind further down both cast to IPdu, so they read the same
                // object the same way and differ only in the DEST text written: "I-PDU" or "PDU".
                if (this.Dest == CollectableElementSubtypesEnum.I_PDU) { return this.TargetAsReferrable as IPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.I_SIGNAL) { return this.TargetAsReferrable as ISignal; }
                if (this.Dest == CollectableElementSubtypesEnum.I_SIGNAL_GROUP) { return this.TargetAsReferrable as ISignalGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.I_SIGNAL_I_PDU) { return this.TargetAsReferrable as ISignalIPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP) { return this.TargetAsReferrable as ISignalIPduGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.J_1939_TP_CONFIG) { return this.TargetAsReferrable as J1939TpConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.KEYWORD_SET) { return this.TargetAsReferrable as KeywordSet; }
                if (this.Dest == CollectableElementSubtypesEnum.LIN_CLUSTER) { return this.TargetAsReferrable as LinCluster; }
                if (this.Dest == CollectableElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME) { return this.TargetAsReferrable as LinEventTriggeredFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.LIN_SPORADIC_FRAME) { return this.TargetAsReferrable as LinSporadicFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.LIN_TP_CONFIG) { return this.TargetAsReferrable as LinTpConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME) { return this.TargetAsReferrable as LinUnconditionalFrame; }
                if (this.Dest == CollectableElementSubtypesEnum.MODE_DECLARATION_GROUP) { return this.TargetAsReferrable as ModeDeclarationGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.MODE_SWITCH_INTERFACE) { return this.TargetAsReferrable as ModeSwitchInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.MULTIPLEXED_I_PDU) { return this.TargetAsReferrable as MultiplexedIPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.NM_CONFIG) { return this.TargetAsReferrable as NmConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.NM_PDU) { return this.TargetAsReferrable as NmPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.N_PDU) { return this.TargetAsReferrable as NPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as NvBlockSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.NV_DATA_INTERFACE) { return this.TargetAsReferrable as NvDataInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.PARAMETER_INTERFACE) { return this.TargetAsReferrable as ParameterInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ParameterSwComponentType; }
                // Same cast as I_PDU above; only the serialized DEST value differs.
                if (this.Dest == CollectableElementSubtypesEnum.PDU) { return this.TargetAsReferrable as IPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.PDUR_I_PDU_GROUP) { return this.TargetAsReferrable as PdurIPduGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.PHYSICAL_DIMENSION) { return this.TargetAsReferrable as PhysicalDimension; }
                if (this.Dest == CollectableElementSubtypesEnum.PORT_INTERFACE) { return this.TargetAsReferrable as IPortInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.PORT_INTERFACE_MAPPING_SET) { return this.TargetAsReferrable as PortInterfaceMappingSet; }
                if (this.Dest == CollectableElementSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT) { return this.TargetAsReferrable as PortPrototypeBlueprint; }
                if (this.Dest == CollectableElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION) { return this.TargetAsReferrable as PostBuildVariantCriterion; }
                if (this.Dest == CollectableElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET) { return this.TargetAsReferrable as PostBuildVariantCriterionValueSet; }
                if (this.Dest == CollectableElementSubtypesEnum.PREDEFINED_VARIANT) { return this.TargetAsReferrable as PredefinedVariant; }
                if (this.Dest == CollectableElementSubtypesEnum.SENDER_RECEIVER_INTERFACE) { return this.TargetAsReferrable as SenderReceiverInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as SensorActuatorSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ServiceProxySwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.SERVICE_SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ServiceSwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_ADDR_METHOD) { return this.TargetAsReferrable as SwAddrMethod; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_AXIS_TYPE) { return this.TargetAsReferrable as SwAxisType; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_BASE_TYPE) { return this.TargetAsReferrable as SwBaseType; }
                if (this.Dest == CollectableElementSubtypesEnum.SWC_BSW_MAPPING) { return this.TargetAsReferrable as SwcBswMapping; }
                if (this.Dest == CollectableElementSubtypesEnum.SWC_IMPLEMENTATION) { return this.TargetAsReferrable as SwcImplementation; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_COMPONENT_TYPE) { return this.TargetAsReferrable as ISwComponentType; }
                if (this.Dest == CollectableElementSubtypesEnum.SWC_TIMING) { return this.TargetAsReferrable as SwcTiming; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_RECORD_LAYOUT) { return this.TargetAsReferrable as SwRecordLayout; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_SYSTEMCONST) { return this.TargetAsReferrable as SwSystemconst; }
                if (this.Dest == CollectableElementSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET) { return this.TargetAsReferrable as SwSystemconstantValueSet; }
                // The SYSTEM kind pairs with the class ArSystem, so a stored ArSystem is
                // serialized with DEST="SYSTEM".
                if (this.Dest == CollectableElementSubtypesEnum.SYSTEM) { return this.TargetAsReferrable as ArSystem; }
                if (this.Dest == CollectableElementSubtypesEnum.SYSTEM_SIGNAL) { return this.TargetAsReferrable as SystemSignal; }
                if (this.Dest == CollectableElementSubtypesEnum.SYSTEM_SIGNAL_GROUP) { return this.TargetAsReferrable as SystemSignalGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.SYSTEM_TIMING) { return this.TargetAsReferrable as SystemTiming; }
                if (this.Dest == CollectableElementSubtypesEnum.TIMING_EXTENSION) { return this.TargetAsReferrable as ITimingExtension; }
                if (this.Dest == CollectableElementSubtypesEnum.TP_CONFIG) { return this.TargetAsReferrable as ITpConfig; }
                if (this.Dest == CollectableElementSubtypesEnum.TRIGGER_INTERFACE) { return this.TargetAsReferrable as TriggerInterface; }
                if (this.Dest == CollectableElementSubtypesEnum.TTCAN_CLUSTER) { return this.TargetAsReferrable as TtcanCluster; }
                if (this.Dest == CollectableElementSubtypesEnum.UNIT) { return this.TargetAsReferrable as Unit; }
                if (this.Dest == CollectableElementSubtypesEnum.UNIT_GROUP) { return this.TargetAsReferrable as UnitGroup; }
                if (this.Dest == CollectableElementSubtypesEnum.USER_DEFINED_I_PDU) { return this.TargetAsReferrable as UserDefinedIPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.USER_DEFINED_PDU) { return this.TargetAsReferrable as UserDefinedPdu; }
                if (this.Dest == CollectableElementSubtypesEnum.VFB_TIMING) { return this.TargetAsReferrable as VfbTiming; }
                if (this.Dest == CollectableElementSubtypesEnum.XCP_PDU) { return this.TargetAsReferrable as XcpPdu; }
                // PACKAGEABLE_ELEMENT is the broadest cast here: under this Dest any stored
                // IPackageableElement is returned.
                if (this.Dest == CollectableElementSubtypesEnum.PACKAGEABLE_ELEMENT) { return this.TargetAsReferrable as IPackageableElement; }
                // Reached when Dest equals none of the listed kinds, for example an enum value
                // outside this list. The result is null even if an object is stored.
                return null;
            }
            set
            {
                // The object is stored before any type test runs, so the chain below only decides
                // which kind Dest receives.
                this.TargetAsReferrable = value;
                // Tests run top to bottom and the first match sets Dest and returns. An object
                // that passes several tests therefore gets the earliest kind, and a new kind must
                // be placed before any broader test its type also passes.
                if (value is AliasNameSet) { this.Dest = CollectableElementSubtypesEnum.ALIAS_NAME_SET; return; }
                if (value is ApplicationArrayDataType) { this.Dest = CollectableElementSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE; return; }
                if (value is ApplicationPrimitiveDataType) { this.Dest = CollectableElementSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE; return; }
                if (value is ApplicationRecordDataType) { this.Dest = CollectableElementSubtypesEnum.APPLICATION_RECORD_DATA_TYPE; return; }
                if (value is ApplicationSwComponentType) { this.Dest = CollectableElementSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE; return; }
                if (value is ArPackage) { this.Dest = CollectableElementSubtypesEnum.AR_PACKAGE; return; }
                // Any object that is an IAtomicSwComponentType stops here with
                // ATOMIC_SW_COMPONENT_TYPE, even if a component test further down would also match
                // it.
                if (value is IAtomicSwComponentType) { this.Dest = CollectableElementSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE; return; }
                // Likewise, any object that is an IAutosarDataType stops here with
                // AUTOSAR_DATA_TYPE, before the ImplementationDataType test is reached.
                if (value is IAutosarDataType) { this.Dest = CollectableElementSubtypesEnum.AUTOSAR_DATA_TYPE; return; }
                if (value is BlueprintMappingSet) { this.Dest = CollectableElementSubtypesEnum.BLUEPRINT_MAPPING_SET; return; }
                if (value is BswImplementation) { this.Dest = CollectableElementSubtypesEnum.BSW_IMPLEMENTATION; return; }
                if (value is BswModuleDescription) { this.Dest = CollectableElementSubtypesEnum.BSW_MODULE_DESCRIPTION; return; }
                if (value is BswModuleEntry) { this.Dest = CollectableElementSubtypesEnum.BSW_MODULE_ENTRY; return; }
                if (value is BswModuleTiming) { this.Dest = CollectableElementSubtypesEnum.BSW_MODULE_TIMING; return; }
                if (value is CalibrationParameterValueSet) { this.Dest = CollectableElementSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET; return; }
                if (value is CanCluster) { this.Dest = CollectableElementSubtypesEnum.CAN_CLUSTER; return; }
                if (value is CanFrame) { this.Dest = CollectableElementSubtypesEnum.CAN_FRAME; return; }
                if (value is CanTpConfig) { this.Dest = CollectableElementSubtypesEnum.CAN_TP_CONFIG; return; }
                if (value is ClientServerInterface) { this.Dest = CollectableElementSubtypesEnum.CLIENT_SERVER_INTERFACE; return; }
                if (value is Collection) { this.Dest = CollectableElementSubtypesEnum.COLLECTION; return; }
                if (value is ComplexDeviceDriverSwComponentType) { this.Dest = CollectableElementSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE; return; }
                if (value is CompositionSwComponentType) { this.Dest = CollectableElementSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE; return; }
                if (value is CompuMethod) { this.Dest = CollectableElementSubtypesEnum.COMPU_METHOD; return; }
                if (value is ConstantSpecification) { this.Dest = CollectableElementSubtypesEnum.CONSTANT_SPECIFICATION; return; }
                if (value is ConstantSpecificationMappingSet) { this.Dest = CollectableElementSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET; return; }
                if (value is DataConstr) { this.Dest = CollectableElementSubtypesEnum.DATA_CONSTR; return; }
                if (value is DataTypeMappingSet) { this.Dest = CollectableElementSubtypesEnum.DATA_TYPE_MAPPING_SET; return; }
                if (value is DcmIPdu) { this.Dest = CollectableElementSubtypesEnum.DCM_I_PDU; return; }
                if (value is Documentation) { this.Dest = CollectableElementSubtypesEnum.DOCUMENTATION; return; }
                if (value is EcuAbstractionSwComponentType) { this.Dest = CollectableElementSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE; return; }
                if (value is EcucDefinitionCollection) { this.Dest = CollectableElementSubtypesEnum.ECUC_DEFINITION_COLLECTION; return; }
                if (value is EcucModuleConfigurationValues) { this.Dest = CollectableElementSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES; return; }
                if (value is EcucModuleDef) { this.Dest = CollectableElementSubtypesEnum.ECUC_MODULE_DEF; return; }
                if (value is EcucValueCollection) { this.Dest = CollectableElementSubtypesEnum.ECUC_VALUE_COLLECTION; return; }
                if (value is EcuInstance) { this.Dest = CollectableElementSubtypesEnum.ECU_INSTANCE; return; }
                if (value is EcuTiming) { this.Dest = CollectableElementSubtypesEnum.ECU_TIMING; return; }
                if (value is EndToEndProtectionSet) { this.Dest = CollectableElementSubtypesEnum.END_TO_END_PROTECTION_SET; return; }
                if (value is EthernetCluster) { this.Dest = CollectableElementSubtypesEnum.ETHERNET_CLUSTER; return; }
                if (value is EthernetFrame) { this.Dest = CollectableElementSubtypesEnum.ETHERNET_FRAME; return; }
                if (value is EvaluatedVariantSet) { this.Dest = CollectableElementSubtypesEnum.EVALUATED_VARIANT_SET; return; }
                if (value is FlatMap) { this.Dest = CollectableElementSubtypesEnum.FLAT_MAP; return; }
                if (value is FlexrayArTpConfig) { this.Dest = CollectableElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG; return; }
                if (value is FlexrayCluster) { this.Dest = CollectableElementSubtypesEnum.FLEXRAY_CLUSTER; return; }
                if (value is FlexrayFrame) { this.Dest = CollectableElementSubtypesEnum.FLEXRAY_FRAME; return; }
                if (value is FlexrayTpConfig) { this.Dest = CollectableElementSubtypesEnum.FLEXRAY_TP_CONFIG; return; }
                // CanFrame, EthernetFrame and FlexrayFrame are tested above, so those classes take
                // their own kinds before this test. Any other IFrame that reaches this line gets
                // FRAME.
                if (value is IFrame) { this.Dest = CollectableElementSubtypesEnum.FRAME; return; }
                if (value is Gateway) { this.Dest = CollectableElementSubtypesEnum.GATEWAY; return; }
                if (value is HwCategory) { this.Dest = CollectableElementSubtypesEnum.HW_CATEGORY; return; }
                if (value is HwElement) { this.Dest = CollectableElementSubtypesEnum.HW_ELEMENT; return; }
                if (value is HwType) { this.Dest = CollectableElementSubtypesEnum.HW_TYPE; return; }
                if (value is IImplementation) { this.Dest = CollectableElementSubtypesEnum.IMPLEMENTATION; return; }
                if (value is ImplementationDataType) { this.Dest = CollectableElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE; return; }
                if (value is InterpolationRoutineMappingSet) { this.Dest = CollectableElementSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET; return; }
                // Any IPdu that reaches this line is tagged I_PDU and returns. For example, if an
                // ISignalIPdu object is also an IPdu, it gets I_PDU here and never reaches the
                // ISignalIPdu test below.
                if (value is IPdu) { this.Dest = CollectableElementSubtypesEnum.I_PDU; return; }
                if (value is ISignal) { this.Dest = CollectableElementSubtypesEnum.I_SIGNAL; return; }
                if (value is ISignalGroup) { this.Dest = CollectableElementSubtypesEnum.I_SIGNAL_GROUP; return; }
                if (value is ISignalIPdu) { this.Dest = CollectableElementSubtypesEnum.I_SIGNAL_I_PDU; return; }
                if (value is ISignalIPduGroup) { this.Dest = CollectableElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP; return; }
                if (value is J1939TpConfig) { this.Dest = CollectableElementSubtypesEnum.J_1939_TP_CONFIG; return; }
                if (value is KeywordSet) { this.Dest = CollectableElementSubtypesEnum.KEYWORD_SET; return; }
                if (value is LinCluster) { this.Dest = CollectableElementSubtypesEnum.LIN_CLUSTER; return; }
                if (value is LinEventTriggeredFrame) { this.Dest = CollectableElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME; return; }
                if (value is LinSporadicFrame) { this.Dest = CollectableElementSubtypesEnum.LIN_SPORADIC_FRAME; return; }
                if (value is LinTpConfig) { this.Dest = CollectableElementSubtypesEnum.LIN_TP_CONFIG; return; }
                if (value is LinUnconditionalFrame) { this.Dest = CollectableElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME; return; }
                if (value is ModeDeclarationGroup) { this.Dest = CollectableElementSubtypesEnum.MODE_DECLARATION_GROUP; return; }
                if (value is ModeSwitchInterface) { this.Dest = CollectableElementSubtypesEnum.MODE_SWITCH_INTERFACE; return; }
                if (value is MultiplexedIPdu) { this.Dest = CollectableElementSubtypesEnum.MULTIPLEXED_I_PDU; return; }
                if (value is NmConfig) { this.Dest = CollectableElementSubtypesEnum.NM_CONFIG; return; }
                if (value is NmPdu) { this.Dest = CollectableElementSubtypesEnum.NM_PDU; return; }
                if (value is NPdu) { this.Dest = CollectableElementSubtypesEnum.N_PDU; return; }
                if (value is NvBlockSwComponentType) { this.Dest = CollectableElementSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE; return; }
                if (value is NvDataInterface) { this.Dest = CollectableElementSubtypesEnum.NV_DATA_INTERFACE; return; }
                if (value is ParameterInterface) { this.Dest = CollectableElementSubtypesEnum.PARAMETER_INTERFACE; return; }
                if (value is ParameterSwComponentType) { this.Dest = CollectableElementSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE; return; }
                if (value is IPdu) { this.Dest = CollectableElementSubtypesEnum.PDU; return; }
                if (value is PdurIPduGroup) { this.Dest = CollectableElementSubtypesEnum.PDUR_I_PDU_GROUP; return; }
                if (value is PhysicalDimension) { this.Dest = CollectableElementSubtypesEnum.PHYSICAL_DIMENSION; return; }
                if (value is IPortInterface) { this.Dest = CollectableElementSubtypesEnum.PORT_INTERFACE; return; }
                if (value is PortInterfaceMappingSet) { this.Dest = CollectableElementSubtypesEnum.PORT_INTERFACE_MAPPING_SET; return; }
                if (value is PortPrototypeBlueprint) { this.Dest = CollectableElementSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT; return; }
                if (value is PostBuildVariantCriterion) { this.Dest = CollectableElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION; return; }
                if (value is PostBuildVariantCriterionValueSet) { this.Dest = CollectableElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET; return; }
                if (value is PredefinedVariant) { this.Dest = CollectableElementSubtypesEnum.PREDEFINED_VARIANT; return; }
                if (value is SenderReceiverInterface) { this.Dest = CollectableElementSubtypesEnum.SENDER_RECEIVER_INTERFACE; return; }
                if (value is SensorActuatorSwComponentType) { this.Dest = CollectableElementSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE; return; }
                if (value is ServiceProxySwComponentType) { this.Dest = CollectableElementSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE; return; }
                if (value is ServiceSwComponentType) { this.Dest = CollectableElementSubtypesEnum.SERVICE_SW_COMPONENT_TYPE; return; }
                if (value is SwAddrMethod) { this.Dest = CollectableElementSubtypesEnum.SW_ADDR_METHOD; return; }
                if (value is SwAxisType) { this.Dest = CollectableElementSubtypesEnum.SW_AXIS_TYPE; return; }
                if (value is SwBaseType) { this.Dest = CollectableElementSubtypesEnum.SW_BASE_TYPE; return; }
                if (value is SwcBswMapping) { this.Dest = CollectableElementSubtypesEnum.SWC_BSW_MAPPING; return; }
                if (value is SwcImplementation) { this.Dest = CollectableElementSubtypesEnum.SWC_IMPLEMENTATION; return; }
                // Concrete component types are tested before this line, so only an
                // ISwComponentType that matched none of them, and was not caught by the atomic
                // test, gets SW_COMPONENT_TYPE.
                if (value is ISwComponentType) { this.Dest = CollectableElementSubtypesEnum.SW_COMPONENT_TYPE; return; }
                if (value is SwcTiming) { this.Dest = CollectableElementSubtypesEnum.SWC_TIMING; return; }
                if (value is SwRecordLayout) { this.Dest = CollectableElementSubtypesEnum.SW_RECORD_LAYOUT; return; }
                if (value is SwSystemconst) { this.Dest = CollectableElementSubtypesEnum.SW_SYSTEMCONST; return; }
                if (value is SwSystemconstantValueSet) { this.Dest = CollectableElementSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET; return; }
                // ArSystem is tagged SYSTEM, mirroring the getter's SYSTEM branch.
                if (value is ArSystem) { this.Dest = CollectableElementSubtypesEnum.SYSTEM; return; }
                if (value is SystemSignal) { this.Dest = CollectableElementSubtypesEnum.SYSTEM_SIGNAL; return; }
                if (value is SystemSignalGroup) { this.Dest = CollectableElementSubtypesEnum.SYSTEM_SIGNAL_GROUP; return; }
                if (value is SystemTiming) { this.Dest = CollectableElementSubtypesEnum.SYSTEM_TIMING; return; }
                if (value is ITimingExtension) { this.Dest = CollectableElementSubtypesEnum.TIMING_EXTENSION; return; }
                if (value is ITpConfig) { this.Dest = CollectableElementSubtypesEnum.TP_CONFIG; return; }
                if (value is TriggerInterface) { this.Dest = CollectableElementSubtypesEnum.TRIGGER_INTERFACE; return; }
                if (value is TtcanCluster) { this.Dest = CollectableElementSubtypesEnum.TTCAN_CLUSTER; return; }
                if (value is Unit) { this.Dest = CollectableElementSubtypesEnum.UNIT; return; }
                if (value is UnitGroup) { this.Dest = CollectableElementSubtypesEnum.UNIT_GROUP; return; }
                if (value is UserDefinedIPdu) { this.Dest = CollectableElementSubtypesEnum.USER_DEFINED_I_PDU; return; }
                if (value is UserDefinedPdu) { this.Dest = CollectableElementSubtypesEnum.USER_DEFINED_PDU; return; }
                if (value is VfbTiming) { this.Dest = CollectableElementSubtypesEnum.VFB_TIMING; return; }
                if (value is XcpPdu) { this.Dest = CollectableElementSubtypesEnum.XCP_PDU; return; }
                // This is the last accepted type: any object that is an IPackageableElement and
                // matched nothing above gets PACKAGEABLE_ELEMENT.
                if (value is IPackageableElement) { this.Dest = CollectableElementSubtypesEnum.PACKAGEABLE_ELEMENT; return; }
                 // Reached only when the value matched none of the tests above. The message names
                 // the runtime type of the value; a null value clears the reference and keeps Dest.
                 if (value != null)
                     throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// The getter applies as to Target's result, which checks runtime type. It is therefore
        /// non-null whenever Target returned an AliasNameSet, whichever Dest let it through. The
        /// setter goes through Target, so Dest is recomputed. Because AliasNameSet has its own test
        /// in that chain, a non-null value never reaches the exception; null clears the reference
        /// and keeps Dest.
        /// </summary>
        public AliasNameSet TargetAsAliasNameSet
        {
            get { return this.Target as AliasNameSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is APPLICATION_ARRAY_DATA_TYPE, written as
        /// DEST="APPLICATION-ARRAY-DATA-TYPE", and the stored object is an
        /// ApplicationArrayDataType.
        /// </summary>
        public ApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get { return this.Target as ApplicationArrayDataType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is APPLICATION_PRIMITIVE_DATA_TYPE and the stored object is
        /// an ApplicationPrimitiveDataType. A value assigned here may be tagged AUTOSAR_DATA_TYPE
        /// instead if it is also an IAutosarDataType.
        /// </summary>
        public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get { return this.Target as ApplicationPrimitiveDataType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is APPLICATION_RECORD_DATA_TYPE and the stored object is an
        /// ApplicationRecordDataType. As with the other data types, the earlier IAutosarDataType
        /// test can claim the value first.
        /// </summary>
        public ApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get { return this.Target as ApplicationRecordDataType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is APPLICATION_SW_COMPONENT_TYPE and the object is an
        /// ApplicationSwComponentType. This test precedes IAtomicSwComponentType in the setter, so
        /// such a value keeps its own kind.
        /// </summary>
        public ApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            get { return this.Target as ApplicationSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is AR_PACKAGE, serialized as DEST="AR-PACKAGE", and the
        /// stored object is an ArPackage.
        /// </summary>
        public ArPackage TargetAsArPackage
        {
            get { return this.Target as ArPackage; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is BLUEPRINT_MAPPING_SET and the stored object is a
        /// BlueprintMappingSet.
        /// </summary>
        public BlueprintMappingSet TargetAsBlueprintMappingSet
        {
            get { return this.Target as BlueprintMappingSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is BSW_IMPLEMENTATION and the stored object is a
        /// BswImplementation. This test precedes IImplementation in the setter, so such a value
        /// keeps its own kind.
        /// </summary>
        public BswImplementation TargetAsBswImplementation
        {
            get { return this.Target as BswImplementation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is BSW_MODULE_DESCRIPTION and the stored object is a
        /// BswModuleDescription.
        /// </summary>
        public BswModuleDescription TargetAsBswModuleDescription
        {
            get { return this.Target as BswModuleDescription; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is BSW_MODULE_ENTRY and the stored object is a
        /// BswModuleEntry.
        /// </summary>
        public BswModuleEntry TargetAsBswModuleEntry
        {
            get { return this.Target as BswModuleEntry; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is BSW_MODULE_TIMING and the stored object is a
        /// BswModuleTiming. This test precedes ITimingExtension in the setter.
        /// </summary>
        public BswModuleTiming TargetAsBswModuleTiming
        {
            get { return this.Target as BswModuleTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CALIBRATION_PARAMETER_VALUE_SET and the stored object is
        /// a CalibrationParameterValueSet.
        /// </summary>
        public CalibrationParameterValueSet TargetAsCalibrationParameterValueSet
        {
            get { return this.Target as CalibrationParameterValueSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CAN_CLUSTER, serialized as DEST="CAN-CLUSTER", and the
        /// stored object is a CanCluster.
        /// </summary>
        public CanCluster TargetAsCanCluster
        {
            get { return this.Target as CanCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under CAN_FRAME for a stored CanFrame. It can also be non-null under FRAME, as
        /// long as that stored object is also an IFrame.
        /// </summary>
        public CanFrame TargetAsCanFrame
        {
            get { return this.Target as CanFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CAN_TP_CONFIG and the stored object is a CanTpConfig.
        /// This test precedes ITpConfig in the setter.
        /// </summary>
        public CanTpConfig TargetAsCanTpConfig
        {
            get { return this.Target as CanTpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CLIENT_SERVER_INTERFACE and the stored object is a
        /// ClientServerInterface. This test precedes IPortInterface in the setter.
        /// </summary>
        public ClientServerInterface TargetAsClientServerInterface
        {
            get { return this.Target as ClientServerInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is COLLECTION and the stored object is a Collection.
        /// </summary>
        public Collection TargetAsCollection
        {
            get { return this.Target as Collection; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE and the object is
        /// of that class. The setter tests IAtomicSwComponentType earlier, so a value that is also
        /// one is tagged ATOMIC_SW_COMPONENT_TYPE.
        /// </summary>
        public ComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
        {
            get { return this.Target as ComplexDeviceDriverSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is COMPOSITION_SW_COMPONENT_TYPE and the stored object is a
        /// CompositionSwComponentType.
        /// </summary>
        public CompositionSwComponentType TargetAsCompositionSwComponentType
        {
            get { return this.Target as CompositionSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is COMPU_METHOD, serialized as DEST="COMPU-METHOD", and the
        /// stored object is a CompuMethod.
        /// </summary>
        public CompuMethod TargetAsCompuMethod
        {
            get { return this.Target as CompuMethod; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CONSTANT_SPECIFICATION and the stored object is a
        /// ConstantSpecification.
        /// </summary>
        public ConstantSpecification TargetAsConstantSpecification
        {
            get { return this.Target as ConstantSpecification; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is CONSTANT_SPECIFICATION_MAPPING_SET and the stored object
        /// is a ConstantSpecificationMappingSet.
        /// </summary>
        public ConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
        {
            get { return this.Target as ConstantSpecificationMappingSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is DATA_CONSTR and the stored object is a DataConstr.
        /// </summary>
        public DataConstr TargetAsDataConstr
        {
            get { return this.Target as DataConstr; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is DATA_TYPE_MAPPING_SET and the stored object is a
        /// DataTypeMappingSet.
        /// </summary>
        public DataTypeMappingSet TargetAsDataTypeMappingSet
        {
            get { return this.Target as DataTypeMappingSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under DCM_I_PDU, serialized as DEST="DCM-I-PDU", for a stored DcmIPdu. It can
        /// also be non-null under I_PDU or PDU if that object is an IPdu.
        /// </summary>
        public DcmIPdu TargetAsDcmIPdu
        {
            get { return this.Target as DcmIPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is DOCUMENTATION and the stored object is a Documentation.
        /// </summary>
        public Documentation TargetAsDocumentation
        {
            get { return this.Target as Documentation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECU_ABSTRACTION_SW_COMPONENT_TYPE and the object is of
        /// that class. The earlier atomic-component test in the setter can claim the value first.
        /// </summary>
        public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get { return this.Target as EcuAbstractionSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECUC_DEFINITION_COLLECTION and the stored object is an
        /// EcucDefinitionCollection.
        /// </summary>
        public EcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            get { return this.Target as EcucDefinitionCollection; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECUC_MODULE_CONFIGURATION_VALUES and the stored object is
        /// an EcucModuleConfigurationValues.
        /// </summary>
        public EcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues
        {
            get { return this.Target as EcucModuleConfigurationValues; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECUC_MODULE_DEF, serialized as DEST="ECUC-MODULE-DEF",
        /// and the stored object is an EcucModuleDef.
        /// </summary>
        public EcucModuleDef TargetAsEcucModuleDef
        {
            get { return this.Target as EcucModuleDef; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECUC_VALUE_COLLECTION and the stored object is an
        /// EcucValueCollection.
        /// </summary>
        public EcucValueCollection TargetAsEcucValueCollection
        {
            get { return this.Target as EcucValueCollection; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECU_INSTANCE and the stored object is an EcuInstance.
        /// </summary>
        public EcuInstance TargetAsEcuInstance
        {
            get { return this.Target as EcuInstance; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ECU_TIMING and the stored object is an EcuTiming. This
        /// test precedes ITimingExtension in the setter.
        /// </summary>
        public EcuTiming TargetAsEcuTiming
        {
            get { return this.Target as EcuTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is END_TO_END_PROTECTION_SET and the stored object is an
        /// EndToEndProtectionSet.
        /// </summary>
        public EndToEndProtectionSet TargetAsEndToEndProtectionSet
        {
            get { return this.Target as EndToEndProtectionSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is ETHERNET_CLUSTER and the stored object is an
        /// EthernetCluster.
        /// </summary>
        public EthernetCluster TargetAsEthernetCluster
        {
            get { return this.Target as EthernetCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under ETHERNET_FRAME for a stored EthernetFrame, and under FRAME too if that
        /// object is also an IFrame.
        /// </summary>
        public EthernetFrame TargetAsEthernetFrame
        {
            get { return this.Target as EthernetFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is EVALUATED_VARIANT_SET and the stored object is an
        /// EvaluatedVariantSet.
        /// </summary>
        public EvaluatedVariantSet TargetAsEvaluatedVariantSet
        {
            get { return this.Target as EvaluatedVariantSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is FLAT_MAP, serialized as DEST="FLAT-MAP", and the stored
        /// object is a FlatMap.
        /// </summary>
        public FlatMap TargetAsFlatMap
        {
            get { return this.Target as FlatMap; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is FLEXRAY_AR_TP_CONFIG and the stored object is a
        /// FlexrayArTpConfig. This test precedes ITpConfig in the setter.
        /// </summary>
        public FlexrayArTpConfig TargetAsFlexrayArTpConfig
        {
            get { return this.Target as FlexrayArTpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is FLEXRAY_CLUSTER and the stored object is a
        /// FlexrayCluster.
        /// </summary>
        public FlexrayCluster TargetAsFlexrayCluster
        {
            get { return this.Target as FlexrayCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under FLEXRAY_FRAME for a stored FlexrayFrame, and under FRAME too if that
        /// object is also an IFrame.
        /// </summary>
        public FlexrayFrame TargetAsFlexrayFrame
        {
            get { return this.Target as FlexrayFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is FLEXRAY_TP_CONFIG and the stored object is a
        /// FlexrayTpConfig.
        /// </summary>
        public FlexrayTpConfig TargetAsFlexrayTpConfig
        {
            get { return this.Target as FlexrayTpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is GATEWAY and the stored object is a Gateway.
        /// </summary>
        public Gateway TargetAsGateway
        {
            get { return this.Target as Gateway; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is HW_CATEGORY and the stored object is a HwCategory.
        /// </summary>
        public HwCategory TargetAsHwCategory
        {
            get { return this.Target as HwCategory; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is HW_ELEMENT and the stored object is a HwElement.
        /// </summary>
        public HwElement TargetAsHwElement
        {
            get { return this.Target as HwElement; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is HW_TYPE and the stored object is a HwType.
        /// </summary>
        public HwType TargetAsHwType
        {
            get { return this.Target as HwType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under IMPLEMENTATION_DATA_TYPE for a stored ImplementationDataType. A value
        /// assigned here is tagged AUTOSAR_DATA_TYPE instead if it is also an IAutosarDataType,
        /// since that test comes first.
        /// </summary>
        public ImplementationDataType TargetAsImplementationDataType
        {
            get { return this.Target as ImplementationDataType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is INTERPOLATION_ROUTINE_MAPPING_SET and the stored object
        /// is an InterpolationRoutineMappingSet.
        /// </summary>
        public InterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet
        {
            get { return this.Target as InterpolationRoutineMappingSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is I_SIGNAL, serialized as DEST="I-SIGNAL", and the stored
        /// object is an ISignal.
        /// </summary>
        public ISignal TargetAsISignal
        {
            get { return this.Target as ISignal; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is I_SIGNAL_GROUP and the stored object is an ISignalGroup.
        /// </summary>
        public ISignalGroup TargetAsISignalGroup
        {
            get { return this.Target as ISignalGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under I_SIGNAL_I_PDU for a stored ISignalIPdu, and also under I_PDU or PDU if
        /// that object is an IPdu. In that case the getter still finds it even though the setter
        /// tagged it I_PDU.
        /// </summary>
        public ISignalIPdu TargetAsISignalIPdu
        {
            get { return this.Target as ISignalIPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is I_SIGNAL_I_PDU_GROUP and the stored object is an
        /// ISignalIPduGroup.
        /// </summary>
        public ISignalIPduGroup TargetAsISignalIPduGroup
        {
            get { return this.Target as ISignalIPduGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// The kind for this class is J_1939_TP_CONFIG, written as DEST="J-1939-TP-CONFIG". The
        /// getter is non-null at least under that Dest for a stored J1939TpConfig.
        /// </summary>
        public J1939TpConfig TargetAsJ1939TpConfig
        {
            get { return this.Target as J1939TpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is KEYWORD_SET and the stored object is a KeywordSet.
        /// </summary>
        public KeywordSet TargetAsKeywordSet
        {
            get { return this.Target as KeywordSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is LIN_CLUSTER and the stored object is a LinCluster.
        /// </summary>
        public LinCluster TargetAsLinCluster
        {
            get { return this.Target as LinCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under LIN_EVENT_TRIGGERED_FRAME for a stored LinEventTriggeredFrame. The setter
        /// tests IFrame earlier, so a value that is also an IFrame is tagged FRAME.
        /// </summary>
        public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get { return this.Target as LinEventTriggeredFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under LIN_SPORADIC_FRAME for a stored LinSporadicFrame. The same earlier IFrame
        /// test applies when the value is also an IFrame.
        /// </summary>
        public LinSporadicFrame TargetAsLinSporadicFrame
        {
            get { return this.Target as LinSporadicFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is LIN_TP_CONFIG and the stored object is a LinTpConfig.
        /// </summary>
        public LinTpConfig TargetAsLinTpConfig
        {
            get { return this.Target as LinTpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under LIN_UNCONDITIONAL_FRAME for a stored LinUnconditionalFrame, or under
        /// FRAME if the setter's earlier IFrame test claimed it.
        /// </summary>
        public LinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get { return this.Target as LinUnconditionalFrame; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is MODE_DECLARATION_GROUP and the stored object is a
        /// ModeDeclarationGroup.
        /// </summary>
        public ModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get { return this.Target as ModeDeclarationGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is MODE_SWITCH_INTERFACE and the stored object is a
        /// ModeSwitchInterface. The earlier IPortInterface test is not among those that precede it,
        /// so this kind is reached first.
        /// </summary>
        public ModeSwitchInterface TargetAsModeSwitchInterface
        {
            get { return this.Target as ModeSwitchInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under MULTIPLEXED_I_PDU for a stored MultiplexedIPdu. The setter's earlier IPdu
        /// test tags the value I_PDU if it is also an IPdu.
        /// </summary>
        public MultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get { return this.Target as MultiplexedIPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is NM_CONFIG and the stored object is an NmConfig.
        /// </summary>
        public NmConfig TargetAsNmConfig
        {
            get { return this.Target as NmConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under NM_PDU for a stored NmPdu, or under I_PDU if the setter's earlier IPdu
        /// test matched it.
        /// </summary>
        public NmPdu TargetAsNmPdu
        {
            get { return this.Target as NmPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// The kind is N_PDU, written as DEST="N-PDU". The getter is non-null at least under that
        /// Dest for a stored NPdu.
        /// </summary>
        public NPdu TargetAsNPdu
        {
            get { return this.Target as NPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is NV_BLOCK_SW_COMPONENT_TYPE and the stored object is an
        /// NvBlockSwComponentType.
        /// </summary>
        public NvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get { return this.Target as NvBlockSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is NV_DATA_INTERFACE and the stored object is an
        /// NvDataInterface.
        /// </summary>
        public NvDataInterface TargetAsNvDataInterface
        {
            get { return this.Target as NvDataInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PARAMETER_INTERFACE and the stored object is a
        /// ParameterInterface.
        /// </summary>
        public ParameterInterface TargetAsParameterInterface
        {
            get { return this.Target as ParameterInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PARAMETER_SW_COMPONENT_TYPE and the stored object is a
        /// ParameterSwComponentType.
        /// </summary>
        public ParameterSwComponentType TargetAsParameterSwComponentType
        {
            get { return this.Target as ParameterSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PDUR_I_PDU_GROUP, serialized as DEST="PDUR-I-PDU-GROUP",
        /// and the stored object is a PdurIPduGroup.
        /// </summary>
        public PdurIPduGroup TargetAsPdurIPduGroup
        {
            get { return this.Target as PdurIPduGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PHYSICAL_DIMENSION and the stored object is a
        /// PhysicalDimension.
        /// </summary>
        public PhysicalDimension TargetAsPhysicalDimension
        {
            get { return this.Target as PhysicalDimension; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PORT_INTERFACE_MAPPING_SET and the stored object is a
        /// PortInterfaceMappingSet.
        /// </summary>
        public PortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            get { return this.Target as PortInterfaceMappingSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PORT_PROTOTYPE_BLUEPRINT and the stored object is a
        /// PortPrototypeBlueprint.
        /// </summary>
        public PortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get { return this.Target as PortPrototypeBlueprint; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is POST_BUILD_VARIANT_CRITERION and the stored object is a
        /// PostBuildVariantCriterion.
        /// </summary>
        public PostBuildVariantCriterion TargetAsPostBuildVariantCriterion
        {
            get { return this.Target as PostBuildVariantCriterion; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is POST_BUILD_VARIANT_CRITERION_VALUE_SET and the stored
        /// object is a PostBuildVariantCriterionValueSet.
        /// </summary>
        public PostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
        {
            get { return this.Target as PostBuildVariantCriterionValueSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is PREDEFINED_VARIANT and the stored object is a
        /// PredefinedVariant.
        /// </summary>
        public PredefinedVariant TargetAsPredefinedVariant
        {
            get { return this.Target as PredefinedVariant; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under SENDER_RECEIVER_INTERFACE for a stored SenderReceiverInterface. The
        /// setter's IPortInterface test comes earlier, so a value that is also an IPortInterface is
        /// tagged PORT_INTERFACE.
        /// </summary>
        public SenderReceiverInterface TargetAsSenderReceiverInterface
        {
            get { return this.Target as SenderReceiverInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under SENSOR_ACTUATOR_SW_COMPONENT_TYPE for a stored object of that class, or
        /// under ATOMIC_SW_COMPONENT_TYPE if the earlier atomic test claimed it.
        /// </summary>
        public SensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            get { return this.Target as SensorActuatorSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under SERVICE_PROXY_SW_COMPONENT_TYPE for a stored ServiceProxySwComponentType,
        /// subject to the same earlier atomic test.
        /// </summary>
        public ServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            get { return this.Target as ServiceProxySwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under SERVICE_SW_COMPONENT_TYPE for a stored ServiceSwComponentType, subject to
        /// the same earlier atomic test.
        /// </summary>
        public ServiceSwComponentType TargetAsServiceSwComponentType
        {
            get { return this.Target as ServiceSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_ADDR_METHOD and the stored object is a SwAddrMethod.
        /// </summary>
        public SwAddrMethod TargetAsSwAddrMethod
        {
            get { return this.Target as SwAddrMethod; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_AXIS_TYPE and the stored object is a SwAxisType.
        /// </summary>
        public SwAxisType TargetAsSwAxisType
        {
            get { return this.Target as SwAxisType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_BASE_TYPE and the stored object is a SwBaseType.
        /// </summary>
        public SwBaseType TargetAsSwBaseType
        {
            get { return this.Target as SwBaseType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SWC_BSW_MAPPING, serialized as DEST="SWC-BSW-MAPPING",
        /// and the stored object is a SwcBswMapping.
        /// </summary>
        public SwcBswMapping TargetAsSwcBswMapping
        {
            get { return this.Target as SwcBswMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under SWC_IMPLEMENTATION for a stored SwcImplementation. The setter's
        /// IImplementation test comes earlier, so a value that is also an IImplementation is tagged
        /// IMPLEMENTATION.
        /// </summary>
        public SwcImplementation TargetAsSwcImplementation
        {
            get { return this.Target as SwcImplementation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SWC_TIMING and the stored object is a SwcTiming.
        /// </summary>
        public SwcTiming TargetAsSwcTiming
        {
            get { return this.Target as SwcTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_RECORD_LAYOUT and the stored object is a
        /// SwRecordLayout.
        /// </summary>
        public SwRecordLayout TargetAsSwRecordLayout
        {
            get { return this.Target as SwRecordLayout; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_SYSTEMCONST, written as DEST="SW-SYSTEMCONST", and the
        /// stored object is a SwSystemconst.
        /// </summary>
        public SwSystemconst TargetAsSwSystemconst
        {
            get { return this.Target as SwSystemconst; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SW_SYSTEMCONSTANT_VALUE_SET and the stored object is a
        /// SwSystemconstantValueSet.
        /// </summary>
        public SwSystemconstantValueSet TargetAsSwSystemconstantValueSet
        {
            get { return this.Target as SwSystemconstantValueSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// The matching kind is SYSTEM, not a name derived from ArSystem. A stored ArSystem is
        /// therefore read under Dest SYSTEM and written as DEST="SYSTEM".
        /// </summary>
        public ArSystem TargetAsArSystem
        {
            get { return this.Target as ArSystem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SYSTEM_SIGNAL and the stored object is a SystemSignal.
        /// </summary>
        public SystemSignal TargetAsSystemSignal
        {
            get { return this.Target as SystemSignal; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SYSTEM_SIGNAL_GROUP and the stored object is a
        /// SystemSignalGroup.
        /// </summary>
        public SystemSignalGroup TargetAsSystemSignalGroup
        {
            get { return this.Target as SystemSignalGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is SYSTEM_TIMING and the stored object is a SystemTiming.
        /// </summary>
        public SystemTiming TargetAsSystemTiming
        {
            get { return this.Target as SystemTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under TRIGGER_INTERFACE for a stored TriggerInterface. The setter tests
        /// IPortInterface earlier, so a value that is also an IPortInterface is tagged
        /// PORT_INTERFACE.
        /// </summary>
        public TriggerInterface TargetAsTriggerInterface
        {
            get { return this.Target as TriggerInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is TTCAN_CLUSTER and the stored object is a TtcanCluster.
        /// </summary>
        public TtcanCluster TargetAsTtcanCluster
        {
            get { return this.Target as TtcanCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is UNIT, serialized as DEST="UNIT", and the stored object is
        /// a Unit.
        /// </summary>
        public Unit TargetAsUnit
        {
            get { return this.Target as Unit; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is UNIT_GROUP and the stored object is a UnitGroup.
        /// </summary>
        public UnitGroup TargetAsUnitGroup
        {
            get { return this.Target as UnitGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under USER_DEFINED_I_PDU for a stored UserDefinedIPdu, or under I_PDU if the
        /// setter's earlier IPdu test matched it.
        /// </summary>
        public UserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get { return this.Target as UserDefinedIPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under USER_DEFINED_PDU for a stored UserDefinedPdu, or under I_PDU if the
        /// setter's earlier IPdu test matched it.
        /// </summary>
        public UserDefinedPdu TargetAsUserDefinedPdu
        {
            get { return this.Target as UserDefinedPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null at least when Dest is VFB_TIMING and the stored object is a VfbTiming.
        /// </summary>
        public VfbTiming TargetAsVfbTiming
        {
            get { return this.Target as VfbTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Non-null under XCP_PDU for a stored XcpPdu, or under I_PDU if the setter's earlier IPdu
        /// test matched it. The kinds that cast to interfaces, such as FRAME or
        /// PACKAGEABLE_ELEMENT, have no typed accessor here and are read through Target.
        /// </summary>
        public XcpPdu TargetAsXcpPdu
        {
            get { return this.Target as XcpPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Emits the optional BASE and INDEX attributes, the DEST attribute and then the target
        /// path as text. Because XmlWriter accepts attributes only before element content, all
        /// attribute writes must stay ahead of the final WriteString.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first, so anything it emits precedes the attributes added
            // here.
            base.WriteAsXml(xmlWriter);

            // The check is for null only: an empty Base string still produces BASE="".
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            // The same rule applies to INDEX: it is omitted only when Index is null.
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            // DEST is written unconditionally, so a reference whose Dest was never set still
            // carries the enum default's name.
            xmlWriter.WriteStartAttribute("DEST");
            // Turns the enum name into the XML spelling, for example ECUC_MODULE_DEF becoming
            // "ECUC-MODULE-DEF" and J_1939_TP_CONFIG becoming "J-1939-TP-CONFIG"; ReadFromXml
            // reverses it.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path is written as the element's text after all attributes. It is not resolved
            // against Target, so the text and the stored object can differ.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Expects the reader on the reference element. It fills S, T, Base, Index and Dest from
        /// attributes, then the target path from the text, and leaves the reader on the closing
        /// tag, or on the element itself when it is empty.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Attributes are matched by local name; any other attribute is skipped and the
                // loop moves on.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    // Stores the attribute string as given; a present but empty attribute yields
                    // an empty Base rather than null.
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    // Index follows the same rule: only an absent INDEX attribute leaves it
                    // unchanged.
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses WriteAsXml's spelling, so "CAN-FRAME" becomes CAN_FRAME before
                    // parsing. Enum.Parse here is case-sensitive and throws ArgumentException for
                    // a name that is not in the enum. A missing DEST leaves Dest as it was.
                    this.Dest = (CollectableElementSubtypesEnum)Enum.Parse(typeof(CollectableElementSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // Returns from the last attribute to the element node, since IsEmptyElement is only
            // meaningful there.
            xmlReader.MoveToElement();

            // For a self-closing element, TargetPath keeps its previous value and the reader stays
            // on that element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child node, or straight to the end tag when the element has no
            // content.
            xmlReader.Read();
            // Only a Text node is read here. Any other first child, including whitespace or CDATA
            // reported under its own node type, leaves TargetPath unchanged and is judged by the
            // end-element check below.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString advances past the text content and stops on the next
                // non-content node, which for well-formed input is the closing tag.
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // After the text, or with no text at all, the reader must sit on the end tag; a child
            // element or other node here counts as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // The method does not read past the end tag, so a caller continuing with the
                // parent's content must advance the reader itself.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
