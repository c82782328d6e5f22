/*
 * Models a reference to an identifiable model element and writes it as an XML reference element.
 * The referenced object is kept in TargetAsReferrable from the base class, and Dest records which
 * kind of element it is; the Target setter updates both at once. Assigning Target stores the
 * object and then picks Dest from the first type test that matches. Reading Target casts the
 * stored object to the type that Dest names and gives null on any mismatch. Every TargetAsXxx
 * property goes through Target in both directions, so all of them share that Dest bookkeeping,
 * while WriteAsXml and ReadFromXml carry Dest as a hyphenated DEST attribute next to BASE, INDEX
 * and the path text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Adds a type tag, Dest, to the base reference. Dest and the stored object are separate pieces
    /// of state: Dest can be set directly or from XML without touching the object. A mismatch
    /// between the two is therefore possible, and the getters report it as null rather than
    /// throwing.
    /// </summary>
    public class IdentifiableObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Backing store for Dest. Until something assigns it, it holds the enum's default value,
        /// and Target's getter treats that value like any other tag.
        /// </summary>
        private IdentifiableSubtypesEnum _dest;
        /// <summary>
        /// Leaves Dest at its default; it is normally filled in later by the Target setter or by
        /// ReadFromXml.
        /// </summary>
        public IdentifiableObjectRef() : base() { }
        /// <summary>
        /// Same as the parameterless form except that the parent goes to the base constructor; no
        /// type tag is derived from the parent.
        /// </summary>
        public IdentifiableObjectRef(IAutosarObjectBase parent) : base(parent) { }
        /// <summary>
        /// Plain tag with no checks. Setting it does not touch the stored object, so setting Dest
        /// to CAN_FRAME while a LinCluster is stored makes Target and TargetAsLinCluster return
        /// null. WriteAsXml writes this tag even when no target object has ever been set.
        /// </summary>
        public IdentifiableSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        /// <summary>
        /// Typed view of the stored object. The getter trusts Dest to choose the cast, and the
        /// setter derives Dest from the object's runtime type. Assigning through this property, or
        /// through any TargetAsXxx setter, is therefore the way to keep tag and object consistent.
        /// </summary>
        public IIdentifiable Target
        {
            // Compares Dest against each tag in turn. The tags are distinct, so at most one branch
            // fires, and its result is final even when the cast fails. For example, Dest
            // ANALYZED_EXECUTION_TIME with a stored AgeConstraint returns null at that branch, and
            // the AGE_CONSTRAINT branch is never revisited.
            get
            {
                // Each branch pairs one tag with one type and uses an as-cast, so a stored object
                // of the wrong type gives null instead of an InvalidCastException.
                if (this.Dest == IdentifiableSubtypesEnum.AGE_CONSTRAINT)
                {
                    return this.TargetAsReferrable as AgeConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ALIAS_NAME_SET)
                {
                    return this.TargetAsReferrable as AliasNameSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ANALYZED_EXECUTION_TIME)
                {
                    return this.TargetAsReferrable as AnalyzedExecutionTime;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ApplicationArrayDataType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_ARRAY_ELEMENT)
                {
                    return this.TargetAsReferrable as ApplicationArrayElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE)
                {
                    // This branch, like several later ones, casts to a broader type than a single
                    // concrete class, so any stored object that is an
                    // IApplicationCompositeElementDataPrototype passes.
                    return this.TargetAsReferrable as IApplicationCompositeElementDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_ERROR)
                {
                    return this.TargetAsReferrable as ApplicationError;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ApplicationPrimitiveDataType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ApplicationRecordDataType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_RECORD_ELEMENT)
                {
                    return this.TargetAsReferrable as ApplicationRecordElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ApplicationSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as ArbitraryEventTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ARGUMENT_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as ArgumentDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.AR_PACKAGE)
                {
                    return this.TargetAsReferrable as ArPackage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ASSEMBLY_SW_CONNECTOR)
                {
                    return this.TargetAsReferrable as AssemblySwConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT)
                {
                    return this.TargetAsReferrable as AsynchronousServerCallPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
                {
                    return this.TargetAsReferrable as AsynchronousServerCallResultPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT)
                {
                    return this.TargetAsReferrable as AsynchronousServerCallReturnsEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
                {
                    // Any stored object of type IAtomicSwComponentType passes here. The setter
                    // gives this tag to such objects that match none of the earlier concrete
                    // tests, such as the ApplicationSwComponentType test.
                    return this.TargetAsReferrable as IAtomicSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ATP_BLUEPRINT)
                {
                    return this.TargetAsReferrable as IAtpBlueprint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.AUTOSAR_DATA_PROTOTYPE)
                {
                    // Like the AUTOSAR_DATA_TYPE branch below, this cast accepts any object of the
                    // named broad type, so one tag can cover objects of several runtime classes.
                    return this.TargetAsReferrable as IAutosarDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.AUTOSAR_DATA_TYPE)
                {
                    return this.TargetAsReferrable as IAutosarDataType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE)
                {
                    return this.TargetAsReferrable as AutosarOperationArgumentInstance;
                }
                if (this.Dest == IdentifiableSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE)
                {
                    return this.TargetAsReferrable as AutosarVariableInstance;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BACKGROUND_EVENT)
                {
                    return this.TargetAsReferrable as BackgroundEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BLUEPRINT_MAPPING_SET)
                {
                    return this.TargetAsReferrable as BlueprintMappingSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_BACKGROUND_EVENT)
                {
                    return this.TargetAsReferrable as BswBackgroundEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_CALLED_ENTITY)
                {
                    return this.TargetAsReferrable as BswCalledEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_DEBUG_INFO)
                {
                    return this.TargetAsReferrable as BswDebugInfo;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT)
                {
                    return this.TargetAsReferrable as BswExternalTriggerOccurredEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_EVENT)
                {
                    // BSW_EVENT accepts any IBswEvent. Objects tagged this way by the setter are
                    // still readable through the narrower TargetAsXxx properties, because this
                    // cast keeps the object.
                    return this.TargetAsReferrable as IBswEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_IMPLEMENTATION)
                {
                    return this.TargetAsReferrable as BswImplementation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as BswInternalBehavior;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT)
                {
                    return this.TargetAsReferrable as BswInternalTriggeringPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT)
                {
                    return this.TargetAsReferrable as BswInternalTriggerOccurredEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_INTERRUPT_ENTITY)
                {
                    return this.TargetAsReferrable as BswInterruptEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MGR_NEEDS)
                {
                    return this.TargetAsReferrable as BswMgrNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT)
                {
                    return this.TargetAsReferrable as BswModeSwitchedAckEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODE_SWITCH_EVENT)
                {
                    return this.TargetAsReferrable as BswModeSwitchEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODULE_DEPENDENCY)
                {
                    return this.TargetAsReferrable as BswModuleDependency;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODULE_DESCRIPTION)
                {
                    return this.TargetAsReferrable as BswModuleDescription;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODULE_ENTITY)
                {
                    // Broad cast. Any IBswModuleEntity stored under BSW_MODULE_ENTITY comes back
                    // here, whatever its concrete class.
                    return this.TargetAsReferrable as IBswModuleEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODULE_ENTRY)
                {
                    return this.TargetAsReferrable as BswModuleEntry;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_MODULE_TIMING)
                {
                    return this.TargetAsReferrable as BswModuleTiming;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_SCHEDULABLE_ENTITY)
                {
                    return this.TargetAsReferrable as BswSchedulableEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BSW_TIMING_EVENT)
                {
                    return this.TargetAsReferrable as BswTimingEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as BurstPatternEventTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET)
                {
                    return this.TargetAsReferrable as CalibrationParameterValueSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_CLUSTER)
                {
                    return this.TargetAsReferrable as CanCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as CanCommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_COMMUNICATION_CONTROLLER)
                {
                    return this.TargetAsReferrable as CanCommunicationController;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_FRAME)
                {
                    return this.TargetAsReferrable as CanFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as CanFrameTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_NM_CLUSTER)
                {
                    return this.TargetAsReferrable as CanNmCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_NM_NODE)
                {
                    return this.TargetAsReferrable as CanNmNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as CanPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_TP_ADDRESS)
                {
                    return this.TargetAsReferrable as CanTpAddress;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_TP_CHANNEL)
                {
                    return this.TargetAsReferrable as CanTpChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_TP_CONFIG)
                {
                    return this.TargetAsReferrable as CanTpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CAN_TP_NODE)
                {
                    return this.TargetAsReferrable as CanTpNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CHAPTER)
                {
                    return this.TargetAsReferrable as Chapter;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CLIENT_SERVER_INTERFACE)
                {
                    return this.TargetAsReferrable as ClientServerInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING)
                {
                    return this.TargetAsReferrable as ClientServerInterfaceMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CLIENT_SERVER_OPERATION)
                {
                    return this.TargetAsReferrable as ClientServerOperation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CODE)
                {
                    return this.TargetAsReferrable as Code;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COLLECTION)
                {
                    return this.TargetAsReferrable as Collection;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMM_CONNECTOR_PORT)
                {
                    // Broad cast for connector ports. The FramePort, IPduPort and ISignalPort
                    // objects only reach their own tags in the setter if they fail the earlier
                    // ICommConnectorPort test there.
                    return this.TargetAsReferrable as ICommConnectorPort;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COM_MGR_USER_NEEDS)
                {
                    return this.TargetAsReferrable as ComMgrUserNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as ICommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMPILER)
                {
                    return this.TargetAsReferrable as Compiler;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ComplexDeviceDriverSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as CompositionSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.COMPU_METHOD)
                {
                    return this.TargetAsReferrable as CompuMethod;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as ConcretePatternEventTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CONSTANT_SPECIFICATION)
                {
                    return this.TargetAsReferrable as ConstantSpecification;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET)
                {
                    return this.TargetAsReferrable as ConstantSpecificationMappingSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.CRYPTO_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as CryptoServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_CONSTR)
                {
                    return this.TargetAsReferrable as DataConstr;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_PROTOTYPE)
                {
                    // DATA_PROTOTYPE accepts any IDataPrototype, so it also returns objects that
                    // the narrower data prototype tags would have matched.
                    return this.TargetAsReferrable as IDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_RECEIVED_EVENT)
                {
                    return this.TargetAsReferrable as DataReceivedEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_RECEIVE_ERROR_EVENT)
                {
                    return this.TargetAsReferrable as DataReceiveErrorEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_SEND_COMPLETED_EVENT)
                {
                    return this.TargetAsReferrable as DataSendCompletedEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_TYPE_MAPPING_SET)
                {
                    return this.TargetAsReferrable as DataTypeMappingSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DATA_WRITE_COMPLETED_EVENT)
                {
                    return this.TargetAsReferrable as DataWriteCompletedEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DCM_I_PDU)
                {
                    return this.TargetAsReferrable as DcmIPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DELEGATION_SW_CONNECTOR)
                {
                    return this.TargetAsReferrable as DelegationSwConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DEPENDENCY_ON_ARTIFACT)
                {
                    return this.TargetAsReferrable as DependencyOnArtifact;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_COUNTER_BASED)
                {
                    return this.TargetAsReferrable as DiagEventDebounceCounterBased;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL)
                {
                    return this.TargetAsReferrable as DiagEventDebounceMonitorInternal;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_TIME_BASED)
                {
                    return this.TargetAsReferrable as DiagEventDebounceTimeBased;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticCommunicationManagerNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticEventManagerNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticEventNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticIoControlNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticRoutineNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS)
                {
                    return this.TargetAsReferrable as DiagnosticValueNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT)
                {
                    return this.TargetAsReferrable as IDiagnosticCapabilityElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DLT_USER_NEEDS)
                {
                    return this.TargetAsReferrable as DltUserNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.DOCUMENTATION)
                {
                    return this.TargetAsReferrable as Documentation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as EcuAbstractionSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucAddInfoParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucBooleanParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF)
                {
                    return this.TargetAsReferrable as EcucChoiceContainerDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF)
                {
                    return this.TargetAsReferrable as EcucChoiceReferenceDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_COMMON_ATTRIBUTES)
                {
                    // Broad ECUC tag. The setter tests IEcucCommonAttributes before most of the
                    // ECUC definition classes, so objects passing that test land here and are read
                    // back through this cast.
                    return this.TargetAsReferrable as IEcucCommonAttributes;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_CONTAINER_DEF)
                {
                    return this.TargetAsReferrable as IEcucContainerDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_CONTAINER_VALUE)
                {
                    return this.TargetAsReferrable as EcucContainerValue;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_DEFINITION_COLLECTION)
                {
                    return this.TargetAsReferrable as EcucDefinitionCollection;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_DEFINITION_ELEMENT)
                {
                    return this.TargetAsReferrable as IEcucDefinitionElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_ENUMERATION_LITERAL_DEF)
                {
                    return this.TargetAsReferrable as EcucEnumerationLiteralDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucEnumerationParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_FLOAT_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucFloatParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF)
                {
                    return this.TargetAsReferrable as EcucForeignReferenceDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_FUNCTION_NAME_DEF)
                {
                    return this.TargetAsReferrable as EcucFunctionNameDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF)
                {
                    return this.TargetAsReferrable as EcucInstanceReferenceDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_INTEGER_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucIntegerParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_LINKER_SYMBOL_DEF)
                {
                    return this.TargetAsReferrable as EcucLinkerSymbolDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES)
                {
                    return this.TargetAsReferrable as EcucModuleConfigurationValues;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_MODULE_DEF)
                {
                    return this.TargetAsReferrable as EcucModuleDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucMultilineStringParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF)
                {
                    return this.TargetAsReferrable as EcucParamConfContainerDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_PARAMETER_DEF)
                {
                    // Any IEcucParameterDef is returned under this tag.
                    return this.TargetAsReferrable as IEcucParameterDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_QUERY)
                {
                    return this.TargetAsReferrable as EcucQuery;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_REFERENCE_DEF)
                {
                    return this.TargetAsReferrable as EcucReferenceDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_STRING_PARAM_DEF)
                {
                    return this.TargetAsReferrable as EcucStringParamDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF)
                {
                    return this.TargetAsReferrable as EcucSymbolicNameReferenceDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECUC_VALUE_COLLECTION)
                {
                    return this.TargetAsReferrable as EcucValueCollection;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_INSTANCE)
                {
                    return this.TargetAsReferrable as EcuInstance;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_MAPPING)
                {
                    return this.TargetAsReferrable as EcuMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_PARTITION)
                {
                    return this.TargetAsReferrable as EcuPartition;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_STATE_MGR_USER_NEEDS)
                {
                    return this.TargetAsReferrable as EcuStateMgrUserNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ECU_TIMING)
                {
                    return this.TargetAsReferrable as EcuTiming;
                }
                if (this.Dest == IdentifiableSubtypesEnum.END_TO_END_PROTECTION)
                {
                    return this.TargetAsReferrable as EndToEndProtection;
                }
                if (this.Dest == IdentifiableSubtypesEnum.END_TO_END_PROTECTION_SET)
                {
                    return this.TargetAsReferrable as EndToEndProtectionSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF)
                {
                    return this.TargetAsReferrable as EocExecutableEntityRef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_CLUSTER)
                {
                    return this.TargetAsReferrable as EthernetCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as EthernetCommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER)
                {
                    return this.TargetAsReferrable as EthernetCommunicationController;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_FRAME)
                {
                    return this.TargetAsReferrable as EthernetFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as EthernetFrameTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as EthernetPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EVALUATED_VARIANT_SET)
                {
                    return this.TargetAsReferrable as EvaluatedVariantSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as IEventTriggeringConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXCLUSIVE_AREA)
                {
                    return this.TargetAsReferrable as ExclusiveArea;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXECUTABLE_ENTITY)
                {
                    // EXECUTABLE_ENTITY accepts any IExecutableEntity.
                    return this.TargetAsReferrable as IExecutableEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT)
                {
                    return this.TargetAsReferrable as ExecutionOrderConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXECUTION_TIME)
                {
                    return this.TargetAsReferrable as IExecutionTime;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXECUTION_TIME_CONSTRAINT)
                {
                    return this.TargetAsReferrable as ExecutionTimeConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT)
                {
                    return this.TargetAsReferrable as ExternalTriggerOccurredEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR)
                {
                    return this.TargetAsReferrable as FlatInstanceDescriptor;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLAT_MAP)
                {
                    return this.TargetAsReferrable as FlatMap;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_AR_TP_CONFIG)
                {
                    return this.TargetAsReferrable as FlexrayArTpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_AR_TP_NODE)
                {
                    return this.TargetAsReferrable as FlexrayArTpNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_CLUSTER)
                {
                    return this.TargetAsReferrable as FlexrayCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as FlexrayCommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER)
                {
                    return this.TargetAsReferrable as FlexrayCommunicationController;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_FRAME)
                {
                    return this.TargetAsReferrable as FlexrayFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as FlexrayFrameTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_NM_CLUSTER)
                {
                    return this.TargetAsReferrable as FlexrayNmCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_NM_NODE)
                {
                    return this.TargetAsReferrable as FlexrayNmNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as FlexrayPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_TP_CONFIG)
                {
                    return this.TargetAsReferrable as FlexrayTpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL)
                {
                    return this.TargetAsReferrable as FlexrayTpConnectionControl;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_TP_NODE)
                {
                    return this.TargetAsReferrable as FlexrayTpNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FLEXRAY_TP_PDU_POOL)
                {
                    return this.TargetAsReferrable as FlexrayTpPduPool;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FRAME)
                {
                    // FRAME accepts any IFrame. The getter is the same whichever concrete frame
                    // class was stored, and only the written DEST attribute, FRAME, records the
                    // broader tag.
                    return this.TargetAsReferrable as IFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FRAME_PORT)
                {
                    return this.TargetAsReferrable as FramePort;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as IFrameTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.FUNCTION_INHIBITION_NEEDS)
                {
                    return this.TargetAsReferrable as FunctionInhibitionNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.GATEWAY)
                {
                    return this.TargetAsReferrable as Gateway;
                }
                if (this.Dest == IdentifiableSubtypesEnum.GENERAL_PARAMETER)
                {
                    return this.TargetAsReferrable as GeneralParameter;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HEAP_USAGE)
                {
                    return this.TargetAsReferrable as IHeapUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_ATTRIBUTE_DEF)
                {
                    return this.TargetAsReferrable as HwAttributeDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_ATTRIBUTE_LITERAL_DEF)
                {
                    return this.TargetAsReferrable as HwAttributeLiteralDef;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_CATEGORY)
                {
                    return this.TargetAsReferrable as HwCategory;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_ELEMENT)
                {
                    return this.TargetAsReferrable as HwElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_PIN)
                {
                    return this.TargetAsReferrable as HwPin;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_PIN_GROUP)
                {
                    return this.TargetAsReferrable as HwPinGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.HW_TYPE)
                {
                    return this.TargetAsReferrable as HwType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.IMPLEMENTATION)
                {
                    // Broad cast for implementations; under this tag, objects that would also fit
                    // BSW_IMPLEMENTATION or SWC_IMPLEMENTATION are returned alike.
                    return this.TargetAsReferrable as IImplementation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ImplementationDataType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT)
                {
                    return this.TargetAsReferrable as ImplementationDataTypeElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as IInternalBehavior;
                }
                if (this.Dest == IdentifiableSubtypesEnum.INTERNAL_TRIGGERING_POINT)
                {
                    return this.TargetAsReferrable as InternalTriggeringPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT)
                {
                    return this.TargetAsReferrable as InternalTriggerOccurredEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET)
                {
                    return this.TargetAsReferrable as InterpolationRoutineMappingSet;
                }
                // I_PDU and the later PDU branch both cast to IPdu, so either tag yields the same
                // stored object.
                if (this.Dest == IdentifiableSubtypesEnum.I_PDU)
                {
                    return this.TargetAsReferrable as IPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_PDU_PORT)
                {
                    return this.TargetAsReferrable as IPduPort;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL)
                {
                    return this.TargetAsReferrable as ISignal;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_GROUP)
                {
                    return this.TargetAsReferrable as ISignalGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_I_PDU)
                {
                    return this.TargetAsReferrable as ISignalIPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_I_PDU_GROUP)
                {
                    return this.TargetAsReferrable as ISignalIPduGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_PORT)
                {
                    return this.TargetAsReferrable as ISignalPort;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING)
                {
                    return this.TargetAsReferrable as ISignalToIPduMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.I_SIGNAL_TRIGGERING)
                {
                    return this.TargetAsReferrable as ISignalTriggering;
                }
                // The digits sit in their own segment of the tag, so when written this becomes
                // J-1939-TP-CONFIG, and ReadFromXml maps that text back here.
                if (this.Dest == IdentifiableSubtypesEnum.J_1939_TP_CONFIG)
                {
                    return this.TargetAsReferrable as J1939TpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.J_1939_TP_NODE)
                {
                    return this.TargetAsReferrable as J1939TpNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.KEYWORD)
                {
                    return this.TargetAsReferrable as Keyword;
                }
                if (this.Dest == IdentifiableSubtypesEnum.KEYWORD_SET)
                {
                    return this.TargetAsReferrable as KeywordSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LATENCY_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as LatencyTimingConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_CLUSTER)
                {
                    return this.TargetAsReferrable as LinCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as LinCommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME)
                {
                    return this.TargetAsReferrable as LinEventTriggeredFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as LinFrameTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LINKER)
                {
                    return this.TargetAsReferrable as Linker;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_MASTER)
                {
                    return this.TargetAsReferrable as LinMaster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as LinPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_SCHEDULE_TABLE)
                {
                    return this.TargetAsReferrable as LinScheduleTable;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_SLAVE)
                {
                    return this.TargetAsReferrable as LinSlave;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_SPORADIC_FRAME)
                {
                    return this.TargetAsReferrable as LinSporadicFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_TP_CONFIG)
                {
                    return this.TargetAsReferrable as LinTpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_TP_NODE)
                {
                    return this.TargetAsReferrable as LinTpNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LIN_UNCONDITIONAL_FRAME)
                {
                    return this.TargetAsReferrable as LinUnconditionalFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.LOGIC_ADDRESS)
                {
                    return this.TargetAsReferrable as LogicAddress;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MC_DATA_INSTANCE)
                {
                    return this.TargetAsReferrable as McDataInstance;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MEASURED_EXECUTION_TIME)
                {
                    return this.TargetAsReferrable as MeasuredExecutionTime;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MEASURED_HEAP_USAGE)
                {
                    return this.TargetAsReferrable as MeasuredHeapUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MEASURED_STACK_USAGE)
                {
                    return this.TargetAsReferrable as MeasuredStackUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MEMORY_SECTION)
                {
                    return this.TargetAsReferrable as MemorySection;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_DECLARATION)
                {
                    return this.TargetAsReferrable as ModeDeclaration;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_DECLARATION_GROUP)
                {
                    return this.TargetAsReferrable as ModeDeclarationGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE)
                {
                    return this.TargetAsReferrable as ModeDeclarationGroupPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_INTERFACE_MAPPING)
                {
                    return this.TargetAsReferrable as ModeInterfaceMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_SWITCHED_ACK_EVENT)
                {
                    return this.TargetAsReferrable as ModeSwitchedAckEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_SWITCH_INTERFACE)
                {
                    return this.TargetAsReferrable as ModeSwitchInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MODE_SWITCH_POINT)
                {
                    return this.TargetAsReferrable as ModeSwitchPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.MULTIPLEXED_I_PDU)
                {
                    return this.TargetAsReferrable as MultiplexedIPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NM_CLUSTER)
                {
                    // Broad cast for NM clusters; CanNmCluster, FlexrayNmCluster and UdpNmCluster
                    // objects fit it if they are INmCluster.
                    return this.TargetAsReferrable as INmCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NM_CONFIG)
                {
                    return this.TargetAsReferrable as NmConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NM_ECU)
                {
                    return this.TargetAsReferrable as NmEcu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NM_NODE)
                {
                    return this.TargetAsReferrable as INmNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NM_PDU)
                {
                    return this.TargetAsReferrable as NmPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.N_PDU)
                {
                    return this.TargetAsReferrable as NPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NV_BLOCK_DESCRIPTOR)
                {
                    return this.TargetAsReferrable as NvBlockDescriptor;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NV_BLOCK_NEEDS)
                {
                    return this.TargetAsReferrable as NvBlockNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as NvBlockSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.NV_DATA_INTERFACE)
                {
                    return this.TargetAsReferrable as NvDataInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as ObdControlServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OBD_INFO_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as ObdInfoServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as ObdMonitorServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OBD_PID_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as ObdPidServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OBD_RATIO_SERVICE_NEEDS)
                {
                    return this.TargetAsReferrable as ObdRatioServiceNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OFFSET_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as OffsetTimingConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.OPERATION_INVOKED_EVENT)
                {
                    return this.TargetAsReferrable as OperationInvokedEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PACKAGEABLE_ELEMENT)
                {
                    // PACKAGEABLE_ELEMENT accepts any IPackageableElement. That can cover many
                    // concrete classes, depending on which test the setter reached first.
                    return this.TargetAsReferrable as IPackageableElement;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PARAMETER_ACCESS)
                {
                    return this.TargetAsReferrable as ParameterAccess;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as ParameterDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PARAMETER_INTERFACE)
                {
                    return this.TargetAsReferrable as ParameterInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ParameterSwComponentType;
                }
                // Same cast as the I_PDU branch; only the DEST text differs when written, PDU
                // versus I-PDU.
                if (this.Dest == IdentifiableSubtypesEnum.PDU)
                {
                    return this.TargetAsReferrable as IPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PDUR_I_PDU_GROUP)
                {
                    return this.TargetAsReferrable as PdurIPduGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PDU_TO_FRAME_MAPPING)
                {
                    return this.TargetAsReferrable as PduToFrameMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PDU_TRIGGERING)
                {
                    return this.TargetAsReferrable as PduTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PER_INSTANCE_MEMORY)
                {
                    return this.TargetAsReferrable as PerInstanceMemory;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PERIODIC_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as PeriodicEventTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as IPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PHYSICAL_DIMENSION)
                {
                    return this.TargetAsReferrable as PhysicalDimension;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PORT_GROUP)
                {
                    return this.TargetAsReferrable as PortGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PORT_INTERFACE)
                {
                    return this.TargetAsReferrable as IPortInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PORT_INTERFACE_MAPPING_SET)
                {
                    return this.TargetAsReferrable as PortInterfaceMappingSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as IPortPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT)
                {
                    return this.TargetAsReferrable as PortPrototypeBlueprint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.POST_BUILD_VARIANT_CRITERION)
                {
                    return this.TargetAsReferrable as PostBuildVariantCriterion;
                }
                if (this.Dest == IdentifiableSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET)
                {
                    return this.TargetAsReferrable as PostBuildVariantCriterionValueSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.P_PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as PPortPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.PREDEFINED_VARIANT)
                {
                    return this.TargetAsReferrable as PredefinedVariant;
                }
                if (this.Dest == IdentifiableSubtypesEnum.RESOURCE_CONSUMPTION)
                {
                    return this.TargetAsReferrable as ResourceConsumption;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE)
                {
                    return this.TargetAsReferrable as RootSwCompositionPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ROUGH_ESTIMATE_HEAP_USAGE)
                {
                    return this.TargetAsReferrable as RoughEstimateHeapUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ROUGH_ESTIMATE_OF_EXECUTION_TIME)
                {
                    return this.TargetAsReferrable as RoughEstimateOfExecutionTime;
                }
                if (this.Dest == IdentifiableSubtypesEnum.ROUGH_ESTIMATE_STACK_USAGE)
                {
                    return this.TargetAsReferrable as RoughEstimateStackUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as RPortPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.RTE_EVENT)
                {
                    // RTE_EVENT accepts any IRteEvent, so it works as a catch-all for event
                    // objects whose own tag was not chosen.
                    return this.TargetAsReferrable as IRteEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.RUNNABLE_ENTITY)
                {
                    return this.TargetAsReferrable as RunnableEntity;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                {
                    return this.TargetAsReferrable as SenderReceiverInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as SensorActuatorSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SERVER_CALL_POINT)
                {
                    return this.TargetAsReferrable as IServerCallPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ServiceProxySwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ServiceSwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SIMULATED_EXECUTION_TIME)
                {
                    return this.TargetAsReferrable as SimulatedExecutionTime;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SOCKET_ADDRESS)
                {
                    return this.TargetAsReferrable as SocketAddress;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SPORADIC_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as SporadicEventTriggering;
                }
                if (this.Dest == IdentifiableSubtypesEnum.STACK_USAGE)
                {
                    return this.TargetAsReferrable as IStackUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SUPERVISED_ENTITY_NEEDS)
                {
                    return this.TargetAsReferrable as SupervisedEntityNeeds;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_ADDR_METHOD)
                {
                    return this.TargetAsReferrable as SwAddrMethod;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_AXIS_TYPE)
                {
                    return this.TargetAsReferrable as SwAxisType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_BASE_TYPE)
                {
                    return this.TargetAsReferrable as SwBaseType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_BSW_MAPPING)
                {
                    return this.TargetAsReferrable as SwcBswMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_IMPLEMENTATION)
                {
                    return this.TargetAsReferrable as SwcImplementation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as SwcInternalBehavior;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_MODE_SWITCH_EVENT)
                {
                    return this.TargetAsReferrable as SwcModeSwitchEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_COMPONENT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as SwComponentPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_COMPONENT_TYPE)
                {
                    // SW_COMPONENT_TYPE accepts any ISwComponentType, wider than the
                    // ATOMIC_SW_COMPONENT_TYPE branch.
                    return this.TargetAsReferrable as ISwComponentType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_CONNECTOR)
                {
                    return this.TargetAsReferrable as ISwConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_SERVICE_DEPENDENCY)
                {
                    return this.TargetAsReferrable as SwcServiceDependency;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_TIMING)
                {
                    return this.TargetAsReferrable as SwcTiming;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_TO_ECU_MAPPING)
                {
                    return this.TargetAsReferrable as SwcToEcuMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SWC_TO_IMPL_MAPPING)
                {
                    return this.TargetAsReferrable as SwcToImplMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE)
                {
                    return this.TargetAsReferrable as SwGenericAxisParamType;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_RECORD_LAYOUT)
                {
                    return this.TargetAsReferrable as SwRecordLayout;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_SERVICE_ARG)
                {
                    return this.TargetAsReferrable as SwServiceArg;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_SYSTEMCONST)
                {
                    return this.TargetAsReferrable as SwSystemconst;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET)
                {
                    return this.TargetAsReferrable as SwSystemconstantValueSet;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as SynchronizationTimingConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT)
                {
                    return this.TargetAsReferrable as SynchronousServerCallPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS)
                {
                    return this.TargetAsReferrable as SyncTimeBaseMgrUserNeeds;
                }
                // The SYSTEM tag maps to the ArSystem class and is written to XML as plain SYSTEM,
                // since it contains no underscore.
                if (this.Dest == IdentifiableSubtypesEnum.SYSTEM)
                {
                    return this.TargetAsReferrable as ArSystem;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYSTEM_MAPPING)
                {
                    return this.TargetAsReferrable as SystemMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYSTEM_SIGNAL)
                {
                    return this.TargetAsReferrable as SystemSignal;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYSTEM_SIGNAL_GROUP)
                {
                    return this.TargetAsReferrable as SystemSignalGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.SYSTEM_TIMING)
                {
                    return this.TargetAsReferrable as SystemTiming;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_BSW)
                {
                    // Broad cast for BSW timing description events. The three TdEventBsw classes
                    // tested after ITdEventBsw in the setter come back here if they pass that
                    // test.
                    return this.TargetAsReferrable as ITdEventBsw;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as TdEventBswInternalBehavior;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION)
                {
                    return this.TargetAsReferrable as TdEventBswModeDeclaration;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_BSW_MODULE)
                {
                    return this.TargetAsReferrable as TdEventBswModule;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_COM)
                {
                    return this.TargetAsReferrable as ITdEventCom;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_COMPLEX)
                {
                    return this.TargetAsReferrable as TdEventComplex;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_CYCLE_START)
                {
                    return this.TargetAsReferrable as ITdEventCycleStart;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_FRAME)
                {
                    return this.TargetAsReferrable as TdEventFrame;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START)
                {
                    return this.TargetAsReferrable as TdEventFrClusterCycleStart;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_I_PDU)
                {
                    return this.TargetAsReferrable as TdEventIPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_I_SIGNAL)
                {
                    return this.TargetAsReferrable as TdEventISignal;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_MODE_DECLARATION)
                {
                    return this.TargetAsReferrable as TdEventModeDeclaration;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_OPERATION)
                {
                    return this.TargetAsReferrable as TdEventOperation;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as TdEventSwcInternalBehavior;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START)
                {
                    return this.TargetAsReferrable as TdEventTtCanCycleStart;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as TdEventVariableDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TD_EVENT_VFB)
                {
                    return this.TargetAsReferrable as ITdEventVfb;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_CONSTRAINT)
                {
                    // TIMING_CONSTRAINT accepts any ITimingConstraint. The setter reaches this tag
                    // only for objects that failed every specific constraint test before it.
                    return this.TargetAsReferrable as ITimingConstraint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_DESCRIPTION_EVENT)
                {
                    return this.TargetAsReferrable as ITimingDescriptionEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN)
                {
                    return this.TargetAsReferrable as TimingDescriptionEventChain;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_DESCRIPTION)
                {
                    return this.TargetAsReferrable as ITimingDescription;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_EVENT)
                {
                    return this.TargetAsReferrable as TimingEvent;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TIMING_EXTENSION)
                {
                    return this.TargetAsReferrable as ITimingExtension;
                }
                // TOPIC_1 is written as TOPIC-1, and ReadFromXml turns it back into TOPIC_1 before
                // Enum.Parse.
                if (this.Dest == IdentifiableSubtypesEnum.TOPIC_1)
                {
                    return this.TargetAsReferrable as Topic1;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TP_ADDRESS)
                {
                    return this.TargetAsReferrable as TpAddress;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TP_CONFIG)
                {
                    // TP_CONFIG accepts any ITpConfig. The setter tests all the concrete transport
                    // protocol configs first, so this tag is used only for one that matched none
                    // of them.
                    return this.TargetAsReferrable as ITpConfig;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TRIGGER)
                {
                    return this.TargetAsReferrable as Trigger;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TRIGGER_INTERFACE)
                {
                    return this.TargetAsReferrable as TriggerInterface;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TRIGGER_INTERFACE_MAPPING)
                {
                    return this.TargetAsReferrable as TriggerInterfaceMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TTCAN_CLUSTER)
                {
                    return this.TargetAsReferrable as TtcanCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR)
                {
                    return this.TargetAsReferrable as TtcanCommunicationConnector;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER)
                {
                    return this.TargetAsReferrable as TtcanCommunicationController;
                }
                if (this.Dest == IdentifiableSubtypesEnum.TTCAN_PHYSICAL_CHANNEL)
                {
                    return this.TargetAsReferrable as TtcanPhysicalChannel;
                }
                if (this.Dest == IdentifiableSubtypesEnum.UDP_NM_CLUSTER)
                {
                    return this.TargetAsReferrable as UdpNmCluster;
                }
                if (this.Dest == IdentifiableSubtypesEnum.UDP_NM_NODE)
                {
                    return this.TargetAsReferrable as UdpNmNode;
                }
                if (this.Dest == IdentifiableSubtypesEnum.UNIT)
                {
                    return this.TargetAsReferrable as Unit;
                }
                if (this.Dest == IdentifiableSubtypesEnum.UNIT_GROUP)
                {
                    return this.TargetAsReferrable as UnitGroup;
                }
                if (this.Dest == IdentifiableSubtypesEnum.USER_DEFINED_I_PDU)
                {
                    return this.TargetAsReferrable as UserDefinedIPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.USER_DEFINED_PDU)
                {
                    return this.TargetAsReferrable as UserDefinedPdu;
                }
                if (this.Dest == IdentifiableSubtypesEnum.VARIABLE_ACCESS)
                {
                    return this.TargetAsReferrable as VariableAccess;
                }
                if (this.Dest == IdentifiableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING)
                {
                    return this.TargetAsReferrable as VariableAndParameterInterfaceMapping;
                }
                if (this.Dest == IdentifiableSubtypesEnum.VARIABLE_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as VariableDataPrototype;
                }
                if (this.Dest == IdentifiableSubtypesEnum.VARIATION_POINT_PROXY)
                {
                    return this.TargetAsReferrable as VariationPointProxy;
                }
                if (this.Dest == IdentifiableSubtypesEnum.VFB_TIMING)
                {
                    return this.TargetAsReferrable as VfbTiming;
                }
                if (this.Dest == IdentifiableSubtypesEnum.WAIT_POINT)
                {
                    return this.TargetAsReferrable as WaitPoint;
                }
                if (this.Dest == IdentifiableSubtypesEnum.WORST_CASE_HEAP_USAGE)
                {
                    return this.TargetAsReferrable as WorstCaseHeapUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.WORST_CASE_STACK_USAGE)
                {
                    return this.TargetAsReferrable as WorstCaseStackUsage;
                }
                if (this.Dest == IdentifiableSubtypesEnum.XCP_PDU)
                {
                    return this.TargetAsReferrable as XcpPdu;
                }
                // Catch-all tag that returns the stored object as any IIdentifiable. The setter
                // assigns it to non-null objects whose type matches none of the specific tests, so
                // such objects still round-trip through Target.
                if (this.Dest == IdentifiableSubtypesEnum.IDENTIFIABLE)
                {
                    return this.TargetAsReferrable as IIdentifiable;
                }
                // Reached only when Dest holds a value that none of the branches lists; the stored
                // object is then hidden even though it exists.
                return null;
            }
            // Stores the object first, then walks the type tests in order and stops at the first
            // match. For an object that passes several tests, the earliest one decides Dest, and
            // every later test is skipped.
            set
            {
                // Assigned before any test, so the catch-all and null paths both leave
                // TargetAsReferrable equal to the new value. With null, the object is cleared but
                // Dest keeps its previous tag.
                this.TargetAsReferrable = value;
                // Each test uses is on the runtime type, sets the matching tag and returns. That
                // early return is what makes the order of the tests significant.
                if (value is AgeConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.AGE_CONSTRAINT;
                    return;
                }
                if (value is AliasNameSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.ALIAS_NAME_SET;
                    return;
                }
                if (value is AnalyzedExecutionTime)
                {
                    this.Dest = IdentifiableSubtypesEnum.ANALYZED_EXECUTION_TIME;
                    return;
                }
                if (value is ApplicationArrayDataType)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                    return;
                }
                if (value is ApplicationArrayElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
                    return;
                }
                // Broad test placed after ApplicationArrayElement and before
                // ApplicationRecordElement. An ApplicationRecordElement that also passes this test
                // gets APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE and never reaches its own
                // test.
                if (value is IApplicationCompositeElementDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
                    return;
                }
                if (value is ApplicationError)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_ERROR;
                    return;
                }
                if (value is ApplicationPrimitiveDataType)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                    return;
                }
                if (value is ApplicationRecordDataType)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                    return;
                }
                if (value is ApplicationRecordElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_RECORD_ELEMENT;
                    return;
                }
                // Tested before IAtomicSwComponentType, so an ApplicationSwComponentType keeps its
                // own tag even if it also passes the broader test below.
                if (value is ApplicationSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is ArbitraryEventTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING;
                    return;
                }
                if (value is ArgumentDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
                    return;
                }
                if (value is ArPackage)
                {
                    this.Dest = IdentifiableSubtypesEnum.AR_PACKAGE;
                    return;
                }
                if (value is AssemblySwConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.ASSEMBLY_SW_CONNECTOR;
                    return;
                }
                if (value is AsynchronousServerCallPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT;
                    return;
                }
                if (value is AsynchronousServerCallResultPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
                    return;
                }
                if (value is AsynchronousServerCallReturnsEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
                    return;
                }
                // Broad test. Complex device driver, ECU abstraction, NV block, parameter, sensor
                // actuator, service proxy and service component classes are all tested later; any
                // of them that passes here is tagged ATOMIC_SW_COMPONENT_TYPE instead of its own
                // tag.
                if (value is IAtomicSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
                    return;
                }
                // Any IAtpBlueprint that reached this point is tagged ATP_BLUEPRINT. Later tests,
                // such as the one for PortPrototypeBlueprint, only see objects that fail this one.
                if (value is IAtpBlueprint)
                {
                    this.Dest = IdentifiableSubtypesEnum.ATP_BLUEPRINT;
                    return;
                }
                // Comes before the IDataPrototype test and before the parameter and variable data
                // prototype tests, so objects passing several of these get AUTOSAR_DATA_PROTOTYPE.
                if (value is IAutosarDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
                    return;
                }
                // The three application data type classes are tested above, but
                // ImplementationDataType is tested much later. If it also passes this test, it is
                // tagged AUTOSAR_DATA_TYPE here.
                if (value is IAutosarDataType)
                {
                    this.Dest = IdentifiableSubtypesEnum.AUTOSAR_DATA_TYPE;
                    return;
                }
                if (value is AutosarOperationArgumentInstance)
                {
                    this.Dest = IdentifiableSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE;
                    return;
                }
                if (value is AutosarVariableInstance)
                {
                    this.Dest = IdentifiableSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE;
                    return;
                }
                if (value is BackgroundEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BACKGROUND_EVENT;
                    return;
                }
                if (value is BlueprintMappingSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.BLUEPRINT_MAPPING_SET;
                    return;
                }
                if (value is BswBackgroundEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_BACKGROUND_EVENT;
                    return;
                }
                if (value is BswCalledEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_CALLED_ENTITY;
                    return;
                }
                if (value is BswDebugInfo)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_DEBUG_INFO;
                    return;
                }
                if (value is BswExternalTriggerOccurredEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                // Sits between concrete BSW event tests. BswBackgroundEvent and
                // BswExternalTriggerOccurredEvent are decided before it, while the internal
                // trigger, mode switch, mode switched ack and timing event classes are tested
                // after it, so any of those that pass here get BSW_EVENT.
                if (value is IBswEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_EVENT;
                    return;
                }
                if (value is BswImplementation)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_IMPLEMENTATION;
                    return;
                }
                if (value is BswInternalBehavior)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
                    return;
                }
                if (value is BswInternalTriggeringPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT;
                    return;
                }
                if (value is BswInternalTriggerOccurredEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is BswInterruptEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_INTERRUPT_ENTITY;
                    return;
                }
                if (value is BswMgrNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MGR_NEEDS;
                    return;
                }
                if (value is BswModeSwitchedAckEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT;
                    return;
                }
                if (value is BswModeSwitchEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODE_SWITCH_EVENT;
                    return;
                }
                if (value is BswModuleDependency)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODULE_DEPENDENCY;
                    return;
                }
                if (value is BswModuleDescription)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODULE_DESCRIPTION;
                    return;
                }
                // BswCalledEntity and BswInterruptEntity are tested above and keep their tags.
                // BswSchedulableEntity is tested below, so if it passes this test it becomes
                // BSW_MODULE_ENTITY.
                if (value is IBswModuleEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODULE_ENTITY;
                    return;
                }
                if (value is BswModuleEntry)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODULE_ENTRY;
                    return;
                }
                if (value is BswModuleTiming)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_MODULE_TIMING;
                    return;
                }
                if (value is BswSchedulableEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_SCHEDULABLE_ENTITY;
                    return;
                }
                if (value is BswTimingEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.BSW_TIMING_EVENT;
                    return;
                }
                if (value is BurstPatternEventTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING;
                    return;
                }
                if (value is CalibrationParameterValueSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET;
                    return;
                }
                if (value is CanCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_CLUSTER;
                    return;
                }
                if (value is CanCommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is CanCommunicationController)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_COMMUNICATION_CONTROLLER;
                    return;
                }
                if (value is CanFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_FRAME;
                    return;
                }
                if (value is CanFrameTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_FRAME_TRIGGERING;
                    return;
                }
                if (value is CanNmCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_NM_CLUSTER;
                    return;
                }
                if (value is CanNmNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_NM_NODE;
                    return;
                }
                if (value is CanPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_PHYSICAL_CHANNEL;
                    return;
                }
                if (value is CanTpAddress)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_TP_ADDRESS;
                    return;
                }
                if (value is CanTpChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_TP_CHANNEL;
                    return;
                }
                if (value is CanTpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_TP_CONFIG;
                    return;
                }
                if (value is CanTpNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.CAN_TP_NODE;
                    return;
                }
                if (value is Chapter)
                {
                    this.Dest = IdentifiableSubtypesEnum.CHAPTER;
                    return;
                }
                if (value is ClientServerInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.CLIENT_SERVER_INTERFACE;
                    return;
                }
                if (value is ClientServerInterfaceMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING;
                    return;
                }
                if (value is ClientServerOperation)
                {
                    this.Dest = IdentifiableSubtypesEnum.CLIENT_SERVER_OPERATION;
                    return;
                }
                if (value is Code)
                {
                    this.Dest = IdentifiableSubtypesEnum.CODE;
                    return;
                }
                if (value is Collection)
                {
                    this.Dest = IdentifiableSubtypesEnum.COLLECTION;
                    return;
                }
                // Tested before FramePort, IPduPort and ISignalPort; any of those that pass here
                // get COMM_CONNECTOR_PORT.
                if (value is ICommConnectorPort)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMM_CONNECTOR_PORT;
                    return;
                }
                if (value is ComMgrUserNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.COM_MGR_USER_NEEDS;
                    return;
                }
                // CanCommunicationConnector is decided above. The Ethernet, FlexRay, LIN and TTCAN
                // connector classes come later, so for any of them that passes this test Dest
                // becomes COMMUNICATION_CONNECTOR.
                if (value is ICommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is Compiler)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMPILER;
                    return;
                }
                if (value is ComplexDeviceDriverSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is CompositionSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is CompuMethod)
                {
                    this.Dest = IdentifiableSubtypesEnum.COMPU_METHOD;
                    return;
                }
                if (value is ConcretePatternEventTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING;
                    return;
                }
                if (value is ConstantSpecification)
                {
                    this.Dest = IdentifiableSubtypesEnum.CONSTANT_SPECIFICATION;
                    return;
                }
                if (value is ConstantSpecificationMappingSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET;
                    return;
                }
                if (value is CryptoServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.CRYPTO_SERVICE_NEEDS;
                    return;
                }
                if (value is DataConstr)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_CONSTR;
                    return;
                }
                // Objects already caught by the IAutosarDataPrototype test never get here.
                // ParameterDataPrototype and VariableDataPrototype, tested later, become
                // DATA_PROTOTYPE if they pass this test.
                if (value is IDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_PROTOTYPE;
                    return;
                }
                if (value is DataReceivedEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_RECEIVED_EVENT;
                    return;
                }
                if (value is DataReceiveErrorEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
                    return;
                }
                if (value is DataSendCompletedEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
                    return;
                }
                if (value is DataTypeMappingSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_TYPE_MAPPING_SET;
                    return;
                }
                if (value is DataWriteCompletedEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
                    return;
                }
                if (value is DcmIPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.DCM_I_PDU;
                    return;
                }
                if (value is DelegationSwConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.DELEGATION_SW_CONNECTOR;
                    return;
                }
                if (value is DependencyOnArtifact)
                {
                    this.Dest = IdentifiableSubtypesEnum.DEPENDENCY_ON_ARTIFACT;
                    return;
                }
                if (value is DiagEventDebounceCounterBased)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_COUNTER_BASED;
                    return;
                }
                if (value is DiagEventDebounceMonitorInternal)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL;
                    return;
                }
                if (value is DiagEventDebounceTimeBased)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAG_EVENT_DEBOUNCE_TIME_BASED;
                    return;
                }
                if (value is DiagnosticCommunicationManagerNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS;
                    return;
                }
                if (value is DiagnosticEventManagerNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS;
                    return;
                }
                if (value is DiagnosticEventNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS;
                    return;
                }
                if (value is DiagnosticIoControlNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS;
                    return;
                }
                if (value is DiagnosticRoutineNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS;
                    return;
                }
                if (value is DiagnosticValueNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS;
                    return;
                }
                // The diagnostic needs classes above keep their tags. Needs classes tested later,
                // such as the OBD ones or DltUserNeeds, receive DIAGNOSTIC_CAPABILITY_ELEMENT if
                // they pass this test.
                if (value is IDiagnosticCapabilityElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT;
                    return;
                }
                if (value is DltUserNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.DLT_USER_NEEDS;
                    return;
                }
                if (value is Documentation)
                {
                    this.Dest = IdentifiableSubtypesEnum.DOCUMENTATION;
                    return;
                }
                if (value is EcuAbstractionSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is EcucAddInfoParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
                    return;
                }
                if (value is EcucBooleanParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
                    return;
                }
                if (value is EcucChoiceContainerDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
                    return;
                }
                if (value is EcucChoiceReferenceDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
                    return;
                }
                // Placed after only four ECUC classes, so most ECUC definition classes tested
                // below this point become ECUC_COMMON_ATTRIBUTES if they pass this test.
                if (value is IEcucCommonAttributes)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_COMMON_ATTRIBUTES;
                    return;
                }
                // EcucChoiceContainerDef is decided above; EcucParamConfContainerDef, tested
                // below, would get ECUC_CONTAINER_DEF if it passes here.
                if (value is IEcucContainerDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_CONTAINER_DEF;
                    return;
                }
                if (value is EcucContainerValue)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_CONTAINER_VALUE;
                    return;
                }
                if (value is EcucDefinitionCollection)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_DEFINITION_COLLECTION;
                    return;
                }
                // ECUC definitions that reach this point, for example EcucEnumerationLiteralDef,
                // become ECUC_DEFINITION_ELEMENT if they pass this test.
                if (value is IEcucDefinitionElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_DEFINITION_ELEMENT;
                    return;
                }
                if (value is EcucEnumerationLiteralDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_ENUMERATION_LITERAL_DEF;
                    return;
                }
                if (value is EcucEnumerationParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
                    return;
                }
                if (value is EcucFloatParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
                    return;
                }
                if (value is EcucForeignReferenceDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
                    return;
                }
                if (value is EcucFunctionNameDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
                    return;
                }
                if (value is EcucInstanceReferenceDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
                    return;
                }
                if (value is EcucIntegerParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
                    return;
                }
                if (value is EcucLinkerSymbolDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
                    return;
                }
                if (value is EcucModuleConfigurationValues)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES;
                    return;
                }
                if (value is EcucModuleDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_MODULE_DEF;
                    return;
                }
                if (value is EcucMultilineStringParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
                    return;
                }
                if (value is EcucParamConfContainerDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
                    return;
                }
                // EcucStringParamDef is tested after this line, so it is tagged ECUC_PARAMETER_DEF
                // if it also passes this test.
                if (value is IEcucParameterDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_PARAMETER_DEF;
                    return;
                }
                if (value is EcucQuery)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_QUERY;
                    return;
                }
                if (value is EcucReferenceDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_REFERENCE_DEF;
                    return;
                }
                if (value is EcucStringParamDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_STRING_PARAM_DEF;
                    return;
                }
                if (value is EcucSymbolicNameReferenceDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
                    return;
                }
                if (value is EcucValueCollection)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECUC_VALUE_COLLECTION;
                    return;
                }
                if (value is EcuInstance)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_INSTANCE;
                    return;
                }
                if (value is EcuMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_MAPPING;
                    return;
                }
                if (value is EcuPartition)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_PARTITION;
                    return;
                }
                if (value is EcuStateMgrUserNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_STATE_MGR_USER_NEEDS;
                    return;
                }
                if (value is EcuTiming)
                {
                    this.Dest = IdentifiableSubtypesEnum.ECU_TIMING;
                    return;
                }
                if (value is EndToEndProtection)
                {
                    this.Dest = IdentifiableSubtypesEnum.END_TO_END_PROTECTION;
                    return;
                }
                if (value is EndToEndProtectionSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.END_TO_END_PROTECTION_SET;
                    return;
                }
                if (value is EocExecutableEntityRef)
                {
                    this.Dest = IdentifiableSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF;
                    return;
                }
                if (value is EthernetCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_CLUSTER;
                    return;
                }
                if (value is EthernetCommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is EthernetCommunicationController)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER;
                    return;
                }
                if (value is EthernetFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_FRAME;
                    return;
                }
                if (value is EthernetFrameTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_FRAME_TRIGGERING;
                    return;
                }
                if (value is EthernetPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL;
                    return;
                }
                if (value is EvaluatedVariantSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.EVALUATED_VARIANT_SET;
                    return;
                }
                // The arbitrary, burst pattern and concrete pattern classes are decided above.
                // PeriodicEventTriggering and SporadicEventTriggering come later and would get
                // EVENT_TRIGGERING_CONSTRAINT if they pass here.
                if (value is IEventTriggeringConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT;
                    return;
                }
                if (value is ExclusiveArea)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXCLUSIVE_AREA;
                    return;
                }
                // RunnableEntity is tested much later, so it becomes EXECUTABLE_ENTITY if it
                // passes this test.
                if (value is IExecutableEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXECUTABLE_ENTITY;
                    return;
                }
                if (value is ExecutionOrderConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT;
                    return;
                }
                // AnalyzedExecutionTime keeps its own tag. The measured, rough estimate and
                // simulated execution time classes come later and are tagged EXECUTION_TIME if
                // they pass this test.
                if (value is IExecutionTime)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXECUTION_TIME;
                    return;
                }
                if (value is ExecutionTimeConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXECUTION_TIME_CONSTRAINT;
                    return;
                }
                if (value is ExternalTriggerOccurredEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is FlatInstanceDescriptor)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR;
                    return;
                }
                if (value is FlatMap)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLAT_MAP;
                    return;
                }
                if (value is FlexrayArTpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_AR_TP_CONFIG;
                    return;
                }
                if (value is FlexrayArTpNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_AR_TP_NODE;
                    return;
                }
                if (value is FlexrayCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_CLUSTER;
                    return;
                }
                if (value is FlexrayCommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is FlexrayCommunicationController)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER;
                    return;
                }
                if (value is FlexrayFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_FRAME;
                    return;
                }
                if (value is FlexrayFrameTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_FRAME_TRIGGERING;
                    return;
                }
                if (value is FlexrayNmCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_NM_CLUSTER;
                    return;
                }
                if (value is FlexrayNmNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_NM_NODE;
                    return;
                }
                if (value is FlexrayPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
                    return;
                }
                if (value is FlexrayTpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_TP_CONFIG;
                    return;
                }
                if (value is FlexrayTpConnectionControl)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL;
                    return;
                }
                if (value is FlexrayTpNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_TP_NODE;
                    return;
                }
                if (value is FlexrayTpPduPool)
                {
                    this.Dest = IdentifiableSubtypesEnum.FLEXRAY_TP_PDU_POOL;
                    return;
                }
                // CAN, Ethernet and FlexRay frames are decided above; the three LIN frame classes
                // are tested later and get FRAME if they pass this test.
                if (value is IFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.FRAME;
                    return;
                }
                if (value is FramePort)
                {
                    this.Dest = IdentifiableSubtypesEnum.FRAME_PORT;
                    return;
                }
                // Only LinFrameTriggering among the concrete triggerings is tested after this, so
                // only it can be redirected to FRAME_TRIGGERING.
                if (value is IFrameTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.FRAME_TRIGGERING;
                    return;
                }
                if (value is FunctionInhibitionNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.FUNCTION_INHIBITION_NEEDS;
                    return;
                }
                if (value is Gateway)
                {
                    this.Dest = IdentifiableSubtypesEnum.GATEWAY;
                    return;
                }
                if (value is GeneralParameter)
                {
                    this.Dest = IdentifiableSubtypesEnum.GENERAL_PARAMETER;
                    return;
                }
                // Every concrete heap usage class, measured, rough estimate and worst case, is
                // tested after this line, so any that passes this test is tagged HEAP_USAGE.
                if (value is IHeapUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.HEAP_USAGE;
                    return;
                }
                if (value is HwAttributeDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_ATTRIBUTE_DEF;
                    return;
                }
                if (value is HwAttributeLiteralDef)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_ATTRIBUTE_LITERAL_DEF;
                    return;
                }
                if (value is HwCategory)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_CATEGORY;
                    return;
                }
                if (value is HwElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_ELEMENT;
                    return;
                }
                if (value is HwPin)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_PIN;
                    return;
                }
                if (value is HwPinGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_PIN_GROUP;
                    return;
                }
                if (value is HwType)
                {
                    this.Dest = IdentifiableSubtypesEnum.HW_TYPE;
                    return;
                }
                // BswImplementation is tested above and keeps its tag; SwcImplementation is tested
                // below and gets IMPLEMENTATION if it passes this test.
                if (value is IImplementation)
                {
                    this.Dest = IdentifiableSubtypesEnum.IMPLEMENTATION;
                    return;
                }
                if (value is ImplementationDataType)
                {
                    this.Dest = IdentifiableSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
                    return;
                }
                if (value is ImplementationDataTypeElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
                    return;
                }
                // BswInternalBehavior is tested above; SwcInternalBehavior, tested below, becomes
                // INTERNAL_BEHAVIOR if it passes here.
                if (value is IInternalBehavior)
                {
                    this.Dest = IdentifiableSubtypesEnum.INTERNAL_BEHAVIOR;
                    return;
                }
                if (value is InternalTriggeringPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.INTERNAL_TRIGGERING_POINT;
                    return;
                }
                if (value is InternalTriggerOccurredEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
                    return;
                }
                if (value is InterpolationRoutineMappingSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET;
                    return;
                }
                // Every object of type IPdu stops here with I_PDU, including the signal,
                // multiplexed, NM, N, user defined and XCP PDU classes tested later, if they pass.
                // Reading back works because the getter casts both I_PDU and PDU to IPdu.
                if (value is IPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_PDU;
                    return;
                }
                if (value is IPduPort)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_PDU_PORT;
                    return;
                }
                if (value is ISignal)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL;
                    return;
                }
                if (value is ISignalGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_GROUP;
                    return;
                }
                if (value is ISignalIPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_I_PDU;
                    return;
                }
                if (value is ISignalIPduGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_I_PDU_GROUP;
                    return;
                }
                if (value is ISignalPort)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_PORT;
                    return;
                }
                if (value is ISignalToIPduMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING;
                    return;
                }
                if (value is ISignalTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.I_SIGNAL_TRIGGERING;
                    return;
                }
                if (value is J1939TpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.J_1939_TP_CONFIG;
                    return;
                }
                if (value is J1939TpNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.J_1939_TP_NODE;
                    return;
                }
                if (value is Keyword)
                {
                    this.Dest = IdentifiableSubtypesEnum.KEYWORD;
                    return;
                }
                if (value is KeywordSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.KEYWORD_SET;
                    return;
                }
                if (value is LatencyTimingConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.LATENCY_TIMING_CONSTRAINT;
                    return;
                }
                if (value is LinCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_CLUSTER;
                    return;
                }
                if (value is LinCommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is LinEventTriggeredFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
                    return;
                }
                if (value is LinFrameTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_FRAME_TRIGGERING;
                    return;
                }
                if (value is Linker)
                {
                    this.Dest = IdentifiableSubtypesEnum.LINKER;
                    return;
                }
                if (value is LinMaster)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_MASTER;
                    return;
                }
                if (value is LinPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_PHYSICAL_CHANNEL;
                    return;
                }
                if (value is LinScheduleTable)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_SCHEDULE_TABLE;
                    return;
                }
                if (value is LinSlave)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_SLAVE;
                    return;
                }
                if (value is LinSporadicFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_SPORADIC_FRAME;
                    return;
                }
                if (value is LinTpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_TP_CONFIG;
                    return;
                }
                if (value is LinTpNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_TP_NODE;
                    return;
                }
                if (value is LinUnconditionalFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
                    return;
                }
                if (value is LogicAddress)
                {
                    this.Dest = IdentifiableSubtypesEnum.LOGIC_ADDRESS;
                    return;
                }
                if (value is McDataInstance)
                {
                    this.Dest = IdentifiableSubtypesEnum.MC_DATA_INSTANCE;
                    return;
                }
                if (value is MeasuredExecutionTime)
                {
                    this.Dest = IdentifiableSubtypesEnum.MEASURED_EXECUTION_TIME;
                    return;
                }
                if (value is MeasuredHeapUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.MEASURED_HEAP_USAGE;
                    return;
                }
                if (value is MeasuredStackUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.MEASURED_STACK_USAGE;
                    return;
                }
                if (value is MemorySection)
                {
                    this.Dest = IdentifiableSubtypesEnum.MEMORY_SECTION;
                    return;
                }
                if (value is ModeDeclaration)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_DECLARATION;
                    return;
                }
                if (value is ModeDeclarationGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_DECLARATION_GROUP;
                    return;
                }
                if (value is ModeDeclarationGroupPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
                    return;
                }
                if (value is ModeInterfaceMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_INTERFACE_MAPPING;
                    return;
                }
                if (value is ModeSwitchedAckEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
                    return;
                }
                if (value is ModeSwitchInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_SWITCH_INTERFACE;
                    return;
                }
                if (value is ModeSwitchPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.MODE_SWITCH_POINT;
                    return;
                }
                if (value is MultiplexedIPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.MULTIPLEXED_I_PDU;
                    return;
                }
                // CAN and FlexRay NM clusters are decided above; UdpNmCluster is tested later and
                // becomes NM_CLUSTER if it passes this test.
                if (value is INmCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.NM_CLUSTER;
                    return;
                }
                if (value is NmConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.NM_CONFIG;
                    return;
                }
                if (value is NmEcu)
                {
                    this.Dest = IdentifiableSubtypesEnum.NM_ECU;
                    return;
                }
                // Same arrangement as for clusters: UdpNmNode, tested later, becomes NM_NODE if it
                // passes this test.
                if (value is INmNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.NM_NODE;
                    return;
                }
                if (value is NmPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.NM_PDU;
                    return;
                }
                if (value is NPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.N_PDU;
                    return;
                }
                if (value is NvBlockDescriptor)
                {
                    this.Dest = IdentifiableSubtypesEnum.NV_BLOCK_DESCRIPTOR;
                    return;
                }
                if (value is NvBlockNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.NV_BLOCK_NEEDS;
                    return;
                }
                if (value is NvBlockSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is NvDataInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.NV_DATA_INTERFACE;
                    return;
                }
                if (value is ObdControlServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS;
                    return;
                }
                if (value is ObdInfoServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.OBD_INFO_SERVICE_NEEDS;
                    return;
                }
                if (value is ObdMonitorServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS;
                    return;
                }
                if (value is ObdPidServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.OBD_PID_SERVICE_NEEDS;
                    return;
                }
                if (value is ObdRatioServiceNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.OBD_RATIO_SERVICE_NEEDS;
                    return;
                }
                if (value is OffsetTimingConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.OFFSET_TIMING_CONSTRAINT;
                    return;
                }
                if (value is OperationInvokedEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.OPERATION_INVOKED_EVENT;
                    return;
                }
                // Broad test placed mid-chain. Packageable classes tested above keep their tags,
                // while later ones such as SenderReceiverInterface, SwBaseType, ArSystem or Unit
                // get PACKAGEABLE_ELEMENT if they pass this test.
                if (value is IPackageableElement)
                {
                    this.Dest = IdentifiableSubtypesEnum.PACKAGEABLE_ELEMENT;
                    return;
                }
                if (value is ParameterAccess)
                {
                    this.Dest = IdentifiableSubtypesEnum.PARAMETER_ACCESS;
                    return;
                }
                if (value is ParameterDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
                    return;
                }
                if (value is ParameterInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.PARAMETER_INTERFACE;
                    return;
                }
                if (value is ParameterSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is IPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.PDU;
                    return;
                }
                if (value is PdurIPduGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.PDUR_I_PDU_GROUP;
                    return;
                }
                if (value is PduToFrameMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.PDU_TO_FRAME_MAPPING;
                    return;
                }
                if (value is PduTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.PDU_TRIGGERING;
                    return;
                }
                if (value is PerInstanceMemory)
                {
                    this.Dest = IdentifiableSubtypesEnum.PER_INSTANCE_MEMORY;
                    return;
                }
                if (value is PeriodicEventTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.PERIODIC_EVENT_TRIGGERING;
                    return;
                }
                // TtcanPhysicalChannel is the one concrete channel class tested after this, so it
                // alone can be redirected to PHYSICAL_CHANNEL.
                if (value is IPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.PHYSICAL_CHANNEL;
                    return;
                }
                if (value is PhysicalDimension)
                {
                    this.Dest = IdentifiableSubtypesEnum.PHYSICAL_DIMENSION;
                    return;
                }
                if (value is PortGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.PORT_GROUP;
                    return;
                }
                // Client server, mode switch, NV data and parameter interfaces are decided above;
                // SenderReceiverInterface and TriggerInterface come later and get PORT_INTERFACE
                // if they pass here.
                if (value is IPortInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.PORT_INTERFACE;
                    return;
                }
                if (value is PortInterfaceMappingSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.PORT_INTERFACE_MAPPING_SET;
                    return;
                }
                // PortPrototypeBlueprint, PPortPrototype and RPortPrototype are all tested after
                // this line and become PORT_PROTOTYPE if they pass this test.
                if (value is IPortPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.PORT_PROTOTYPE;
                    return;
                }
                if (value is PortPrototypeBlueprint)
                {
                    this.Dest = IdentifiableSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
                    return;
                }
                if (value is PostBuildVariantCriterion)
                {
                    this.Dest = IdentifiableSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
                    return;
                }
                if (value is PostBuildVariantCriterionValueSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET;
                    return;
                }
                if (value is PPortPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.P_PORT_PROTOTYPE;
                    return;
                }
                if (value is PredefinedVariant)
                {
                    this.Dest = IdentifiableSubtypesEnum.PREDEFINED_VARIANT;
                    return;
                }
                if (value is ResourceConsumption)
                {
                    this.Dest = IdentifiableSubtypesEnum.RESOURCE_CONSUMPTION;
                    return;
                }
                if (value is RootSwCompositionPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
                    return;
                }
                if (value is RoughEstimateHeapUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.ROUGH_ESTIMATE_HEAP_USAGE;
                    return;
                }
                if (value is RoughEstimateOfExecutionTime)
                {
                    this.Dest = IdentifiableSubtypesEnum.ROUGH_ESTIMATE_OF_EXECUTION_TIME;
                    return;
                }
                if (value is RoughEstimateStackUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.ROUGH_ESTIMATE_STACK_USAGE;
                    return;
                }
                if (value is RPortPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.R_PORT_PROTOTYPE;
                    return;
                }
                // Most event classes are tested above and keep their tags; SwcModeSwitchEvent and
                // TimingEvent come later and are tagged RTE_EVENT if they pass here.
                if (value is IRteEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.RTE_EVENT;
                    return;
                }
                if (value is RunnableEntity)
                {
                    this.Dest = IdentifiableSubtypesEnum.RUNNABLE_ENTITY;
                    return;
                }
                if (value is SenderReceiverInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.SENDER_RECEIVER_INTERFACE;
                    return;
                }
                if (value is SensorActuatorSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
                    return;
                }
                // AsynchronousServerCallPoint is decided above; SynchronousServerCallPoint, tested
                // later, gets SERVER_CALL_POINT if it passes this test.
                if (value is IServerCallPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.SERVER_CALL_POINT;
                    return;
                }
                if (value is ServiceProxySwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is ServiceSwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
                    return;
                }
                if (value is SimulatedExecutionTime)
                {
                    this.Dest = IdentifiableSubtypesEnum.SIMULATED_EXECUTION_TIME;
                    return;
                }
                if (value is SocketAddress)
                {
                    this.Dest = IdentifiableSubtypesEnum.SOCKET_ADDRESS;
                    return;
                }
                if (value is SporadicEventTriggering)
                {
                    this.Dest = IdentifiableSubtypesEnum.SPORADIC_EVENT_TRIGGERING;
                    return;
                }
                // Measured and rough estimate stack usage are tested above; WorstCaseStackUsage,
                // tested later, becomes STACK_USAGE if it passes this test.
                if (value is IStackUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.STACK_USAGE;
                    return;
                }
                if (value is SupervisedEntityNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.SUPERVISED_ENTITY_NEEDS;
                    return;
                }
                if (value is SwAddrMethod)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_ADDR_METHOD;
                    return;
                }
                if (value is SwAxisType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_AXIS_TYPE;
                    return;
                }
                if (value is SwBaseType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_BASE_TYPE;
                    return;
                }
                if (value is SwcBswMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_BSW_MAPPING;
                    return;
                }
                if (value is SwcImplementation)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_IMPLEMENTATION;
                    return;
                }
                if (value is SwcInternalBehavior)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
                    return;
                }
                if (value is SwcModeSwitchEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_MODE_SWITCH_EVENT;
                    return;
                }
                if (value is SwComponentPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_COMPONENT_PROTOTYPE;
                    return;
                }
                // Every concrete component type class has been tested by now, so this tag is used
                // only for component types that matched none of them.
                if (value is ISwComponentType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_COMPONENT_TYPE;
                    return;
                }
                if (value is ISwConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_CONNECTOR;
                    return;
                }
                if (value is SwcServiceDependency)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_SERVICE_DEPENDENCY;
                    return;
                }
                if (value is SwcTiming)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_TIMING;
                    return;
                }
                if (value is SwcToEcuMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_TO_ECU_MAPPING;
                    return;
                }
                if (value is SwcToImplMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.SWC_TO_IMPL_MAPPING;
                    return;
                }
                if (value is SwGenericAxisParamType)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE;
                    return;
                }
                if (value is SwRecordLayout)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_RECORD_LAYOUT;
                    return;
                }
                if (value is SwServiceArg)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_SERVICE_ARG;
                    return;
                }
                if (value is SwSystemconst)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_SYSTEMCONST;
                    return;
                }
                if (value is SwSystemconstantValueSet)
                {
                    this.Dest = IdentifiableSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET;
                    return;
                }
                if (value is SynchronizationTimingConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT;
                    return;
                }
                if (value is SynchronousServerCallPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT;
                    return;
                }
                if (value is SyncTimeBaseMgrUserNeeds)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS;
                    return;
                }
                if (value is ArSystem)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYSTEM;
                    return;
                }
                if (value is SystemMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYSTEM_MAPPING;
                    return;
                }
                if (value is SystemSignal)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYSTEM_SIGNAL;
                    return;
                }
                if (value is SystemSignalGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYSTEM_SIGNAL_GROUP;
                    return;
                }
                if (value is SystemTiming)
                {
                    this.Dest = IdentifiableSubtypesEnum.SYSTEM_TIMING;
                    return;
                }
                // The BSW internal behavior, mode declaration and module timing description event
                // classes are tested right after this and get TD_EVENT_BSW if they pass here.
                if (value is ITdEventBsw)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_BSW;
                    return;
                }
                if (value is TdEventBswInternalBehavior)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR;
                    return;
                }
                if (value is TdEventBswModeDeclaration)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION;
                    return;
                }
                if (value is TdEventBswModule)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_BSW_MODULE;
                    return;
                }
                // TdEventFrame, TdEventIPdu and TdEventISignal follow this test and are tagged
                // TD_EVENT_COM if they pass it.
                if (value is ITdEventCom)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_COM;
                    return;
                }
                if (value is TdEventComplex)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_COMPLEX;
                    return;
                }
                // Both cycle start classes, FlexRay cluster and TTCAN, are tested after this and
                // become TD_EVENT_CYCLE_START if they pass it.
                if (value is ITdEventCycleStart)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_CYCLE_START;
                    return;
                }
                if (value is TdEventFrame)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_FRAME;
                    return;
                }
                if (value is TdEventFrClusterCycleStart)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START;
                    return;
                }
                if (value is TdEventIPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_I_PDU;
                    return;
                }
                if (value is TdEventISignal)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_I_SIGNAL;
                    return;
                }
                if (value is TdEventModeDeclaration)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_MODE_DECLARATION;
                    return;
                }
                if (value is TdEventOperation)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_OPERATION;
                    return;
                }
                if (value is TdEventSwcInternalBehavior)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
                    return;
                }
                if (value is TdEventTtCanCycleStart)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START;
                    return;
                }
                if (value is TdEventVariableDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
                    return;
                }
                if (value is ITdEventVfb)
                {
                    this.Dest = IdentifiableSubtypesEnum.TD_EVENT_VFB;
                    return;
                }
                // Every specific constraint class listed in this chain is tested before this
                // point, so TIMING_CONSTRAINT is left for constraint objects none of those tests
                // caught.
                if (value is ITimingConstraint)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_CONSTRAINT;
                    return;
                }
                // TimingDescriptionEventChain is tested right after this, so it is tagged
                // TIMING_DESCRIPTION_EVENT if it passes this test.
                if (value is ITimingDescriptionEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_DESCRIPTION_EVENT;
                    return;
                }
                if (value is TimingDescriptionEventChain)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN;
                    return;
                }
                if (value is ITimingDescription)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_DESCRIPTION;
                    return;
                }
                if (value is TimingEvent)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_EVENT;
                    return;
                }
                // The ECU, BSW module, SWC and system timing classes are decided above; VfbTiming
                // comes later and gets TIMING_EXTENSION if it passes here.
                if (value is ITimingExtension)
                {
                    this.Dest = IdentifiableSubtypesEnum.TIMING_EXTENSION;
                    return;
                }
                if (value is Topic1)
                {
                    this.Dest = IdentifiableSubtypesEnum.TOPIC_1;
                    return;
                }
                if (value is TpAddress)
                {
                    this.Dest = IdentifiableSubtypesEnum.TP_ADDRESS;
                    return;
                }
                // All the concrete transport protocol config classes are tested earlier, so this
                // catches only other ITpConfig objects.
                if (value is ITpConfig)
                {
                    this.Dest = IdentifiableSubtypesEnum.TP_CONFIG;
                    return;
                }
                if (value is Trigger)
                {
                    this.Dest = IdentifiableSubtypesEnum.TRIGGER;
                    return;
                }
                if (value is TriggerInterface)
                {
                    this.Dest = IdentifiableSubtypesEnum.TRIGGER_INTERFACE;
                    return;
                }
                if (value is TriggerInterfaceMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.TRIGGER_INTERFACE_MAPPING;
                    return;
                }
                if (value is TtcanCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.TTCAN_CLUSTER;
                    return;
                }
                if (value is TtcanCommunicationConnector)
                {
                    this.Dest = IdentifiableSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR;
                    return;
                }
                if (value is TtcanCommunicationController)
                {
                    this.Dest = IdentifiableSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER;
                    return;
                }
                if (value is TtcanPhysicalChannel)
                {
                    this.Dest = IdentifiableSubtypesEnum.TTCAN_PHYSICAL_CHANNEL;
                    return;
                }
                if (value is UdpNmCluster)
                {
                    this.Dest = IdentifiableSubtypesEnum.UDP_NM_CLUSTER;
                    return;
                }
                if (value is UdpNmNode)
                {
                    this.Dest = IdentifiableSubtypesEnum.UDP_NM_NODE;
                    return;
                }
                if (value is Unit)
                {
                    this.Dest = IdentifiableSubtypesEnum.UNIT;
                    return;
                }
                if (value is UnitGroup)
                {
                    this.Dest = IdentifiableSubtypesEnum.UNIT_GROUP;
                    return;
                }
                if (value is UserDefinedIPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.USER_DEFINED_I_PDU;
                    return;
                }
                if (value is UserDefinedPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.USER_DEFINED_PDU;
                    return;
                }
                if (value is VariableAccess)
                {
                    this.Dest = IdentifiableSubtypesEnum.VARIABLE_ACCESS;
                    return;
                }
                if (value is VariableAndParameterInterfaceMapping)
                {
                    this.Dest = IdentifiableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
                    return;
                }
                if (value is VariableDataPrototype)
                {
                    this.Dest = IdentifiableSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
                    return;
                }
                if (value is VariationPointProxy)
                {
                    this.Dest = IdentifiableSubtypesEnum.VARIATION_POINT_PROXY;
                    return;
                }
                if (value is VfbTiming)
                {
                    this.Dest = IdentifiableSubtypesEnum.VFB_TIMING;
                    return;
                }
                if (value is WaitPoint)
                {
                    this.Dest = IdentifiableSubtypesEnum.WAIT_POINT;
                    return;
                }
                if (value is WorstCaseHeapUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.WORST_CASE_HEAP_USAGE;
                    return;
                }
                if (value is WorstCaseStackUsage)
                {
                    this.Dest = IdentifiableSubtypesEnum.WORST_CASE_STACK_USAGE;
                    return;
                }
                if (value is XcpPdu)
                {
                    this.Dest = IdentifiableSubtypesEnum.XCP_PDU;
                    return;
                }
                // Any other non-null object gets IDENTIFIABLE, whose getter branch returns it as
                // IIdentifiable, so an object of an unlisted type still round-trips through
                // Target.
                if (value != null)
                {
                    this.Dest = IdentifiableSubtypesEnum.IDENTIFIABLE;
                    return;
                }
                // Null ends here with TargetAsReferrable already cleared and Dest untouched. For
                // example, a reference tagged CAN_FRAME keeps that tag after Target = null, and
                // WriteAsXml still writes DEST="CAN-FRAME".
                if (value == null)
                {
                    return;
                }
                throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }
        /// <summary>
        /// Reads through Target, so it returns an AgeConstraint only when Dest is AGE_CONSTRAINT
        /// and the stored object is one, or when a broader tag such as IDENTIFIABLE holds one.
        /// Setting it stores the object; a plain AgeConstraint passes the very first test and is
        /// tagged AGE_CONSTRAINT.
        /// </summary>
        public AgeConstraint TargetAsAgeConstraint
        {
            get
            {
                return this.Target as AgeConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Gives null unless Target's cast for the current Dest yields an AliasNameSet. Assigning
        /// one makes the setter tag it ALIAS_NAME_SET, which is written as ALIAS-NAME-SET.
        /// </summary>
        public AliasNameSet TargetAsAliasNameSet
        {
            get
            {
                return this.Target as AliasNameSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Non-null only when Dest is ANALYZED_EXECUTION_TIME or another tag whose cast keeps an
        /// AnalyzedExecutionTime. Because its test sits before the IExecutionTime test, assigning
        /// one yields ANALYZED_EXECUTION_TIME rather than EXECUTION_TIME.
        /// </summary>
        public AnalyzedExecutionTime TargetAsAnalyzedExecutionTime
        {
            get
            {
                return this.Target as AnalyzedExecutionTime;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Dest must be APPLICATION_ARRAY_DATA_TYPE, or a broader tag such as AUTOSAR_DATA_TYPE or
        /// IDENTIFIABLE, for this to return the stored ApplicationArrayDataType; its own test
        /// precedes the IAutosarDataType test, so assignment picks the specific tag.
        /// </summary>
        public ApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get
            {
                return this.Target as ApplicationArrayDataType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored ApplicationArrayElement only when Target's branch for Dest keeps it.
        /// Its test comes before the composite element test, so assignment tags it
        /// APPLICATION_ARRAY_ELEMENT.
        /// </summary>
        public ApplicationArrayElement TargetAsApplicationArrayElement
        {
            get
            {
                return this.Target as ApplicationArrayElement;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Setting null through here clears the stored object and leaves Dest unchanged; setting an
        /// ApplicationError tags it APPLICATION_ERROR. Reading gives null whenever Dest names a
        /// type the stored object does not match.
        /// </summary>
        public ApplicationError TargetAsApplicationError
        {
            get
            {
                return this.Target as ApplicationError;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Reads the ApplicationPrimitiveDataType back through Target's cast. Assignment tags it
        /// APPLICATION_PRIMITIVE_DATA_TYPE, because that test precedes IAutosarDataType.
        /// </summary>
        public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get
            {
                return this.Target as ApplicationPrimitiveDataType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment tags an ApplicationRecordDataType with its own tag, since its test comes
        /// before the broad data type test; reading yields null if Dest was later changed by hand
        /// to another tag.
        /// </summary>
        public ApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get
            {
                return this.Target as ApplicationRecordDataType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// If an ApplicationRecordElement passes the earlier composite element test, Dest becomes
        /// APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE. This getter still returns it, because that
        /// branch's cast keeps the object.
        /// </summary>
        public ApplicationRecordElement TargetAsApplicationRecordElement
        {
            get
            {
                return this.Target as ApplicationRecordElement;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored ApplicationSwComponentType when Dest is its own tag or a broader one
        /// such as ATOMIC_SW_COMPONENT_TYPE whose cast keeps it. Assignment picks
        /// APPLICATION_SW_COMPONENT_TYPE, because that test comes first.
        /// </summary>
        public ApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            get
            {
                return this.Target as ApplicationSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Gives null unless Dest's branch cast keeps an ArbitraryEventTriggering. Assignment sets
        /// ARBITRARY_EVENT_TRIGGERING, which is tested before the event triggering constraint test.
        /// </summary>
        public ArbitraryEventTriggering TargetAsArbitraryEventTriggering
        {
            get
            {
                return this.Target as ArbitraryEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Non-null only when Target's cast for the current Dest yields an ArgumentDataPrototype.
        /// Its test precedes both data prototype tests, so assignment tags it
        /// ARGUMENT_DATA_PROTOTYPE.
        /// </summary>
        public ArgumentDataPrototype TargetAsArgumentDataPrototype
        {
            get
            {
                return this.Target as ArgumentDataPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an ArPackage sets Dest to AR_PACKAGE, written as AR-PACKAGE. Reading returns
        /// it only while Dest still names a tag whose cast fits.
        /// </summary>
        public ArPackage TargetAsArPackage
        {
            get
            {
                return this.Target as ArPackage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Reads an AssemblySwConnector through Target; assignment tags it ASSEMBLY_SW_CONNECTOR,
        /// because that test runs before the broader SW connector test further down.
        /// </summary>
        public AssemblySwConnector TargetAsAssemblySwConnector
        {
            get
            {
                return this.Target as AssemblySwConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment yields ASYNCHRONOUS_SERVER_CALL_POINT, because that test precedes
        /// IServerCallPoint. Reading returns null if Dest is e.g. SYNCHRONOUS_SERVER_CALL_POINT
        /// while the stored object is asynchronous.
        /// </summary>
        public AsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint
        {
            get
            {
                return this.Target as AsynchronousServerCallPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored AsynchronousServerCallResultPoint when Dest's cast fits. Setting one
        /// sets ASYNCHRONOUS_SERVER_CALL_RESULT_POINT, written as
        /// ASYNCHRONOUS-SERVER-CALL-RESULT-POINT.
        /// </summary>
        public AsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint
        {
            get
            {
                return this.Target as AsynchronousServerCallResultPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Non-null only when Target's branch keeps an AsynchronousServerCallReturnsEvent. Its test
        /// comes before IRteEvent, so assignment keeps the specific tag.
        /// </summary>
        public AsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
        {
            get
            {
                return this.Target as AsynchronousServerCallReturnsEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets AUTOSAR_OPERATION_ARGUMENT_INSTANCE when no earlier test matches, and
        /// reading goes through the cast that tag selects.
        /// </summary>
        public AutosarOperationArgumentInstance TargetAsAutosarOperationArgumentInstance
        {
            get
            {
                return this.Target as AutosarOperationArgumentInstance;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Reads through Target, so Dest AUTOSAR_VARIABLE_INSTANCE with a different stored type
        /// gives null; setting an AutosarVariableInstance stores it and retags it.
        /// </summary>
        public AutosarVariableInstance TargetAsAutosarVariableInstance
        {
            get
            {
                return this.Target as AutosarVariableInstance;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns a stored BackgroundEvent only if Dest's cast keeps it. Its test comes before
        /// IRteEvent, so assignment sets BACKGROUND_EVENT.
        /// </summary>
        public BackgroundEvent TargetAsBackgroundEvent
        {
            get
            {
                return this.Target as BackgroundEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets BLUEPRINT_MAPPING_SET unless an earlier test, such as IAtpBlueprint,
        /// already matched the object; reading still returns it under that broader tag.
        /// </summary>
        public BlueprintMappingSet TargetAsBlueprintMappingSet
        {
            get
            {
                return this.Target as BlueprintMappingSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// BswBackgroundEvent is tested before IBswEvent, so assigning one sets
        /// BSW_BACKGROUND_EVENT; the getter also returns it under BSW_EVENT if Dest was set that
        /// way by hand.
        /// </summary>
        public BswBackgroundEvent TargetAsBswBackgroundEvent
        {
            get
            {
                return this.Target as BswBackgroundEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested ahead of IBswModuleEntity and IExecutableEntity, so assignment keeps
        /// BSW_CALLED_ENTITY. Reading yields null for any Dest whose cast rejects the object.
        /// </summary>
        public BswCalledEntity TargetAsBswCalledEntity
        {
            get
            {
                return this.Target as BswCalledEntity;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a BswDebugInfo tags it BSW_DEBUG_INFO, written as BSW-DEBUG-INFO; reading
        /// depends on Dest still naming a fitting tag.
        /// </summary>
        public BswDebugInfo TargetAsBswDebugInfo
        {
            get
            {
                return this.Target as BswDebugInfo;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Its test precedes IBswEvent, so assignment gives BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT; a
        /// broader tag set later would still let this getter return it if that cast fits.
        /// </summary>
        public BswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent
        {
            get
            {
                return this.Target as BswExternalTriggerOccurredEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IImplementation, so assignment yields BSW_IMPLEMENTATION. Reading gives
        /// null when Dest is SWC_IMPLEMENTATION and the stored object is a BswImplementation.
        /// </summary>
        public BswImplementation TargetAsBswImplementation
        {
            get
            {
                return this.Target as BswImplementation;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IInternalBehavior, so assignment tags it BSW_INTERNAL_BEHAVIOR; under
        /// INTERNAL_BEHAVIOR the getter returns it too, if the cast fits.
        /// </summary>
        public BswInternalBehavior TargetAsBswInternalBehavior
        {
            get
            {
                return this.Target as BswInternalBehavior;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Reading returns the BswInternalTriggeringPoint only when Dest's branch keeps it;
        /// assignment sets BSW_INTERNAL_TRIGGERING_POINT if no earlier test matched.
        /// </summary>
        public BswInternalTriggeringPoint TargetAsBswInternalTriggeringPoint
        {
            get
            {
                return this.Target as BswInternalTriggeringPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Its test comes after IBswEvent, so if a BswInternalTriggerOccurredEvent passes that test
        /// Dest becomes BSW_EVENT; this getter still returns it through the IBswEvent cast.
        /// </summary>
        public BswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent
        {
            get
            {
                return this.Target as BswInternalTriggerOccurredEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// BswInterruptEntity is tested before IBswModuleEntity, so assigning one sets
        /// BSW_INTERRUPT_ENTITY.
        /// </summary>
        public BswInterruptEntity TargetAsBswInterruptEntity
        {
            get
            {
                return this.Target as BswInterruptEntity;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a BswMgrNeeds yields BSW_MGR_NEEDS, because it precedes the diagnostic
        /// capability test. Reading returns null under any tag whose cast rejects it.
        /// </summary>
        public BswMgrNeeds TargetAsBswMgrNeeds
        {
            get
            {
                return this.Target as BswMgrNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IBswEvent, so a BswModeSwitchedAckEvent that passes that test is tagged
        /// BSW_EVENT; reading back here still works because that cast keeps the object.
        /// </summary>
        public BswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent
        {
            get
            {
                return this.Target as BswModeSwitchedAckEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same ordering as the ack event: passing the earlier IBswEvent test means Dest becomes
        /// BSW_EVENT, and this getter still returns the object.
        /// </summary>
        public BswModeSwitchEvent TargetAsBswModeSwitchEvent
        {
            get
            {
                return this.Target as BswModeSwitchEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets BSW_MODULE_DEPENDENCY unless an earlier test caught the object; reading
        /// goes through whichever cast Dest selects.
        /// </summary>
        public BswModuleDependency TargetAsBswModuleDependency
        {
            get
            {
                return this.Target as BswModuleDependency;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// A BswModuleDescription assigned here becomes BSW_MODULE_DESCRIPTION, written
        /// BSW-MODULE-DESCRIPTION, unless an earlier test matched it.
        /// </summary>
        public BswModuleDescription TargetAsBswModuleDescription
        {
            get
            {
                return this.Target as BswModuleDescription;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IBswModuleEntity, so if a BswModuleEntry passes that test Dest becomes
        /// BSW_MODULE_ENTITY, and this getter still returns it through that cast.
        /// </summary>
        public BswModuleEntry TargetAsBswModuleEntry
        {
            get
            {
                return this.Target as BswModuleEntry;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingExtension, so assignment keeps BSW_MODULE_TIMING. Reading returns
        /// null once Dest names a tag that rejects it.
        /// </summary>
        public BswModuleTiming TargetAsBswModuleTiming
        {
            get
            {
                return this.Target as BswModuleTiming;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Sits after the IBswModuleEntity test; if it passes that test the tag is
        /// BSW_MODULE_ENTITY, and the getter still works through that cast.
        /// </summary>
        public BswSchedulableEntity TargetAsBswSchedulableEntity
        {
            get
            {
                return this.Target as BswSchedulableEntity;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IBswEvent. A BswTimingEvent passing that test gets BSW_EVENT rather than
        /// BSW_TIMING_EVENT, with no change to what this getter returns.
        /// </summary>
        public BswTimingEvent TargetAsBswTimingEvent
        {
            get
            {
                return this.Target as BswTimingEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Its test precedes IEventTriggeringConstraint, so assignment gives
        /// BURST_PATTERN_EVENT_TRIGGERING.
        /// </summary>
        public BurstPatternEventTriggering TargetAsBurstPatternEventTriggering
        {
            get
            {
                return this.Target as BurstPatternEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment tags the object CALIBRATION_PARAMETER_VALUE_SET unless an earlier test caught
        /// it; reading needs Dest to still name a fitting tag.
        /// </summary>
        public CalibrationParameterValueSet TargetAsCalibrationParameterValueSet
        {
            get
            {
                return this.Target as CalibrationParameterValueSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Reads a CanCluster back through Target; assigning one sets CAN_CLUSTER, written
        /// CAN-CLUSTER.
        /// </summary>
        public CanCluster TargetAsCanCluster
        {
            get
            {
                return this.Target as CanCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ICommunicationConnector, so assignment keeps CAN_COMMUNICATION_CONNECTOR.
        /// </summary>
        public CanCommunicationConnector TargetAsCanCommunicationConnector
        {
            get
            {
                return this.Target as CanCommunicationConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored CanCommunicationController only when Dest's cast fits; assignment
        /// sets CAN_COMMUNICATION_CONTROLLER.
        /// </summary>
        public CanCommunicationController TargetAsCanCommunicationController
        {
            get
            {
                return this.Target as CanCommunicationController;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// CanFrame is tested before IFrame, so assignment gives CAN_FRAME. With Dest FRAME the
        /// getter also returns it if the IFrame cast keeps it.
        /// </summary>
        public CanFrame TargetAsCanFrame
        {
            get
            {
                return this.Target as CanFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IFrameTriggering, so assignment yields CAN_FRAME_TRIGGERING. Reading with
        /// Dest LIN_FRAME_TRIGGERING gives null for a stored CAN triggering.
        /// </summary>
        public CanFrameTriggering TargetAsCanFrameTriggering
        {
            get
            {
                return this.Target as CanFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before INmCluster, so assignment sets CAN_NM_CLUSTER.
        /// </summary>
        public CanNmCluster TargetAsCanNmCluster
        {
            get
            {
                return this.Target as CanNmCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before INmNode, so assigning one gives CAN_NM_NODE.
        /// </summary>
        public CanNmNode TargetAsCanNmNode
        {
            get
            {
                return this.Target as CanNmNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Comes before IPhysicalChannel in the setter, so assignment keeps CAN_PHYSICAL_CHANNEL.
        /// </summary>
        public CanPhysicalChannel TargetAsCanPhysicalChannel
        {
            get
            {
                return this.Target as CanPhysicalChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets CAN_TP_ADDRESS, written CAN-TP-ADDRESS; reading returns null if Dest is
        /// TP_ADDRESS and the stored object is not a TpAddress.
        /// </summary>
        public CanTpAddress TargetAsCanTpAddress
        {
            get
            {
                return this.Target as CanTpAddress;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored CanTpChannel when Dest's cast fits; assignment yields CAN_TP_CHANNEL.
        /// </summary>
        public CanTpChannel TargetAsCanTpChannel
        {
            get
            {
                return this.Target as CanTpChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITpConfig, so assignment keeps CAN_TP_CONFIG; under TP_CONFIG the getter
        /// still returns it if that cast fits.
        /// </summary>
        public CanTpConfig TargetAsCanTpConfig
        {
            get
            {
                return this.Target as CanTpConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a CanTpNode sets CAN_TP_NODE; reading returns null when Dest names a different
        /// node tag.
        /// </summary>
        public CanTpNode TargetAsCanTpNode
        {
            get
            {
                return this.Target as CanTpNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment gives CHAPTER unless an earlier test matched the object; reading goes through
        /// Dest's cast.
        /// </summary>
        public Chapter TargetAsChapter
        {
            get
            {
                return this.Target as Chapter;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPortInterface, so assignment keeps CLIENT_SERVER_INTERFACE.
        /// </summary>
        public ClientServerInterface TargetAsClientServerInterface
        {
            get
            {
                return this.Target as ClientServerInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets CLIENT_SERVER_INTERFACE_MAPPING, written
        /// CLIENT-SERVER-INTERFACE-MAPPING.
        /// </summary>
        public ClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
        {
            get
            {
                return this.Target as ClientServerInterfaceMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored ClientServerOperation when Dest's cast fits; assignment sets
        /// CLIENT_SERVER_OPERATION.
        /// </summary>
        public ClientServerOperation TargetAsClientServerOperation
        {
            get
            {
                return this.Target as ClientServerOperation;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Code object sets Dest to CODE; reading yields null whenever Dest names
        /// another type.
        /// </summary>
        public Code TargetAsCode
        {
            get
            {
                return this.Target as Code;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets COLLECTION unless an earlier test matched the object.
        /// </summary>
        public Collection TargetAsCollection
        {
            get
            {
                return this.Target as Collection;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before the diagnostic capability test, so assignment keeps COM_MGR_USER_NEEDS.
        /// </summary>
        public ComMgrUserNeeds TargetAsComMgrUserNeeds
        {
            get
            {
                return this.Target as ComMgrUserNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Compiler sets COMPILER; reading depends on Dest still naming a fitting tag.
        /// </summary>
        public Compiler TargetAsCompiler
        {
            get
            {
                return this.Target as Compiler;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtomicSwComponentType. If the object passes that test, Dest becomes
        /// ATOMIC_SW_COMPONENT_TYPE and this getter still returns it through that cast.
        /// </summary>
        public ComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
        {
            get
            {
                return this.Target as ComplexDeviceDriverSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets COMPOSITION_SW_COMPONENT_TYPE unless the earlier IAtomicSwComponentType
        /// test matched; the broad SW component type test comes later and cannot override it.
        /// </summary>
        public CompositionSwComponentType TargetAsCompositionSwComponentType
        {
            get
            {
                return this.Target as CompositionSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a CompuMethod sets COMPU_METHOD, written COMPU-METHOD, unless an earlier test
        /// matched it.
        /// </summary>
        public CompuMethod TargetAsCompuMethod
        {
            get
            {
                return this.Target as CompuMethod;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IEventTriggeringConstraint, so assignment keeps
        /// CONCRETE_PATTERN_EVENT_TRIGGERING.
        /// </summary>
        public ConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
        {
            get
            {
                return this.Target as ConcretePatternEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets CONSTANT_SPECIFICATION; reading returns null under any tag whose cast
        /// rejects the object.
        /// </summary>
        public ConstantSpecification TargetAsConstantSpecification
        {
            get
            {
                return this.Target as ConstantSpecification;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Setting one gives CONSTANT_SPECIFICATION_MAPPING_SET unless an earlier test caught it.
        /// </summary>
        public ConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
        {
            get
            {
                return this.Target as ConstantSpecificationMappingSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before the diagnostic capability test, so assignment keeps CRYPTO_SERVICE_NEEDS.
        /// </summary>
        public CryptoServiceNeeds TargetAsCryptoServiceNeeds
        {
            get
            {
                return this.Target as CryptoServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a DataConstr sets DATA_CONSTR; reading goes through Dest's cast.
        /// </summary>
        public DataConstr TargetAsDataConstr
        {
            get
            {
                return this.Target as DataConstr;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Returns the stored DataReceivedEvent when Dest's cast fits. Its test precedes IRteEvent,
        /// so assignment keeps DATA_RECEIVED_EVENT.
        /// </summary>
        public DataReceivedEvent TargetAsDataReceivedEvent
        {
            get
            {
                return this.Target as DataReceivedEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment sets DATA_RECEIVE_ERROR_EVENT.
        /// </summary>
        public DataReceiveErrorEvent TargetAsDataReceiveErrorEvent
        {
            get
            {
                return this.Target as DataReceiveErrorEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position before IRteEvent, so assignment gives DATA_SEND_COMPLETED_EVENT.
        /// </summary>
        public DataSendCompletedEvent TargetAsDataSendCompletedEvent
        {
            get
            {
                return this.Target as DataSendCompletedEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a DataTypeMappingSet sets DATA_TYPE_MAPPING_SET unless an earlier test
        /// matched.
        /// </summary>
        public DataTypeMappingSet TargetAsDataTypeMappingSet
        {
            get
            {
                return this.Target as DataTypeMappingSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment keeps DATA_WRITE_COMPLETED_EVENT.
        /// </summary>
        public DataWriteCompletedEvent TargetAsDataWriteCompletedEvent
        {
            get
            {
                return this.Target as DataWriteCompletedEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPdu, so assigning a DcmIPdu sets DCM_I_PDU, written DCM-I-PDU; under
        /// I_PDU or PDU the getter returns it too if that cast fits.
        /// </summary>
        public DcmIPdu TargetAsDcmIPdu
        {
            get
            {
                return this.Target as DcmIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment yields DELEGATION_SW_CONNECTOR, because it is tested before the broader SW
        /// connector test.
        /// </summary>
        public DelegationSwConnector TargetAsDelegationSwConnector
        {
            get
            {
                return this.Target as DelegationSwConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets DEPENDENCY_ON_ARTIFACT unless an earlier test caught it.
        /// </summary>
        public DependencyOnArtifact TargetAsDependencyOnArtifact
        {
            get
            {
                return this.Target as DependencyOnArtifact;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets DIAG_EVENT_DEBOUNCE_COUNTER_BASED, written
        /// DIAG-EVENT-DEBOUNCE-COUNTER-BASED.
        /// </summary>
        public DiagEventDebounceCounterBased TargetAsDiagEventDebounceCounterBased
        {
            get
            {
                return this.Target as DiagEventDebounceCounterBased;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL unless an earlier test matched
        /// it.
        /// </summary>
        public DiagEventDebounceMonitorInternal TargetAsDiagEventDebounceMonitorInternal
        {
            get
            {
                return this.Target as DiagEventDebounceMonitorInternal;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets DIAG_EVENT_DEBOUNCE_TIME_BASED; reading returns null once Dest names a
        /// rejecting type.
        /// </summary>
        public DiagEventDebounceTimeBased TargetAsDiagEventDebounceTimeBased
        {
            get
            {
                return this.Target as DiagEventDebounceTimeBased;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IDiagnosticCapabilityElement, so assignment keeps
        /// DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS.
        /// </summary>
        public DiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds
        {
            get
            {
                return this.Target as DiagnosticCommunicationManagerNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Also ahead of the capability test, so assigning one sets DIAGNOSTIC_EVENT_MANAGER_NEEDS.
        /// </summary>
        public DiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds
        {
            get
            {
                return this.Target as DiagnosticEventManagerNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment keeps DIAGNOSTIC_EVENT_NEEDS, because that test precedes the capability test.
        /// </summary>
        public DiagnosticEventNeeds TargetAsDiagnosticEventNeeds
        {
            get
            {
                return this.Target as DiagnosticEventNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before the capability test, so assignment sets DIAGNOSTIC_IO_CONTROL_NEEDS.
        /// </summary>
        public DiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds
        {
            get
            {
                return this.Target as DiagnosticIoControlNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment gives DIAGNOSTIC_ROUTINE_NEEDS, tested ahead of the broad capability test.
        /// </summary>
        public DiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds
        {
            get
            {
                return this.Target as DiagnosticRoutineNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested just before IDiagnosticCapabilityElement, so assignment keeps
        /// DIAGNOSTIC_VALUE_NEEDS.
        /// </summary>
        public DiagnosticValueNeeds TargetAsDiagnosticValueNeeds
        {
            get
            {
                return this.Target as DiagnosticValueNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement. If it passes that test, Dest becomes
        /// DIAGNOSTIC_CAPABILITY_ELEMENT, and this getter still returns it through that cast.
        /// </summary>
        public DltUserNeeds TargetAsDltUserNeeds
        {
            get
            {
                return this.Target as DltUserNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Documentation object sets DOCUMENTATION unless an earlier test matched.
        /// </summary>
        public Documentation TargetAsDocumentation
        {
            get
            {
                return this.Target as Documentation;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtomicSwComponentType; if it passes that test the tag is
        /// ATOMIC_SW_COMPONENT_TYPE and this getter still returns it.
        /// </summary>
        public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get
            {
                return this.Target as EcuAbstractionSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before the ECUC broad tests, so assignment keeps ECUC_ADD_INFO_PARAM_DEF.
        /// </summary>
        public EcucAddInfoParamDef TargetAsEcucAddInfoParamDef
        {
            get
            {
                return this.Target as EcucAddInfoParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Also ahead of the ECUC broad tests, so assignment sets ECUC_BOOLEAN_PARAM_DEF.
        /// </summary>
        public EcucBooleanParamDef TargetAsEcucBooleanParamDef
        {
            get
            {
                return this.Target as EcucBooleanParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IEcucCommonAttributes and IEcucContainerDef, so assignment keeps
        /// ECUC_CHOICE_CONTAINER_DEF.
        /// </summary>
        public EcucChoiceContainerDef TargetAsEcucChoiceContainerDef
        {
            get
            {
                return this.Target as EcucChoiceContainerDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before the ECUC broad tests, so assignment yields ECUC_CHOICE_REFERENCE_DEF.
        /// </summary>
        public EcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
        {
            get
            {
                return this.Target as EcucChoiceReferenceDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Comes after the ECUC broad tests; if it passes one of them, Dest takes that broader tag
        /// and this getter still returns it through that cast.
        /// </summary>
        public EcucContainerValue TargetAsEcucContainerValue
        {
            get
            {
                return this.Target as EcucContainerValue;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEcucCommonAttributes and IEcucContainerDef; an object passing either gets
        /// that tag instead of ECUC_DEFINITION_COLLECTION.
        /// </summary>
        public EcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            get
            {
                return this.Target as EcucDefinitionCollection;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEcucDefinitionElement; if it passes that test, Dest becomes
        /// ECUC_DEFINITION_ELEMENT and this getter still works.
        /// </summary>
        public EcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef
        {
            get
            {
                return this.Target as EcucEnumerationLiteralDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Follows the IEcucCommonAttributes test, so an object passing it is tagged
        /// ECUC_COMMON_ATTRIBUTES, and this getter still returns it through that cast.
        /// </summary>
        public EcucEnumerationParamDef TargetAsEcucEnumerationParamDef
        {
            get
            {
                return this.Target as EcucEnumerationParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position after the ECUC broad tests; an earlier match decides Dest, and reading
        /// still succeeds through that cast.
        /// </summary>
        public EcucFloatParamDef TargetAsEcucFloatParamDef
        {
            get
            {
                return this.Target as EcucFloatParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_FOREIGN_REFERENCE_DEF only if none of the earlier ECUC broad tests
        /// matched.
        /// </summary>
        public EcucForeignReferenceDef TargetAsEcucForeignReferenceDef
        {
            get
            {
                return this.Target as EcucForeignReferenceDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Sits after the ECUC broad tests, so Dest may become one of their tags; reading back here
        /// is unaffected.
        /// </summary>
        public EcucFunctionNameDef TargetAsEcucFunctionNameDef
        {
            get
            {
                return this.Target as EcucFunctionNameDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_INSTANCE_REFERENCE_DEF, written ECUC-INSTANCE-REFERENCE-DEF, unless
        /// an earlier broad test matched.
        /// </summary>
        public EcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
        {
            get
            {
                return this.Target as EcucInstanceReferenceDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEcucCommonAttributes and IEcucDefinitionElement; passing either gives that
        /// tag, and this getter still returns it.
        /// </summary>
        public EcucIntegerParamDef TargetAsEcucIntegerParamDef
        {
            get
            {
                return this.Target as EcucIntegerParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_LINKER_SYMBOL_DEF only if no earlier broad ECUC test matched.
        /// </summary>
        public EcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
        {
            get
            {
                return this.Target as EcucLinkerSymbolDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets ECUC_MODULE_CONFIGURATION_VALUES unless an earlier test matched;
        /// reading goes through Dest's cast.
        /// </summary>
        public EcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues
        {
            get
            {
                return this.Target as EcucModuleConfigurationValues;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after the ECUC broad tests; an earlier match decides Dest, with no effect on this
        /// getter.
        /// </summary>
        public EcucModuleDef TargetAsEcucModuleDef
        {
            get
            {
                return this.Target as EcucModuleDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_MULTILINE_STRING_PARAM_DEF only if no earlier broad ECUC test
        /// matched.
        /// </summary>
        public EcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
        {
            get
            {
                return this.Target as EcucMultilineStringParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEcucContainerDef; if it passes that test, Dest becomes ECUC_CONTAINER_DEF
        /// and this getter still returns it.
        /// </summary>
        public EcucParamConfContainerDef TargetAsEcucParamConfContainerDef
        {
            get
            {
                return this.Target as EcucParamConfContainerDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an EcucQuery sets ECUC_QUERY unless an earlier test matched.
        /// </summary>
        public EcucQuery TargetAsEcucQuery
        {
            get
            {
                return this.Target as EcucQuery;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_REFERENCE_DEF only if none of the ECUC broad tests above matched.
        /// </summary>
        public EcucReferenceDef TargetAsEcucReferenceDef
        {
            get
            {
                return this.Target as EcucReferenceDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEcucParameterDef; passing it yields ECUC_PARAMETER_DEF, and this getter
        /// still returns the object.
        /// </summary>
        public EcucStringParamDef TargetAsEcucStringParamDef
        {
            get
            {
                return this.Target as EcucStringParamDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECUC_SYMBOLIC_NAME_REFERENCE_DEF unless an earlier ECUC broad test
        /// matched.
        /// </summary>
        public EcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
        {
            get
            {
                return this.Target as EcucSymbolicNameReferenceDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets ECUC_VALUE_COLLECTION unless an earlier test matched; reading depends
        /// on Dest's cast.
        /// </summary>
        public EcucValueCollection TargetAsEcucValueCollection
        {
            get
            {
                return this.Target as EcucValueCollection;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECU_INSTANCE, written ECU-INSTANCE, unless an earlier test matched.
        /// </summary>
        public EcuInstance TargetAsEcuInstance
        {
            get
            {
                return this.Target as EcuInstance;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an EcuMapping sets ECU_MAPPING unless an earlier test caught it.
        /// </summary>
        public EcuMapping TargetAsEcuMapping
        {
            get
            {
                return this.Target as EcuMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ECU_PARTITION; reading returns null when Dest names a rejecting type.
        /// </summary>
        public EcuPartition TargetAsEcuPartition
        {
            get
            {
                return this.Target as EcuPartition;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; passing it gives
        /// DIAGNOSTIC_CAPABILITY_ELEMENT, and this getter still returns the object.
        /// </summary>
        public EcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds
        {
            get
            {
                return this.Target as EcuStateMgrUserNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingExtension, so assignment keeps ECU_TIMING.
        /// </summary>
        public EcuTiming TargetAsEcuTiming
        {
            get
            {
                return this.Target as EcuTiming;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets END_TO_END_PROTECTION unless an earlier test matched.
        /// </summary>
        public EndToEndProtection TargetAsEndToEndProtection
        {
            get
            {
                return this.Target as EndToEndProtection;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets END_TO_END_PROTECTION_SET, written END-TO-END-PROTECTION-SET.
        /// </summary>
        public EndToEndProtectionSet TargetAsEndToEndProtectionSet
        {
            get
            {
                return this.Target as EndToEndProtectionSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets EOC_EXECUTABLE_ENTITY_REF unless an earlier test matched; reading
        /// goes through Dest's cast.
        /// </summary>
        public EocExecutableEntityRef TargetAsEocExecutableEntityRef
        {
            get
            {
                return this.Target as EocExecutableEntityRef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ETHERNET_CLUSTER unless an earlier test caught the object.
        /// </summary>
        public EthernetCluster TargetAsEthernetCluster
        {
            get
            {
                return this.Target as EthernetCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommunicationConnector; passing it gives COMMUNICATION_CONNECTOR, and this
        /// getter still returns the object.
        /// </summary>
        public EthernetCommunicationConnector TargetAsEthernetCommunicationConnector
        {
            get
            {
                return this.Target as EthernetCommunicationConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets ETHERNET_COMMUNICATION_CONTROLLER unless an earlier test matched.
        /// </summary>
        public EthernetCommunicationController TargetAsEthernetCommunicationController
        {
            get
            {
                return this.Target as EthernetCommunicationController;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IFrame, so assignment keeps ETHERNET_FRAME.
        /// </summary>
        public EthernetFrame TargetAsEthernetFrame
        {
            get
            {
                return this.Target as EthernetFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IFrameTriggering, so assignment yields ETHERNET_FRAME_TRIGGERING.
        /// </summary>
        public EthernetFrameTriggering TargetAsEthernetFrameTriggering
        {
            get
            {
                return this.Target as EthernetFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPhysicalChannel, so assignment keeps ETHERNET_PHYSICAL_CHANNEL.
        /// </summary>
        public EthernetPhysicalChannel TargetAsEthernetPhysicalChannel
        {
            get
            {
                return this.Target as EthernetPhysicalChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets EVALUATED_VARIANT_SET unless an earlier test matched.
        /// </summary>
        public EvaluatedVariantSet TargetAsEvaluatedVariantSet
        {
            get
            {
                return this.Target as EvaluatedVariantSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an ExclusiveArea sets EXCLUSIVE_AREA; reading returns null under any rejecting
        /// tag.
        /// </summary>
        public ExclusiveArea TargetAsExclusiveArea
        {
            get
            {
                return this.Target as ExclusiveArea;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingConstraint, so assignment keeps EXECUTION_ORDER_CONSTRAINT.
        /// </summary>
        public ExecutionOrderConstraint TargetAsExecutionOrderConstraint
        {
            get
            {
                return this.Target as ExecutionOrderConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Also ahead of ITimingConstraint, so assignment sets EXECUTION_TIME_CONSTRAINT.
        /// </summary>
        public ExecutionTimeConstraint TargetAsExecutionTimeConstraint
        {
            get
            {
                return this.Target as ExecutionTimeConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment keeps EXTERNAL_TRIGGER_OCCURRED_EVENT.
        /// </summary>
        public ExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
        {
            get
            {
                return this.Target as ExternalTriggerOccurredEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets FLAT_INSTANCE_DESCRIPTOR unless an earlier test matched.
        /// </summary>
        public FlatInstanceDescriptor TargetAsFlatInstanceDescriptor
        {
            get
            {
                return this.Target as FlatInstanceDescriptor;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a FlatMap sets FLAT_MAP, written FLAT-MAP, unless an earlier test matched.
        /// </summary>
        public FlatMap TargetAsFlatMap
        {
            get
            {
                return this.Target as FlatMap;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITpConfig, so assignment keeps FLEXRAY_AR_TP_CONFIG.
        /// </summary>
        public FlexrayArTpConfig TargetAsFlexrayArTpConfig
        {
            get
            {
                return this.Target as FlexrayArTpConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets FLEXRAY_AR_TP_NODE unless an earlier test matched.
        /// </summary>
        public FlexrayArTpNode TargetAsFlexrayArTpNode
        {
            get
            {
                return this.Target as FlexrayArTpNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets FLEXRAY_CLUSTER; reading returns null if Dest names a different
        /// cluster tag.
        /// </summary>
        public FlexrayCluster TargetAsFlexrayCluster
        {
            get
            {
                return this.Target as FlexrayCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommunicationConnector; passing it gives COMMUNICATION_CONNECTOR, and the
        /// getter still returns the object.
        /// </summary>
        public FlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector
        {
            get
            {
                return this.Target as FlexrayCommunicationConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets FLEXRAY_COMMUNICATION_CONTROLLER unless an earlier test matched.
        /// </summary>
        public FlexrayCommunicationController TargetAsFlexrayCommunicationController
        {
            get
            {
                return this.Target as FlexrayCommunicationController;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IFrame, so assignment keeps FLEXRAY_FRAME.
        /// </summary>
        public FlexrayFrame TargetAsFlexrayFrame
        {
            get
            {
                return this.Target as FlexrayFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IFrameTriggering, so assignment yields FLEXRAY_FRAME_TRIGGERING.
        /// </summary>
        public FlexrayFrameTriggering TargetAsFlexrayFrameTriggering
        {
            get
            {
                return this.Target as FlexrayFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before INmCluster, so assignment keeps FLEXRAY_NM_CLUSTER.
        /// </summary>
        public FlexrayNmCluster TargetAsFlexrayNmCluster
        {
            get
            {
                return this.Target as FlexrayNmCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before INmNode, so assignment sets FLEXRAY_NM_NODE.
        /// </summary>
        public FlexrayNmNode TargetAsFlexrayNmNode
        {
            get
            {
                return this.Target as FlexrayNmNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPhysicalChannel, so assignment keeps FLEXRAY_PHYSICAL_CHANNEL.
        /// </summary>
        public FlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel
        {
            get
            {
                return this.Target as FlexrayPhysicalChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITpConfig, so assignment sets FLEXRAY_TP_CONFIG.
        /// </summary>
        public FlexrayTpConfig TargetAsFlexrayTpConfig
        {
            get
            {
                return this.Target as FlexrayTpConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets FLEXRAY_TP_CONNECTION_CONTROL unless an earlier test matched.
        /// </summary>
        public FlexrayTpConnectionControl TargetAsFlexrayTpConnectionControl
        {
            get
            {
                return this.Target as FlexrayTpConnectionControl;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets FLEXRAY_TP_NODE; reading goes through Dest's cast.
        /// </summary>
        public FlexrayTpNode TargetAsFlexrayTpNode
        {
            get
            {
                return this.Target as FlexrayTpNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets FLEXRAY_TP_PDU_POOL, written FLEXRAY-TP-PDU-POOL.
        /// </summary>
        public FlexrayTpPduPool TargetAsFlexrayTpPduPool
        {
            get
            {
                return this.Target as FlexrayTpPduPool;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommConnectorPort; passing it gives COMM_CONNECTOR_PORT, and this getter
        /// still returns the object.
        /// </summary>
        public FramePort TargetAsFramePort
        {
            get
            {
                return this.Target as FramePort;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; an object passing that test gets
        /// DIAGNOSTIC_CAPABILITY_ELEMENT instead of FUNCTION_INHIBITION_NEEDS.
        /// </summary>
        public FunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds
        {
            get
            {
                return this.Target as FunctionInhibitionNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Gateway sets GATEWAY unless an earlier test matched.
        /// </summary>
        public Gateway TargetAsGateway
        {
            get
            {
                return this.Target as Gateway;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets GENERAL_PARAMETER; reading returns null under any rejecting tag.
        /// </summary>
        public GeneralParameter TargetAsGeneralParameter
        {
            get
            {
                return this.Target as GeneralParameter;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets HW_ATTRIBUTE_DEF unless an earlier test matched.
        /// </summary>
        public HwAttributeDef TargetAsHwAttributeDef
        {
            get
            {
                return this.Target as HwAttributeDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets HW_ATTRIBUTE_LITERAL_DEF unless an earlier test caught it.
        /// </summary>
        public HwAttributeLiteralDef TargetAsHwAttributeLiteralDef
        {
            get
            {
                return this.Target as HwAttributeLiteralDef;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a HwCategory sets HW_CATEGORY; reading goes through Dest's cast.
        /// </summary>
        public HwCategory TargetAsHwCategory
        {
            get
            {
                return this.Target as HwCategory;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets HW_ELEMENT unless an earlier test matched.
        /// </summary>
        public HwElement TargetAsHwElement
        {
            get
            {
                return this.Target as HwElement;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a HwPin sets HW_PIN, written HW-PIN.
        /// </summary>
        public HwPin TargetAsHwPin
        {
            get
            {
                return this.Target as HwPin;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets HW_PIN_GROUP unless an earlier test matched.
        /// </summary>
        public HwPinGroup TargetAsHwPinGroup
        {
            get
            {
                return this.Target as HwPinGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a HwType sets HW_TYPE; reading returns null if Dest names another type.
        /// </summary>
        public HwType TargetAsHwType
        {
            get
            {
                return this.Target as HwType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAutosarDataType; passing it gives AUTOSAR_DATA_TYPE, and this getter still
        /// returns the object through that cast.
        /// </summary>
        public ImplementationDataType TargetAsImplementationDataType
        {
            get
            {
                return this.Target as ImplementationDataType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets IMPLEMENTATION_DATA_TYPE_ELEMENT unless an earlier test matched.
        /// </summary>
        public ImplementationDataTypeElement TargetAsImplementationDataTypeElement
        {
            get
            {
                return this.Target as ImplementationDataTypeElement;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets INTERNAL_TRIGGERING_POINT unless an earlier test matched.
        /// </summary>
        public InternalTriggeringPoint TargetAsInternalTriggeringPoint
        {
            get
            {
                return this.Target as InternalTriggeringPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment keeps INTERNAL_TRIGGER_OCCURRED_EVENT.
        /// </summary>
        public InternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
        {
            get
            {
                return this.Target as InternalTriggerOccurredEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets INTERPOLATION_ROUTINE_MAPPING_SET unless an earlier test matched.
        /// </summary>
        public InterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet
        {
            get
            {
                return this.Target as InterpolationRoutineMappingSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommConnectorPort; passing it gives COMM_CONNECTOR_PORT, and this getter
        /// still returns the object.
        /// </summary>
        public IPduPort TargetAsIPduPort
        {
            get
            {
                return this.Target as IPduPort;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an ISignal sets I_SIGNAL, written I-SIGNAL, unless an earlier test matched.
        /// </summary>
        public ISignal TargetAsISignal
        {
            get
            {
                return this.Target as ISignal;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets I_SIGNAL_GROUP unless an earlier test caught the object.
        /// </summary>
        public ISignalGroup TargetAsISignalGroup
        {
            get
            {
                return this.Target as ISignalGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after the IPdu test; an ISignalIPdu passing it gets I_PDU, and this getter still
        /// returns it through the IPdu cast.
        /// </summary>
        public ISignalIPdu TargetAsISignalIPdu
        {
            get
            {
                return this.Target as ISignalIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets I_SIGNAL_I_PDU_GROUP unless an earlier test matched.
        /// </summary>
        public ISignalIPduGroup TargetAsISignalIPduGroup
        {
            get
            {
                return this.Target as ISignalIPduGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommConnectorPort; passing it gives COMM_CONNECTOR_PORT instead of
        /// I_SIGNAL_PORT.
        /// </summary>
        public ISignalPort TargetAsISignalPort
        {
            get
            {
                return this.Target as ISignalPort;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets I_SIGNAL_TO_I_PDU_MAPPING unless an earlier test matched.
        /// </summary>
        public ISignalToIPduMapping TargetAsISignalToIPduMapping
        {
            get
            {
                return this.Target as ISignalToIPduMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets I_SIGNAL_TRIGGERING; reading returns null under a rejecting tag.
        /// </summary>
        public ISignalTriggering TargetAsISignalTriggering
        {
            get
            {
                return this.Target as ISignalTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITpConfig, so assignment keeps J_1939_TP_CONFIG, written J-1939-TP-CONFIG.
        /// </summary>
        public J1939TpConfig TargetAsJ1939TpConfig
        {
            get
            {
                return this.Target as J1939TpConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets J_1939_TP_NODE, written J-1939-TP-NODE, unless an earlier test matched.
        /// </summary>
        public J1939TpNode TargetAsJ1939TpNode
        {
            get
            {
                return this.Target as J1939TpNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Keyword sets KEYWORD unless an earlier test matched.
        /// </summary>
        public Keyword TargetAsKeyword
        {
            get
            {
                return this.Target as Keyword;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets KEYWORD_SET; reading goes through Dest's cast.
        /// </summary>
        public KeywordSet TargetAsKeywordSet
        {
            get
            {
                return this.Target as KeywordSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingConstraint, so assignment keeps LATENCY_TIMING_CONSTRAINT.
        /// </summary>
        public LatencyTimingConstraint TargetAsLatencyTimingConstraint
        {
            get
            {
                return this.Target as LatencyTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a LinCluster sets LIN_CLUSTER unless an earlier test matched.
        /// </summary>
        public LinCluster TargetAsLinCluster
        {
            get
            {
                return this.Target as LinCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommunicationConnector; passing it gives COMMUNICATION_CONNECTOR, and this
        /// getter still returns the object.
        /// </summary>
        public LinCommunicationConnector TargetAsLinCommunicationConnector
        {
            get
            {
                return this.Target as LinCommunicationConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IFrame; a LinEventTriggeredFrame passing it is tagged FRAME, and reading
        /// back still works through the IFrame cast.
        /// </summary>
        public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get
            {
                return this.Target as LinEventTriggeredFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IFrameTriggering; passing it yields FRAME_TRIGGERING instead of
        /// LIN_FRAME_TRIGGERING.
        /// </summary>
        public LinFrameTriggering TargetAsLinFrameTriggering
        {
            get
            {
                return this.Target as LinFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a Linker sets LINKER unless an earlier test matched.
        /// </summary>
        public Linker TargetAsLinker
        {
            get
            {
                return this.Target as Linker;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets LIN_MASTER unless an earlier test matched; reading depends on Dest.
        /// </summary>
        public LinMaster TargetAsLinMaster
        {
            get
            {
                return this.Target as LinMaster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPhysicalChannel, so assignment keeps LIN_PHYSICAL_CHANNEL.
        /// </summary>
        public LinPhysicalChannel TargetAsLinPhysicalChannel
        {
            get
            {
                return this.Target as LinPhysicalChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets LIN_SCHEDULE_TABLE unless an earlier test matched.
        /// </summary>
        public LinScheduleTable TargetAsLinScheduleTable
        {
            get
            {
                return this.Target as LinScheduleTable;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets LIN_SLAVE; reading returns null under any rejecting tag.
        /// </summary>
        public LinSlave TargetAsLinSlave
        {
            get
            {
                return this.Target as LinSlave;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IFrame; passing it gives FRAME, and this getter still returns the object.
        /// </summary>
        public LinSporadicFrame TargetAsLinSporadicFrame
        {
            get
            {
                return this.Target as LinSporadicFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITpConfig, so assignment keeps LIN_TP_CONFIG.
        /// </summary>
        public LinTpConfig TargetAsLinTpConfig
        {
            get
            {
                return this.Target as LinTpConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets LIN_TP_NODE unless an earlier test matched.
        /// </summary>
        public LinTpNode TargetAsLinTpNode
        {
            get
            {
                return this.Target as LinTpNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IFrame; a LinUnconditionalFrame passing it is tagged FRAME rather than
        /// LIN_UNCONDITIONAL_FRAME.
        /// </summary>
        public LinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get
            {
                return this.Target as LinUnconditionalFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets LOGIC_ADDRESS unless an earlier test matched.
        /// </summary>
        public LogicAddress TargetAsLogicAddress
        {
            get
            {
                return this.Target as LogicAddress;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets MC_DATA_INSTANCE; reading goes through Dest's cast.
        /// </summary>
        public McDataInstance TargetAsMcDataInstance
        {
            get
            {
                return this.Target as McDataInstance;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IExecutionTime; passing it yields EXECUTION_TIME, and this getter still
        /// returns the object.
        /// </summary>
        public MeasuredExecutionTime TargetAsMeasuredExecutionTime
        {
            get
            {
                return this.Target as MeasuredExecutionTime;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IHeapUsage; passing it gives HEAP_USAGE instead of MEASURED_HEAP_USAGE.
        /// </summary>
        public MeasuredHeapUsage TargetAsMeasuredHeapUsage
        {
            get
            {
                return this.Target as MeasuredHeapUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets MEASURED_STACK_USAGE, because that test precedes IStackUsage, unless an
        /// even earlier test matched.
        /// </summary>
        public MeasuredStackUsage TargetAsMeasuredStackUsage
        {
            get
            {
                return this.Target as MeasuredStackUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning a MemorySection sets MEMORY_SECTION unless an earlier test matched.
        /// </summary>
        public MemorySection TargetAsMemorySection
        {
            get
            {
                return this.Target as MemorySection;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets MODE_DECLARATION; reading returns null when Dest names another type.
        /// </summary>
        public ModeDeclaration TargetAsModeDeclaration
        {
            get
            {
                return this.Target as ModeDeclaration;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets MODE_DECLARATION_GROUP unless an earlier test matched.
        /// </summary>
        public ModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get
            {
                return this.Target as ModeDeclarationGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets MODE_DECLARATION_GROUP_PROTOTYPE unless an earlier test caught it.
        /// </summary>
        public ModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
        {
            get
            {
                return this.Target as ModeDeclarationGroupPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets MODE_INTERFACE_MAPPING, written MODE-INTERFACE-MAPPING.
        /// </summary>
        public ModeInterfaceMapping TargetAsModeInterfaceMapping
        {
            get
            {
                return this.Target as ModeInterfaceMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment keeps MODE_SWITCHED_ACK_EVENT.
        /// </summary>
        public ModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
        {
            get
            {
                return this.Target as ModeSwitchedAckEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPortInterface, so assignment keeps MODE_SWITCH_INTERFACE.
        /// </summary>
        public ModeSwitchInterface TargetAsModeSwitchInterface
        {
            get
            {
                return this.Target as ModeSwitchInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets MODE_SWITCH_POINT unless an earlier test matched.
        /// </summary>
        public ModeSwitchPoint TargetAsModeSwitchPoint
        {
            get
            {
                return this.Target as ModeSwitchPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; passing it gives I_PDU, and this getter still returns the object
        /// through the IPdu cast.
        /// </summary>
        public MultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get
            {
                return this.Target as MultiplexedIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning an NmConfig sets NM_CONFIG unless an earlier test matched.
        /// </summary>
        public NmConfig TargetAsNmConfig
        {
            get
            {
                return this.Target as NmConfig;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets NM_ECU; reading goes through Dest's cast.
        /// </summary>
        public NmEcu TargetAsNmEcu
        {
            get
            {
                return this.Target as NmEcu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; an NmPdu passing it is tagged I_PDU rather than NM_PDU.
        /// </summary>
        public NmPdu TargetAsNmPdu
        {
            get
            {
                return this.Target as NmPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; passing it yields I_PDU instead of N_PDU, with reading unaffected.
        /// </summary>
        public NPdu TargetAsNPdu
        {
            get
            {
                return this.Target as NPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets NV_BLOCK_DESCRIPTOR unless an earlier test matched.
        /// </summary>
        public NvBlockDescriptor TargetAsNvBlockDescriptor
        {
            get
            {
                return this.Target as NvBlockDescriptor;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; passing it gives
        /// DIAGNOSTIC_CAPABILITY_ELEMENT instead of NV_BLOCK_NEEDS.
        /// </summary>
        public NvBlockNeeds TargetAsNvBlockNeeds
        {
            get
            {
                return this.Target as NvBlockNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtomicSwComponentType; passing it gives ATOMIC_SW_COMPONENT_TYPE, and this
        /// getter still returns the object.
        /// </summary>
        public NvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get
            {
                return this.Target as NvBlockSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPortInterface, so assignment keeps NV_DATA_INTERFACE.
        /// </summary>
        public NvDataInterface TargetAsNvDataInterface
        {
            get
            {
                return this.Target as NvDataInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; passing it gives that broad tag instead of
        /// OBD_CONTROL_SERVICE_NEEDS.
        /// </summary>
        public ObdControlServiceNeeds TargetAsObdControlServiceNeeds
        {
            get
            {
                return this.Target as ObdControlServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position after the capability test; an earlier match decides Dest, and reading is
        /// unaffected.
        /// </summary>
        public ObdInfoServiceNeeds TargetAsObdInfoServiceNeeds
        {
            get
            {
                return this.Target as ObdInfoServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets OBD_MONITOR_SERVICE_NEEDS only if the earlier capability test did not
        /// match.
        /// </summary>
        public ObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds
        {
            get
            {
                return this.Target as ObdMonitorServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after the capability test; passing it yields DIAGNOSTIC_CAPABILITY_ELEMENT rather
        /// than OBD_PID_SERVICE_NEEDS.
        /// </summary>
        public ObdPidServiceNeeds TargetAsObdPidServiceNeeds
        {
            get
            {
                return this.Target as ObdPidServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets OBD_RATIO_SERVICE_NEEDS only if no earlier test, such as the capability
        /// test, matched.
        /// </summary>
        public ObdRatioServiceNeeds TargetAsObdRatioServiceNeeds
        {
            get
            {
                return this.Target as ObdRatioServiceNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingConstraint, so assignment keeps OFFSET_TIMING_CONSTRAINT.
        /// </summary>
        public OffsetTimingConstraint TargetAsOffsetTimingConstraint
        {
            get
            {
                return this.Target as OffsetTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IRteEvent, so assignment keeps OPERATION_INVOKED_EVENT.
        /// </summary>
        public OperationInvokedEvent TargetAsOperationInvokedEvent
        {
            get
            {
                return this.Target as OperationInvokedEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets PARAMETER_ACCESS unless an earlier test matched.
        /// </summary>
        public ParameterAccess TargetAsParameterAccess
        {
            get
            {
                return this.Target as ParameterAccess;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after both data prototype tests; passing either gives that tag, and this getter
        /// still returns the object.
        /// </summary>
        public ParameterDataPrototype TargetAsParameterDataPrototype
        {
            get
            {
                return this.Target as ParameterDataPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IPortInterface but after IPackageableElement; passing the latter gives
        /// PACKAGEABLE_ELEMENT, otherwise PARAMETER_INTERFACE.
        /// </summary>
        public ParameterInterface TargetAsParameterInterface
        {
            get
            {
                return this.Target as ParameterInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtomicSwComponentType and IPackageableElement; the first of them it passes
        /// decides Dest, and reading is unaffected.
        /// </summary>
        public ParameterSwComponentType TargetAsParameterSwComponentType
        {
            get
            {
                return this.Target as ParameterSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets PDUR_I_PDU_GROUP, written PDUR-I-PDU-GROUP, unless an earlier test
        /// matched.
        /// </summary>
        public PdurIPduGroup TargetAsPdurIPduGroup
        {
            get
            {
                return this.Target as PdurIPduGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets PDU_TO_FRAME_MAPPING unless an earlier test matched.
        /// </summary>
        public PduToFrameMapping TargetAsPduToFrameMapping
        {
            get
            {
                return this.Target as PduToFrameMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets PDU_TRIGGERING; reading returns null under a rejecting tag.
        /// </summary>
        public PduTriggering TargetAsPduTriggering
        {
            get
            {
                return this.Target as PduTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets PER_INSTANCE_MEMORY unless an earlier test matched.
        /// </summary>
        public PerInstanceMemory TargetAsPerInstanceMemory
        {
            get
            {
                return this.Target as PerInstanceMemory;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEventTriggeringConstraint; passing it gives EVENT_TRIGGERING_CONSTRAINT,
        /// and this getter still returns the object.
        /// </summary>
        public PeriodicEventTriggering TargetAsPeriodicEventTriggering
        {
            get
            {
                return this.Target as PeriodicEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets PHYSICAL_DIMENSION unless an earlier test matched.
        /// </summary>
        public PhysicalDimension TargetAsPhysicalDimension
        {
            get
            {
                return this.Target as PhysicalDimension;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets PORT_GROUP; reading goes through Dest's cast.
        /// </summary>
        public PortGroup TargetAsPortGroup
        {
            get
            {
                return this.Target as PortGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement; passing it gives PACKAGEABLE_ELEMENT instead of
        /// PORT_INTERFACE_MAPPING_SET.
        /// </summary>
        public PortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            get
            {
                return this.Target as PortInterfaceMappingSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtpBlueprint and IPortPrototype; the first one it passes decides Dest, and
        /// reading is unaffected.
        /// </summary>
        public PortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get
            {
                return this.Target as PortPrototypeBlueprint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement; passing it gives PACKAGEABLE_ELEMENT rather than
        /// POST_BUILD_VARIANT_CRITERION.
        /// </summary>
        public PostBuildVariantCriterion TargetAsPostBuildVariantCriterion
        {
            get
            {
                return this.Target as PostBuildVariantCriterion;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets POST_BUILD_VARIANT_CRITERION_VALUE_SET only if no earlier test, such as
        /// IPackageableElement, matched.
        /// </summary>
        public PostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
        {
            get
            {
                return this.Target as PostBuildVariantCriterionValueSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPortPrototype; passing it yields PORT_PROTOTYPE, and this getter still
        /// returns the object.
        /// </summary>
        public PPortPrototype TargetAsPPortPrototype
        {
            get
            {
                return this.Target as PPortPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets PREDEFINED_VARIANT only if no earlier test matched.
        /// </summary>
        public PredefinedVariant TargetAsPredefinedVariant
        {
            get
            {
                return this.Target as PredefinedVariant;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets RESOURCE_CONSUMPTION unless an earlier test matched.
        /// </summary>
        public ResourceConsumption TargetAsResourceConsumption
        {
            get
            {
                return this.Target as ResourceConsumption;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets ROOT_SW_COMPOSITION_PROTOTYPE, written ROOT-SW-COMPOSITION-PROTOTYPE.
        /// </summary>
        public RootSwCompositionPrototype TargetAsRootSwCompositionPrototype
        {
            get
            {
                return this.Target as RootSwCompositionPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IHeapUsage; passing it gives HEAP_USAGE instead of
        /// ROUGH_ESTIMATE_HEAP_USAGE.
        /// </summary>
        public RoughEstimateHeapUsage TargetAsRoughEstimateHeapUsage
        {
            get
            {
                return this.Target as RoughEstimateHeapUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IExecutionTime; passing it yields EXECUTION_TIME, with reading unaffected.
        /// </summary>
        public RoughEstimateOfExecutionTime TargetAsRoughEstimateOfExecutionTime
        {
            get
            {
                return this.Target as RoughEstimateOfExecutionTime;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before IStackUsage, so assignment keeps ROUGH_ESTIMATE_STACK_USAGE unless an even
        /// earlier test matched.
        /// </summary>
        public RoughEstimateStackUsage TargetAsRoughEstimateStackUsage
        {
            get
            {
                return this.Target as RoughEstimateStackUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPortPrototype; passing it gives PORT_PROTOTYPE, and this getter still
        /// returns the object.
        /// </summary>
        public RPortPrototype TargetAsRPortPrototype
        {
            get
            {
                return this.Target as RPortPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IExecutableEntity; passing it gives EXECUTABLE_ENTITY instead of
        /// RUNNABLE_ENTITY.
        /// </summary>
        public RunnableEntity TargetAsRunnableEntity
        {
            get
            {
                return this.Target as RunnableEntity;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement and IPortInterface; the first one passed decides Dest,
        /// and reading is unaffected.
        /// </summary>
        public SenderReceiverInterface TargetAsSenderReceiverInterface
        {
            get
            {
                return this.Target as SenderReceiverInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IAtomicSwComponentType; passing it gives ATOMIC_SW_COMPONENT_TYPE, and this
        /// getter still returns the object.
        /// </summary>
        public SensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            get
            {
                return this.Target as SensorActuatorSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position after the atomic component test; an earlier match decides Dest.
        /// </summary>
        public ServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            get
            {
                return this.Target as ServiceProxySwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SERVICE_SW_COMPONENT_TYPE only if the atomic component test and other
        /// earlier tests did not match.
        /// </summary>
        public ServiceSwComponentType TargetAsServiceSwComponentType
        {
            get
            {
                return this.Target as ServiceSwComponentType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IExecutionTime; passing it yields EXECUTION_TIME instead of
        /// SIMULATED_EXECUTION_TIME.
        /// </summary>
        public SimulatedExecutionTime TargetAsSimulatedExecutionTime
        {
            get
            {
                return this.Target as SimulatedExecutionTime;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SOCKET_ADDRESS unless an earlier test matched.
        /// </summary>
        public SocketAddress TargetAsSocketAddress
        {
            get
            {
                return this.Target as SocketAddress;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IEventTriggeringConstraint; passing it gives EVENT_TRIGGERING_CONSTRAINT,
        /// and this getter still returns the object.
        /// </summary>
        public SporadicEventTriggering TargetAsSporadicEventTriggering
        {
            get
            {
                return this.Target as SporadicEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; passing it gives that broad tag instead of
        /// SUPERVISED_ENTITY_NEEDS.
        /// </summary>
        public SupervisedEntityNeeds TargetAsSupervisedEntityNeeds
        {
            get
            {
                return this.Target as SupervisedEntityNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement; an earlier match decides Dest, otherwise
        /// SW_ADDR_METHOD.
        /// </summary>
        public SwAddrMethod TargetAsSwAddrMethod
        {
            get
            {
                return this.Target as SwAddrMethod;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SW_AXIS_TYPE unless an earlier test matched.
        /// </summary>
        public SwAxisType TargetAsSwAxisType
        {
            get
            {
                return this.Target as SwAxisType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement; passing it gives PACKAGEABLE_ELEMENT instead of
        /// SW_BASE_TYPE.
        /// </summary>
        public SwBaseType TargetAsSwBaseType
        {
            get
            {
                return this.Target as SwBaseType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SWC_BSW_MAPPING only if no earlier test, such as IPackageableElement,
        /// matched.
        /// </summary>
        public SwcBswMapping TargetAsSwcBswMapping
        {
            get
            {
                return this.Target as SwcBswMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IImplementation; passing it gives IMPLEMENTATION, and this getter still
        /// returns the object.
        /// </summary>
        public SwcImplementation TargetAsSwcImplementation
        {
            get
            {
                return this.Target as SwcImplementation;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IInternalBehavior; passing it yields INTERNAL_BEHAVIOR instead of
        /// SWC_INTERNAL_BEHAVIOR.
        /// </summary>
        public SwcInternalBehavior TargetAsSwcInternalBehavior
        {
            get
            {
                return this.Target as SwcInternalBehavior;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IRteEvent; passing it gives RTE_EVENT, and reading still works through that
        /// cast.
        /// </summary>
        public SwcModeSwitchEvent TargetAsSwcModeSwitchEvent
        {
            get
            {
                return this.Target as SwcModeSwitchEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SW_COMPONENT_PROTOTYPE unless an earlier test matched.
        /// </summary>
        public SwComponentPrototype TargetAsSwComponentPrototype
        {
            get
            {
                return this.Target as SwComponentPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SWC_SERVICE_DEPENDENCY unless an earlier test matched.
        /// </summary>
        public SwcServiceDependency TargetAsSwcServiceDependency
        {
            get
            {
                return this.Target as SwcServiceDependency;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingExtension, so assignment keeps SWC_TIMING.
        /// </summary>
        public SwcTiming TargetAsSwcTiming
        {
            get
            {
                return this.Target as SwcTiming;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SWC_TO_ECU_MAPPING unless an earlier test matched.
        /// </summary>
        public SwcToEcuMapping TargetAsSwcToEcuMapping
        {
            get
            {
                return this.Target as SwcToEcuMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SWC_TO_IMPL_MAPPING; reading goes through Dest's cast.
        /// </summary>
        public SwcToImplMapping TargetAsSwcToImplMapping
        {
            get
            {
                return this.Target as SwcToImplMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SW_GENERIC_AXIS_PARAM_TYPE unless an earlier test matched.
        /// </summary>
        public SwGenericAxisParamType TargetAsSwGenericAxisParamType
        {
            get
            {
                return this.Target as SwGenericAxisParamType;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SW_RECORD_LAYOUT unless an earlier test caught it.
        /// </summary>
        public SwRecordLayout TargetAsSwRecordLayout
        {
            get
            {
                return this.Target as SwRecordLayout;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SW_SERVICE_ARG, written SW-SERVICE-ARG.
        /// </summary>
        public SwServiceArg TargetAsSwServiceArg
        {
            get
            {
                return this.Target as SwServiceArg;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SW_SYSTEMCONST unless an earlier test, such as IPackageableElement,
        /// matched.
        /// </summary>
        public SwSystemconst TargetAsSwSystemconst
        {
            get
            {
                return this.Target as SwSystemconst;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SW_SYSTEMCONSTANT_VALUE_SET unless an earlier test matched.
        /// </summary>
        public SwSystemconstantValueSet TargetAsSwSystemconstantValueSet
        {
            get
            {
                return this.Target as SwSystemconstantValueSet;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingConstraint, so assignment keeps SYNCHRONIZATION_TIMING_CONSTRAINT.
        /// </summary>
        public SynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint
        {
            get
            {
                return this.Target as SynchronizationTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IServerCallPoint; passing it gives SERVER_CALL_POINT, and this getter still
        /// returns the object.
        /// </summary>
        public SynchronousServerCallPoint TargetAsSynchronousServerCallPoint
        {
            get
            {
                return this.Target as SynchronousServerCallPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IDiagnosticCapabilityElement; passing it gives that broad tag instead of
        /// SYNC_TIME_BASE_MGR_USER_NEEDS.
        /// </summary>
        public SyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds
        {
            get
            {
                return this.Target as SyncTimeBaseMgrUserNeeds;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The ArSystem class is paired with the SYSTEM tag. Assignment sets SYSTEM unless an
        /// earlier test, such as IPackageableElement, matched.
        /// </summary>
        public ArSystem TargetAsArSystem
        {
            get
            {
                return this.Target as ArSystem;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SYSTEM_MAPPING unless an earlier test matched.
        /// </summary>
        public SystemMapping TargetAsSystemMapping
        {
            get
            {
                return this.Target as SystemMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets SYSTEM_SIGNAL; reading returns null under a rejecting tag.
        /// </summary>
        public SystemSignal TargetAsSystemSignal
        {
            get
            {
                return this.Target as SystemSignal;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets SYSTEM_SIGNAL_GROUP unless an earlier test matched.
        /// </summary>
        public SystemSignalGroup TargetAsSystemSignalGroup
        {
            get
            {
                return this.Target as SystemSignalGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITimingExtension, so assignment keeps SYSTEM_TIMING.
        /// </summary>
        public SystemTiming TargetAsSystemTiming
        {
            get
            {
                return this.Target as SystemTiming;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITdEventBsw; passing it gives TD_EVENT_BSW, and this getter still returns
        /// the object.
        /// </summary>
        public TdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
        {
            get
            {
                return this.Target as TdEventBswInternalBehavior;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position after ITdEventBsw; an earlier match decides Dest.
        /// </summary>
        public TdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
        {
            get
            {
                return this.Target as TdEventBswModeDeclaration;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets TD_EVENT_BSW_MODULE only if ITdEventBsw and earlier tests did not match.
        /// </summary>
        public TdEventBswModule TargetAsTdEventBswModule
        {
            get
            {
                return this.Target as TdEventBswModule;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets TD_EVENT_COMPLEX unless an earlier test matched.
        /// </summary>
        public TdEventComplex TargetAsTdEventComplex
        {
            get
            {
                return this.Target as TdEventComplex;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITdEventCom; passing it gives TD_EVENT_COM, and reading still works.
        /// </summary>
        public TdEventFrame TargetAsTdEventFrame
        {
            get
            {
                return this.Target as TdEventFrame;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITdEventCycleStart; passing it yields TD_EVENT_CYCLE_START instead of
        /// TD_EVENT_FR_CLUSTER_CYCLE_START.
        /// </summary>
        public TdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
        {
            get
            {
                return this.Target as TdEventFrClusterCycleStart;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITdEventCom; passing it gives TD_EVENT_COM rather than TD_EVENT_I_PDU.
        /// </summary>
        public TdEventIPdu TargetAsTdEventIPdu
        {
            get
            {
                return this.Target as TdEventIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Same position after ITdEventCom; an earlier match decides Dest.
        /// </summary>
        public TdEventISignal TargetAsTdEventISignal
        {
            get
            {
                return this.Target as TdEventISignal;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITdEventVfb, so assignment keeps TD_EVENT_MODE_DECLARATION unless an even
        /// earlier test matched.
        /// </summary>
        public TdEventModeDeclaration TargetAsTdEventModeDeclaration
        {
            get
            {
                return this.Target as TdEventModeDeclaration;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITdEventVfb, so assignment sets TD_EVENT_OPERATION unless an earlier test
        /// matched.
        /// </summary>
        public TdEventOperation TargetAsTdEventOperation
        {
            get
            {
                return this.Target as TdEventOperation;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets TD_EVENT_SWC_INTERNAL_BEHAVIOR unless an earlier test matched.
        /// </summary>
        public TdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
        {
            get
            {
                return this.Target as TdEventSwcInternalBehavior;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITdEventCycleStart; passing it gives TD_EVENT_CYCLE_START, and this getter
        /// still returns the object.
        /// </summary>
        public TdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
        {
            get
            {
                return this.Target as TdEventTtCanCycleStart;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested before ITdEventVfb, so assignment keeps TD_EVENT_VARIABLE_DATA_PROTOTYPE unless
        /// an earlier test matched.
        /// </summary>
        public TdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
        {
            get
            {
                return this.Target as TdEventVariableDataPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITimingDescriptionEvent; passing it gives TIMING_DESCRIPTION_EVENT instead
        /// of TIMING_DESCRIPTION_EVENT_CHAIN.
        /// </summary>
        public TimingDescriptionEventChain TargetAsTimingDescriptionEventChain
        {
            get
            {
                return this.Target as TimingDescriptionEventChain;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IRteEvent; passing it gives RTE_EVENT, and reading still works through that
        /// cast.
        /// </summary>
        public TimingEvent TargetAsTimingEvent
        {
            get
            {
                return this.Target as TimingEvent;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets TOPIC_1, written TOPIC-1, unless an earlier test matched.
        /// </summary>
        public Topic1 TargetAsTopic1
        {
            get
            {
                return this.Target as Topic1;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets TP_ADDRESS unless an earlier test matched.
        /// </summary>
        public TpAddress TargetAsTpAddress
        {
            get
            {
                return this.Target as TpAddress;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets TRIGGER; reading returns null under a rejecting tag.
        /// </summary>
        public Trigger TargetAsTrigger
        {
            get
            {
                return this.Target as Trigger;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPackageableElement and IPortInterface; the first one passed decides Dest.
        /// </summary>
        public TriggerInterface TargetAsTriggerInterface
        {
            get
            {
                return this.Target as TriggerInterface;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets TRIGGER_INTERFACE_MAPPING unless an earlier test matched.
        /// </summary>
        public TriggerInterfaceMapping TargetAsTriggerInterfaceMapping
        {
            get
            {
                return this.Target as TriggerInterfaceMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets TTCAN_CLUSTER unless an earlier test matched.
        /// </summary>
        public TtcanCluster TargetAsTtcanCluster
        {
            get
            {
                return this.Target as TtcanCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ICommunicationConnector; passing it gives COMMUNICATION_CONNECTOR, and this
        /// getter still returns the object.
        /// </summary>
        public TtcanCommunicationConnector TargetAsTtcanCommunicationConnector
        {
            get
            {
                return this.Target as TtcanCommunicationConnector;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets TTCAN_COMMUNICATION_CONTROLLER unless an earlier test matched.
        /// </summary>
        public TtcanCommunicationController TargetAsTtcanCommunicationController
        {
            get
            {
                return this.Target as TtcanCommunicationController;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPhysicalChannel; passing it yields PHYSICAL_CHANNEL instead of
        /// TTCAN_PHYSICAL_CHANNEL.
        /// </summary>
        public TtcanPhysicalChannel TargetAsTtcanPhysicalChannel
        {
            get
            {
                return this.Target as TtcanPhysicalChannel;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after INmCluster; passing it gives NM_CLUSTER, and reading still works.
        /// </summary>
        public UdpNmCluster TargetAsUdpNmCluster
        {
            get
            {
                return this.Target as UdpNmCluster;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after INmNode; passing it gives NM_NODE instead of UDP_NM_NODE.
        /// </summary>
        public UdpNmNode TargetAsUdpNmNode
        {
            get
            {
                return this.Target as UdpNmNode;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets UNIT only if no earlier test, such as IPackageableElement, matched.
        /// </summary>
        public Unit TargetAsUnit
        {
            get
            {
                return this.Target as Unit;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets UNIT_GROUP unless an earlier test matched.
        /// </summary>
        public UnitGroup TargetAsUnitGroup
        {
            get
            {
                return this.Target as UnitGroup;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; passing it gives I_PDU, and this getter still returns the object.
        /// </summary>
        public UserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get
            {
                return this.Target as UserDefinedIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; passing it yields I_PDU rather than USER_DEFINED_PDU.
        /// </summary>
        public UserDefinedPdu TargetAsUserDefinedPdu
        {
            get
            {
                return this.Target as UserDefinedPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets VARIABLE_ACCESS unless an earlier test matched.
        /// </summary>
        public VariableAccess TargetAsVariableAccess
        {
            get
            {
                return this.Target as VariableAccess;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets VARIABLE_AND_PARAMETER_INTERFACE_MAPPING unless an earlier test matched.
        /// </summary>
        public VariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
        {
            get
            {
                return this.Target as VariableAndParameterInterfaceMapping;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after both data prototype tests; passing either gives that tag, and reading is
        /// unaffected.
        /// </summary>
        public VariableDataPrototype TargetAsVariableDataPrototype
        {
            get
            {
                return this.Target as VariableDataPrototype;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assigning one sets VARIATION_POINT_PROXY unless an earlier test matched.
        /// </summary>
        public VariationPointProxy TargetAsVariationPointProxy
        {
            get
            {
                return this.Target as VariationPointProxy;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after ITimingExtension; passing it gives TIMING_EXTENSION instead of VFB_TIMING.
        /// </summary>
        public VfbTiming TargetAsVfbTiming
        {
            get
            {
                return this.Target as VfbTiming;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Assignment sets WAIT_POINT unless an earlier test matched.
        /// </summary>
        public WaitPoint TargetAsWaitPoint
        {
            get
            {
                return this.Target as WaitPoint;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IHeapUsage; passing it gives HEAP_USAGE, and this getter still returns the
        /// object.
        /// </summary>
        public WorstCaseHeapUsage TargetAsWorstCaseHeapUsage
        {
            get
            {
                return this.Target as WorstCaseHeapUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IStackUsage; passing it yields STACK_USAGE instead of
        /// WORST_CASE_STACK_USAGE.
        /// </summary>
        public WorstCaseStackUsage TargetAsWorstCaseStackUsage
        {
            get
            {
                return this.Target as WorstCaseStackUsage;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Tested after IPdu; an XcpPdu passing it is tagged I_PDU, and reading still works through
        /// the IPdu cast.
        /// </summary>
        public XcpPdu TargetAsXcpPdu
        {
            get
            {
                return this.Target as XcpPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// Runs base.WriteAsXml first, then adds BASE and INDEX when they are set, DEST always, and
        /// finally the path as text. The text must come last, because XmlWriter accepts attributes
        /// only before an element's content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A null Base is skipped entirely rather than written as an attribute.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            // INDEX follows the same rule as BASE: written only when it is not null.
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is written on every call, even when no target has been set, so it then carries
            // Dest's default tag.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML uses hyphens, so CAN_FRAME is written as
            // CAN-FRAME and J_1939_TP_NODE as J-1939-TP-NODE; ReadFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // TargetPath becomes the element's text content, which ReadFromXml later reads back
            // from the single text node.
            xmlWriter.WriteString(this.TargetPath);
        }
        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes, then the
        /// optional text, and finishes on the end tag, or returns while still on the start tag when
        /// the element is self-closing.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Walks every attribute; names other than S, T, BASE, INDEX and DEST fail all tests
            // and are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                    continue;
                }
                // Only DEST touches the type tag; reading it does not change TargetAsReferrable.
                if (xmlReader.LocalName == "DEST")
                {
                    // Hyphens go back to underscores before Enum.Parse, so DEST="CAN-FRAME" gives
                    // CAN_FRAME. Enum.Parse is case-sensitive here and throws ArgumentException on
                    // a name the enum lacks, so an unknown DEST ends the whole read.
                    this.Dest = (IdentifiableSubtypesEnum)Enum.Parse(typeof(IdentifiableSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                    continue;
                }
            }
            // MoveToNextAttribute leaves the reader on the last attribute; this returns it to the
            // element node so IsEmptyElement and Read act on the element.
            xmlReader.MoveToElement();
            // A self-closing element has no text and no end tag to consume, so TargetPath keeps
            // whatever value it had.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps from the start tag to its first child. For an open-and-close pair with nothing
            // between, this is already the end tag, and TargetPath stays unchanged.
            xmlReader.Read();
            // Only a text node is taken as the path. ReadContentAsString consumes it and leaves
            // the reader on the next node, normally the end tag. IsEmptyElement applies only to
            // elements, so for a text node this test is settled by the node type.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // After the text, or straight after the start tag when there was none, the reader must
            // sit on the end tag. A child element, comment or CDATA section instead goes to the
            // format error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // What happens to the error is decided by the helper; this method simply ends
                // after the call.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
