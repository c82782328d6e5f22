/*
 * Defines the integer enumerations of the V403 model. Some are plain value sets, such as
 * alignment, argument direction, byte order and CAN addressing. The many SubtypesEnum types each
 * list a type name together with other upper-case names. Only the first member of each enum has an
 * explicit value, 0, so every value is its position in the list and default(T) of each enum is its
 * first member. The same member name recurs across enums at different positions, so a value must
 * move from one enum to another by name, not by integer cast.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    #region AlignEnum

    /// <summary>
    /// Values follow declaration order: CENTER 0, JUSTIFY 1, LEFT 2, RIGHT 3, so an unassigned
    /// AlignEnum field reads as CENTER.
    /// </summary>
    public enum AlignEnum
    {
        CENTER = 0,
        JUSTIFY,
        LEFT,
        RIGHT
    }

    #endregion // AlignEnum

    #region ApplicationArrayElementSubtypesEnum

    /// <summary>
    /// A one-member enum: its only name is 0, so default and the named value coincide, and any
    /// other integer cast into it is not a defined member, for which Enum.IsDefined returns false.
    /// </summary>
    public enum ApplicationArrayElementSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT = 0
    }

    #endregion // ApplicationArrayElementSubtypesEnum

    #region ApplicationCompositeElementDataPrototypeSubtypesEnum

    /// <summary>
    /// APPLICATION_RECORD_ELEMENT is 2 here but 0 in ApplicationRecordElementSubtypesEnum, which
    /// lists only that name.
    /// </summary>
    public enum ApplicationCompositeElementDataPrototypeSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT = 0,
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        APPLICATION_RECORD_ELEMENT
    }

    #endregion // ApplicationCompositeElementDataPrototypeSubtypesEnum

    #region ApplicationDataTypeSubtypesEnum
    
    /// <summary>
    /// APPLICATION_DATA_TYPE is 2 here, 3 in AtpBlueprintSubtypesEnum and 4 in
    /// CollectableElementSubtypesEnum; casting the value 2 from here into AtpBlueprintSubtypesEnum
    /// gives APPLICATION_COMPOSITE_DATA_TYPE instead.
    /// </summary>
    public enum ApplicationDataTypeSubtypesEnum
    {
        APPLICATION_ARRAY_DATA_TYPE = 0,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE
    }

    #endregion // ApplicationDataTypeSubtypesEnum

    #region ApplicationErrorSubtypesEnum

    public enum ApplicationErrorSubtypesEnum
    {
        APPLICATION_ERROR = 0
    }
    
    #endregion // ApplicationErrorSubtypesEnum

    #region ApplicationPrimitiveDataTypeSubtypesEnum

    public enum ApplicationPrimitiveDataTypeSubtypesEnum
    {
        APPLICATION_PRIMITIVE_DATA_TYPE = 0
    }

    #endregion // ApplicationPrimitiveDataTypeSubtypesEnum

    #region ApplicationRecordElementSubtypesEnum

    public enum ApplicationRecordElementSubtypesEnum
    {
        APPLICATION_RECORD_ELEMENT = 0
    }

    #endregion // ApplicationRecordElementSubtypesEnum

    #region ArPackageSubtypesEnum

    public enum ArPackageSubtypesEnum
    {
        AR_PACKAGE = 0
    }

    #endregion // ArPackageSubtypesEnum

    #region AreaEnumNohref

    /// <summary>
    /// Having one member, a field of this type always holds NOHREF unless a cast puts another
    /// integer in it, so the field alone cannot tell an unset value from NOHREF.
    /// </summary>
    public enum AreaEnumNohref
    {
        NOHREF = 0
    }

    #endregion // AreaEnumNohref

    #region AreaEnumShape

    /// <summary>
    /// CIRCLE 0, DEFAULT 1, POLY 2, RECT 3: the member named DEFAULT is not the type's default
    /// value; default(AreaEnumShape) is CIRCLE.
    /// </summary>
    public enum AreaEnumShape
    {
        CIRCLE = 0,
        DEFAULT,
        POLY,
        RECT
    }

    #endregion // AreaEnumShape

    #region ArgumentDataPrototypeSubtypesEnum

    public enum ArgumentDataPrototypeSubtypesEnum
    {
        ARGUMENT_DATA_PROTOTYPE = 0
    }

    #endregion // ArgumentDataPrototypeSubtypesEnum

    #region ArgumentDirectionEnum

    /// <summary>
    /// IN 0, INOUT 1, OUT 2. OUT is 2 here but 1 in CommunicationDirectionType, while IN is 0 in
    /// both, so an integer cast between the two is right only for IN.
    /// </summary>
    public enum ArgumentDirectionEnum
    {
        IN = 0,
        INOUT,
        OUT
    }

    #endregion // ArgumentDirectionEnum

    #region ArraySizeSemanticsEnum

    /// <summary>
    /// FIXED_SIZE is 0 and is therefore what an unassigned field of this type holds.
    /// </summary>
    public enum ArraySizeSemanticsEnum
    {
        FIXED_SIZE = 0,
        VARIABLE_SIZE
    }
    
    #endregion // ArraySizeSemanticsEnum

    #region AsynchronousServerCallPointSubtypesEnum

    public enum AsynchronousServerCallPointSubtypesEnum
    {
        ASYNCHRONOUS_SERVER_CALL_POINT = 0
    }
    
    #endregion // AsynchronousServerCallPointSubtypesEnum

    #region AsynchronousServerCallResultPointSubtypesEnum

    public enum AsynchronousServerCallResultPointSubtypesEnum
    {
        ASYNCHRONOUS_SERVER_CALL_RESULT_POINT = 0
    }

    #endregion // AsynchronousServerCallResultPointSubtypesEnum

    #region AtomicSwComponentTypeSubtypesEnum

    /// <summary>
    /// ATOMIC_SW_COMPONENT_TYPE sits at 1 among the other names. Inserting a name anywhere but the
    /// end renumbers every later member; for example, a new name placed before
    /// SERVICE_SW_COMPONENT_TYPE moves it from 7 to 8.
    /// </summary>
    public enum AtomicSwComponentTypeSubtypesEnum
    {
        APPLICATION_SW_COMPONENT_TYPE = 0,
        ATOMIC_SW_COMPONENT_TYPE,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE
    }

    #endregion // AtomicSwComponentTypeSubtypesEnum

    #region AtpBlueprintSubtypesEnum

    /// <summary>
    /// 39 names with values 0 to 38: ALIAS_NAME_SET is 0, ATP_BLUEPRINT is 9 and TRIGGER_INTERFACE
    /// is 38.
    /// </summary>
    public enum AtpBlueprintSubtypesEnum
    {
        ALIAS_NAME_SET = 0,
        APPLICATION_ARRAY_DATA_TYPE,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_SW_COMPONENT_TYPE,
        AR_PACKAGE,
        ATOMIC_SW_COMPONENT_TYPE,
        ATP_BLUEPRINT,
        BSW_MODULE_DESCRIPTION,
        BSW_MODULE_ENTRY,
        CLIENT_SERVER_INTERFACE,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        COMPU_METHOD,
        DATA_CONSTR,
        DATA_INTERFACE,
        DATA_TYPE_MAPPING_SET,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        ECUC_DEFINITION_COLLECTION,
        ECUC_MODULE_DEF,
        FLAT_MAP,
        IMPLEMENTATION_DATA_TYPE,
        MODE_DECLARATION_GROUP,
        MODE_SWITCH_INTERFACE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        NV_DATA_INTERFACE,
        PARAMETER_INTERFACE,
        PARAMETER_SW_COMPONENT_TYPE,
        PORT_INTERFACE,
        PORT_PROTOTYPE_BLUEPRINT,
        SENDER_RECEIVER_INTERFACE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        SW_BASE_TYPE,
        SW_COMPONENT_TYPE,
        TRIGGER_INTERFACE
    }

    #endregion // AtpBlueprintSubtypesEnum

    #region AtpBlueprintableSubtypesEnum

    /// <summary>
    /// Matches AtpBlueprintSubtypesEnum value for value up to PORT_INTERFACE at 30, with
    /// ATP_BLUEPRINTABLE where that enum has ATP_BLUEPRINT at 9. After that, PORT_PROTOTYPE,
    /// P_PORT_PROTOTYPE and R_PORT_PROTOTYPE replace PORT_PROTOTYPE_BLUEPRINT, so
    /// SENDER_RECEIVER_INTERFACE is 34 here but 32 there.
    /// </summary>
    public enum AtpBlueprintableSubtypesEnum
    {
        ALIAS_NAME_SET = 0,
        APPLICATION_ARRAY_DATA_TYPE,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_SW_COMPONENT_TYPE,
        AR_PACKAGE,
        ATOMIC_SW_COMPONENT_TYPE,
        ATP_BLUEPRINTABLE,
        BSW_MODULE_DESCRIPTION,
        BSW_MODULE_ENTRY,
        CLIENT_SERVER_INTERFACE,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        COMPU_METHOD,
        DATA_CONSTR,
        DATA_INTERFACE,
        DATA_TYPE_MAPPING_SET,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        ECUC_DEFINITION_COLLECTION,
        ECUC_MODULE_DEF,
        FLAT_MAP,
        IMPLEMENTATION_DATA_TYPE,
        MODE_DECLARATION_GROUP,
        MODE_SWITCH_INTERFACE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        NV_DATA_INTERFACE,
        PARAMETER_INTERFACE,
        PARAMETER_SW_COMPONENT_TYPE,
        PORT_INTERFACE,
        PORT_PROTOTYPE,
        P_PORT_PROTOTYPE,
        R_PORT_PROTOTYPE,
        SENDER_RECEIVER_INTERFACE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        SW_BASE_TYPE,
        SW_COMPONENT_TYPE,
        TRIGGER_INTERFACE
    }

    #endregion // AtpBlueprintableSubtypesEnum

    #region AtpClassifierSubtypesEnum

    /// <summary>
    /// Values are list positions from 0 to 59. SW_COMPONENT_TYPE is 53, SW_CONNECTOR 54 and
    /// SWC_SERVICE_DEPENDENCY 55, placed after SW_CONNECTOR although other SWC_ names come before
    /// SW_COMPONENT_TYPE.
    /// </summary>
    public enum AtpClassifierSubtypesEnum
    {
        APPLICATION_ARRAY_DATA_TYPE = 0,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_SW_COMPONENT_TYPE,
        ASSEMBLY_SW_CONNECTOR,
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        ATOMIC_SW_COMPONENT_TYPE,
        ATP_CLASSIFIER,
        ATP_STRUCTURE_ELEMENT,
        ATP_TYPE,
        AUTOSAR_DATA_TYPE,
        BACKGROUND_EVENT,
        BSW_INTERNAL_BEHAVIOR,
        BSW_MODULE_DESCRIPTION,
        CLIENT_SERVER_INTERFACE,
        CLIENT_SERVER_OPERATION,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        DATA_INTERFACE,
        DATA_RECEIVED_EVENT,
        DATA_RECEIVE_ERROR_EVENT,
        DATA_SEND_COMPLETED_EVENT,
        DATA_WRITE_COMPLETED_EVENT,
        DELEGATION_SW_CONNECTOR,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        IMPLEMENTATION_DATA_TYPE,
        INTERNAL_BEHAVIOR,
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        MODE_DECLARATION,
        MODE_DECLARATION_GROUP,
        MODE_SWITCHED_ACK_EVENT,
        MODE_SWITCH_INTERFACE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        NV_DATA_INTERFACE,
        OPERATION_INVOKED_EVENT,
        PARAMETER_INTERFACE,
        PARAMETER_SW_COMPONENT_TYPE,
        PER_INSTANCE_MEMORY,
        PORT_GROUP,
        PORT_INTERFACE,
        PORT_PROTOTYPE_BLUEPRINT,
        RTE_EVENT,
        RUNNABLE_ENTITY,
        SENDER_RECEIVER_INTERFACE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        SWC_BSW_MAPPING,
        SWC_INTERNAL_BEHAVIOR,
        SWC_MODE_SWITCH_EVENT,
        SW_COMPONENT_TYPE,
        SW_CONNECTOR,
        SWC_SERVICE_DEPENDENCY,
        SYSTEM,
        TIMING_EVENT,
        TRIGGER,
        TRIGGER_INTERFACE
    }

    #endregion // AtpClassifierSubtypesEnum

    #region AtpFeatureSubtypesEnum

    /// <summary>
    /// Values run from 0 to 46 with VARIABLE_DATA_PROTOTYPE last. RUNNABLE_ENTITY is 36 here but 45
    /// in AtpClassifierSubtypesEnum.
    /// </summary>
    public enum AtpFeatureSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT = 0,
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        APPLICATION_RECORD_ELEMENT,
        ARGUMENT_DATA_PROTOTYPE,
        ASSEMBLY_SW_CONNECTOR,
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        ATP_FEATURE,
        ATP_PROTOTYPE,
        ATP_STRUCTURE_ELEMENT,
        AUTOSAR_DATA_PROTOTYPE,
        BACKGROUND_EVENT,
        BSW_INTERNAL_BEHAVIOR,
        BSW_MODULE_DESCRIPTION,
        CLIENT_SERVER_OPERATION,
        DATA_PROTOTYPE,
        DATA_RECEIVED_EVENT,
        DATA_RECEIVE_ERROR_EVENT,
        DATA_SEND_COMPLETED_EVENT,
        DATA_WRITE_COMPLETED_EVENT,
        DELEGATION_SW_CONNECTOR,
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        INTERNAL_BEHAVIOR,
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        MODE_DECLARATION,
        MODE_DECLARATION_GROUP_PROTOTYPE,
        MODE_SWITCHED_ACK_EVENT,
        OPERATION_INVOKED_EVENT,
        PARAMETER_DATA_PROTOTYPE,
        PER_INSTANCE_MEMORY,
        PORT_GROUP,
        PORT_PROTOTYPE,
        PORT_PROTOTYPE_BLUEPRINT,
        P_PORT_PROTOTYPE,
        ROOT_SW_COMPOSITION_PROTOTYPE,
        R_PORT_PROTOTYPE,
        RTE_EVENT,
        RUNNABLE_ENTITY,
        SWC_BSW_MAPPING,
        SWC_INTERNAL_BEHAVIOR,
        SWC_MODE_SWITCH_EVENT,
        SW_COMPONENT_PROTOTYPE,
        SW_CONNECTOR,
        SWC_SERVICE_DEPENDENCY,
        SYSTEM,
        TIMING_EVENT,
        TRIGGER,
        VARIABLE_DATA_PROTOTYPE
    }

    #endregion // AtpFeatureSubtypesEnum

    #region AtpPrototypeSubtypesEnum

    /// <summary>
    /// PORT_PROTOTYPE is 9 here, 30 in AtpFeatureSubtypesEnum and 31 in
    /// AtpBlueprintableSubtypesEnum, so each of these enums needs its own mapping from names.
    /// </summary>
    public enum AtpPrototypeSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT = 0,
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        APPLICATION_RECORD_ELEMENT,
        ARGUMENT_DATA_PROTOTYPE,
        ATP_PROTOTYPE,
        AUTOSAR_DATA_PROTOTYPE,
        DATA_PROTOTYPE,
        MODE_DECLARATION_GROUP_PROTOTYPE,
        PARAMETER_DATA_PROTOTYPE,
        PORT_PROTOTYPE,
        P_PORT_PROTOTYPE,
        ROOT_SW_COMPOSITION_PROTOTYPE,
        R_PORT_PROTOTYPE,
        SW_COMPONENT_PROTOTYPE,
        VARIABLE_DATA_PROTOTYPE
    }

    #endregion // AtpPrototypeSubtypesEnum

    #region AtpTypeSubtypesEnum

    /// <summary>
    /// 28 names with values 0 to 27. AUTOSAR_DATA_TYPE is 8 here and 5 in
    /// AutosarDataTypeSubtypesEnum.
    /// </summary>
    public enum AtpTypeSubtypesEnum
    {
        APPLICATION_ARRAY_DATA_TYPE = 0,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_SW_COMPONENT_TYPE,
        ATOMIC_SW_COMPONENT_TYPE,
        ATP_TYPE,
        AUTOSAR_DATA_TYPE,
        CLIENT_SERVER_INTERFACE,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        DATA_INTERFACE,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        IMPLEMENTATION_DATA_TYPE,
        MODE_DECLARATION_GROUP,
        MODE_SWITCH_INTERFACE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        NV_DATA_INTERFACE,
        PARAMETER_INTERFACE,
        PARAMETER_SW_COMPONENT_TYPE,
        PORT_INTERFACE,
        SENDER_RECEIVER_INTERFACE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        SW_COMPONENT_TYPE,
        TRIGGER_INTERFACE
    }

    #endregion // AtpTypeSubtypesEnum

    #region AutosarDataPrototypeSubtypesEnum

    /// <summary>
    /// ARGUMENT_DATA_PROTOTYPE 0, AUTOSAR_DATA_PROTOTYPE 1, PARAMETER_DATA_PROTOTYPE 2,
    /// VARIABLE_DATA_PROTOTYPE 3.
    /// </summary>
    public enum AutosarDataPrototypeSubtypesEnum
    {
        ARGUMENT_DATA_PROTOTYPE = 0,
        AUTOSAR_DATA_PROTOTYPE,
        PARAMETER_DATA_PROTOTYPE,
        VARIABLE_DATA_PROTOTYPE
    }

    #endregion // AutosarDataPrototypeSubtypesEnum

    #region AutosarDataTypeSubtypesEnum

    /// <summary>
    /// Values follow the written order: CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE 6,
    /// STD_CPP_IMPLEMENTATION_DATA_TYPE 7 and IMPLEMENTATION_DATA_TYPE 8, whatever order the names
    /// would sort into.
    /// </summary>
    public enum AutosarDataTypeSubtypesEnum
    {
        APPLICATION_ARRAY_DATA_TYPE = 0,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        AUTOSAR_DATA_TYPE,
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE,
        STD_CPP_IMPLEMENTATION_DATA_TYPE,
        IMPLEMENTATION_DATA_TYPE
    }

    #endregion // AutosarDataTypeSubtypesEnum

    #region AutosarOperationArgumentInstanceSubtypesEnum

    public enum AutosarOperationArgumentInstanceSubtypesEnum
    {
        AUTOSAR_OPERATION_ARGUMENT_INSTANCE = 0
    }

    #endregion // AutosarOperationArgumentInstanceSubtypesEnum

    #region AutosarVariableInstanceSubtypesEnum

    public enum AutosarVariableInstanceSubtypesEnum
    {
        AUTOSAR_VARIABLE_INSTANCE = 0
    }
    
    #endregion // AutosarVariableInstanceSubtypesEnum

    #region BindingTimeEnum

    /// <summary>
    /// CODE_GENERATION_TIME 0, LINK_TIME 1, PRE_COMPILE_TIME 2, SYSTEM_DESIGN_TIME 3, POST_BUILD 4,
    /// PRE_CONFIGURATION_TIME 5. Comparing two values with &lt; ranks them by this list, not by any
    /// order the names might suggest.
    /// </summary>
    public enum BindingTimeEnum
    {
        CODE_GENERATION_TIME = 0,
        LINK_TIME,
        PRE_COMPILE_TIME,
        SYSTEM_DESIGN_TIME,
        POST_BUILD,
        PRE_CONFIGURATION_TIME,
    }

    #endregion // BindingTimeEnum

    #region BswCallType

    /// <summary>
    /// CALLBACK is 0 and so is the value of an unassigned field.
    /// </summary>
    public enum BswCallType
    {
        CALLBACK = 0,
        INTERRUPT,
        REGULAR,
        SCHEDULED
    }

    #endregion // BswCallType

    #region BswExecutionContext

    /// <summary>
    /// UNSPECIFIED is 4, not 0, so an unassigned field reads as HOOK rather than UNSPECIFIED.
    /// </summary>
    public enum BswExecutionContext
    {
        HOOK = 0,
        INTERRUPT_CAT_1,
        INTERRUPT_CAT_2,
        TASK,
        UNSPECIFIED
    }

    #endregion // BswExecutionContext

    #region BswImplementationSubtypesEnum

    public enum BswImplementationSubtypesEnum
    {
        BSW_IMPLEMENTATION = 0
    }

    #endregion // BswImplementationSubtypesEnum

    #region BswInternalBehaviorSubtypesEnum

    public enum BswInternalBehaviorSubtypesEnum
    {
        BSW_INTERNAL_BEHAVIOR = 0
    }

    #endregion // BswInternalBehaviorSubtypesEnum

    #region BswInternalTriggeringPointSubtypesEnum

    public enum BswInternalTriggeringPointSubtypesEnum
    {
        BSW_INTERNAL_TRIGGERING_POINT = 0
    }
    
    #endregion // BswInternalTriggeringPointSubtypesEnum

    #region BswInterruptCategory

    /// <summary>
    /// CAT_1 is 0 and CAT_2 is 1, while in BswExecutionContext INTERRUPT_CAT_1 is 1 and
    /// INTERRUPT_CAT_2 is 2, so the digit in a name matches the value in neither enum.
    /// </summary>
    public enum BswInterruptCategory
    {
        CAT_1 = 0,
        CAT_2
    }
    
    #endregion // BswInterruptCategory

    #region BswModuleDescriptionSubtypesEnum

    public enum BswModuleDescriptionSubtypesEnum
    {
        BSW_MODULE_DESCRIPTION = 0
    }

    #endregion // BswModuleDescriptionSubtypesEnum

    #region BswModuleEntitySubtypesEnum

    /// <summary>
    /// BSW_SCHEDULABLE_ENTITY is 3 here but 0 in BswSchedulableEntitySubtypesEnum.
    /// </summary>
    public enum BswModuleEntitySubtypesEnum
    {
        BSW_CALLED_ENTITY = 0,
        BSW_INTERRUPT_ENTITY,
        BSW_MODULE_ENTITY,
        BSW_SCHEDULABLE_ENTITY
    }

    #endregion // BswModuleEntitySubtypesEnum

    #region BswModuleEntrySubtypesEnum

    public enum BswModuleEntrySubtypesEnum
    {
        BSW_MODULE_ENTRY = 0
    }

    #endregion // BswModuleEntrySubtypesEnum

    #region BswSchedulableEntitySubtypesEnum

    public enum BswSchedulableEntitySubtypesEnum
    {
        BSW_SCHEDULABLE_ENTITY = 0
    }

    #endregion // BswSchedulableEntitySubtypesEnum

    #region BswSchedulerNamePrefixSubtypesEnum

    public enum BswSchedulerNamePrefixSubtypesEnum
    {
        BSW_SCHEDULER_NAME_PREFIX = 0
    }

    #endregion // BswSchedulerNamePrefixSubtypesEnum

    #region ByteOrderEnum

    /// <summary>
    /// MOST_SIGNIFICANT_BYTE_FIRST 0 is the default, MOST_SIGNIFICANT_BYTE_LAST 1 and OPAQUE 2.
    /// </summary>
    public enum ByteOrderEnum
    {
        MOST_SIGNIFICANT_BYTE_FIRST = 0,
        MOST_SIGNIFICANT_BYTE_LAST,
        OPAQUE
    }

    #endregion // ByteOrderEnum

    #region CalibrationParameterValueSetSubtypesEnum

    public enum CalibrationParameterValueSetSubtypesEnum
    {
        CALIBRATION_PARAMETER_VALUE_SET = 0
    }

    #endregion // CalibrationParameterValueSetSubtypesEnum

    #region CalprmAxisCategoryEnum

    /// <summary>
    /// COM_AXIS 0 is the default; STD_AXIS comes last at 4.
    /// </summary>
    public enum CalprmAxisCategoryEnum
    {
        COM_AXIS = 0,
        CURVE_AXIS,
        FIX_AXIS,
        RES_AXIS,
        STD_AXIS
    }
    
    #endregion // CalprmAxisCategoryEnum

    #region CanAddressingModeType

    /// <summary>
    /// EXTENDED 0 and STANDARD 1, whereas CanTpAddressingFormatType has STANDARD at 2, so casting
    /// STANDARD from here to that enum gives MIXED.
    /// </summary>
    public enum CanAddressingModeType
    {
        EXTENDED = 0,
        STANDARD
    }

    #endregion // CanAddressingModeType

    #region CanNmClusterSubtypesEnum

    public enum CanNmClusterSubtypesEnum
    {
        CAN_NM_CLUSTER = 0
    }

    #endregion // CanNmClusterSubtypesEnum

    #region CanTpAddressSubtypesEnum

    public enum CanTpAddressSubtypesEnum
    {
        CAN_TP_ADDRESS = 0
    }

    #endregion // CanTpAddressSubtypesEnum

    #region CanTpAddressingFormatType

    public enum CanTpAddressingFormatType
    {
        EXTENDED = 0,
        MIXED,
        STANDARD
    }

    #endregion // CanTpAddressingFormatType

    #region CanTpChannelModeType

    /// <summary>
    /// FULL_DUPLEX_MODE is 0 and so is the value of an unassigned field.
    /// </summary>
    public enum CanTpChannelModeType
    {
        FULL_DUPLEX_MODE = 0,
        HALF_DUPLEX_MODE
    }
    
    #endregion // CanTpChannelModeType

    #region CanTpChannelSubtypesEnum

    public enum CanTpChannelSubtypesEnum
    {
        CAN_TP_CHANNEL = 0
    }

    #endregion // CanTpChannelSubtypesEnum

    #region CanTpNodeSubtypesEnum

    public enum CanTpNodeSubtypesEnum
    {
        CAN_TP_NODE = 0
    }

    #endregion // CanTpNodeSubtypesEnum

    #region ChapterEnumBreak

    /// <summary>
    /// BREAK is 0, so an unassigned field holds BREAK, not NO_BREAK.
    /// </summary>
    public enum ChapterEnumBreak
    {
        BREAK = 0,
        NO_BREAK
    }

    #endregion // ChapterEnumBreak

    #region ClientServerOperationSubtypesEnum

    public enum ClientServerOperationSubtypesEnum
    {
        CLIENT_SERVER_OPERATION = 0
    }

    #endregion // ClientServerOperationSubtypesEnum

    #region CollectableElementSubtypesEnum

    /// <summary>
    /// The longest enum here: 122 names with values 0 to 121, from ABSTRACT_CAN_CLUSTER to XCP_PDU,
    /// and COLLECTABLE_ELEMENT itself at 23. Any insertion or reordering renumbers every later
    /// name, so integers stored from this enum only stay valid while the list is unchanged.
    /// </summary>
    public enum CollectableElementSubtypesEnum
    {
        ABSTRACT_CAN_CLUSTER = 0,
        ALIAS_NAME_SET,
        APPLICATION_ARRAY_DATA_TYPE,
        APPLICATION_COMPOSITE_DATA_TYPE,
        APPLICATION_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_SW_COMPONENT_TYPE,
        AR_ELEMENT,
        AR_PACKAGE,
        ATOMIC_SW_COMPONENT_TYPE,
        AUTOSAR_DATA_TYPE,
        BASE_TYPE,
        BLUEPRINT_MAPPING_SET,
        BSW_IMPLEMENTATION,
        BSW_MODULE_DESCRIPTION,
        BSW_MODULE_ENTRY,
        BSW_MODULE_TIMING,
        CALIBRATION_PARAMETER_VALUE_SET,
        CAN_CLUSTER,
        CAN_FRAME,
        CAN_TP_CONFIG,
        CLIENT_SERVER_INTERFACE,
        COLLECTABLE_ELEMENT,
        COLLECTION,
        COMMUNICATION_CLUSTER,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        COMPU_METHOD,
        CONSTANT_SPECIFICATION,
        CONSTANT_SPECIFICATION_MAPPING_SET,
        DATA_CONSTR,
        DATA_INTERFACE,
        DATA_TYPE_MAPPING_SET,
        DCM_I_PDU,
        DOCUMENTATION,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        ECUC_DEFINITION_COLLECTION,
        ECUC_MODULE_CONFIGURATION_VALUES,
        ECUC_MODULE_DEF,
        ECUC_VALUE_COLLECTION,
        ECU_INSTANCE,
        ECU_TIMING,
        END_TO_END_PROTECTION_SET,
        ETHERNET_CLUSTER,
        ETHERNET_FRAME,
        EVALUATED_VARIANT_SET,
        FIBEX_ELEMENT,
        FLAT_MAP,
        FLEXRAY_AR_TP_CONFIG,
        FLEXRAY_CLUSTER,
        FLEXRAY_FRAME,
        FLEXRAY_TP_CONFIG,
        FRAME,
        GATEWAY,
        HW_CATEGORY,
        HW_ELEMENT,
        HW_TYPE,
        IMPLEMENTATION,
        IMPLEMENTATION_DATA_TYPE,
        INTERPOLATION_ROUTINE_MAPPING_SET,
        I_PDU,
        I_SIGNAL,
        I_SIGNAL_GROUP,
        I_SIGNAL_I_PDU,
        I_SIGNAL_I_PDU_GROUP,
        J_1939_TP_CONFIG,
        KEYWORD_SET,
        LIN_CLUSTER,
        LIN_EVENT_TRIGGERED_FRAME,
        LIN_FRAME,
        LIN_SPORADIC_FRAME,
        LIN_TP_CONFIG,
        LIN_UNCONDITIONAL_FRAME,
        MODE_DECLARATION_GROUP,
        MODE_SWITCH_INTERFACE,
        MULTIPLEXED_I_PDU,
        NM_CONFIG,
        NM_PDU,
        N_PDU,
        NV_BLOCK_SW_COMPONENT_TYPE,
        NV_DATA_INTERFACE,
        PACKAGEABLE_ELEMENT,
        PARAMETER_INTERFACE,
        PARAMETER_SW_COMPONENT_TYPE,
        PDU,
        PDUR_I_PDU_GROUP,
        PHYSICAL_DIMENSION,
        PORT_INTERFACE,
        PORT_INTERFACE_MAPPING_SET,
        PORT_PROTOTYPE_BLUEPRINT,
        POST_BUILD_VARIANT_CRITERION,
        POST_BUILD_VARIANT_CRITERION_VALUE_SET,
        PREDEFINED_VARIANT,
        SENDER_RECEIVER_INTERFACE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        SW_ADDR_METHOD,
        SW_AXIS_TYPE,
        SW_BASE_TYPE,
        SWC_BSW_MAPPING,
        SWC_IMPLEMENTATION,
        SW_COMPONENT_TYPE,
        SWC_TIMING,
        SW_RECORD_LAYOUT,
        SW_SYSTEMCONST,
        SW_SYSTEMCONSTANT_VALUE_SET,
        SYSTEM,
        SYSTEM_SIGNAL,
        SYSTEM_SIGNAL_GROUP,
        SYSTEM_TIMING,
        TIMING_EXTENSION,
        TP_CONFIG,
        TRIGGER_INTERFACE,
        TTCAN_CLUSTER,
        UNIT,
        UNIT_GROUP,
        USER_DEFINED_I_PDU,
        USER_DEFINED_PDU,
        VFB_TIMING,
        XCP_PDU
    }

    #endregion // CollectableElementSubtypesEnum

    #region CommunicationClusterSubtypesEnum

    /// <summary>
    /// CAN_CLUSTER is 1 here but 19 in CollectableElementSubtypesEnum.
    /// </summary>
    public enum CommunicationClusterSubtypesEnum
    {
        ABSTRACT_CAN_CLUSTER = 0,
        CAN_CLUSTER,
        COMMUNICATION_CLUSTER,
        ETHERNET_CLUSTER,
        FLEXRAY_CLUSTER,
        LIN_CLUSTER,
        TTCAN_CLUSTER
    }

    #endregion // CommunicationClusterSubtypesEnum

    #region CommunicationConnectorSubtypesEnum

    /// <summary>
    /// Lists the same prefixes as CommunicationClusterSubtypesEnum at the same positions, from
    /// ABSTRACT_CAN 0 to TTCAN 6, so a value here lines up with the cluster name of the same index.
    /// </summary>
    public enum CommunicationConnectorSubtypesEnum
    {
        ABSTRACT_CAN_COMMUNICATION_CONNECTOR = 0,
        CAN_COMMUNICATION_CONNECTOR,
        COMMUNICATION_CONNECTOR,
        ETHERNET_COMMUNICATION_CONNECTOR,
        FLEXRAY_COMMUNICATION_CONNECTOR,
        LIN_COMMUNICATION_CONNECTOR,
        TTCAN_COMMUNICATION_CONNECTOR
    }

    #endregion // CommunicationConnectorSubtypesEnum

    #region CommunicationControllerSubtypesEnum

    /// <summary>
    /// LIN_MASTER 6 and LIN_SLAVE 7 come in before TTCAN_COMMUNICATION_CONTROLLER, which is
    /// therefore 8 here but 6 in the cluster and connector enums.
    /// </summary>
    public enum CommunicationControllerSubtypesEnum
    {
        ABSTRACT_CAN_COMMUNICATION_CONTROLLER = 0,
        CAN_COMMUNICATION_CONTROLLER,
        COMMUNICATION_CONTROLLER,
        ETHERNET_COMMUNICATION_CONTROLLER,
        FLEXRAY_COMMUNICATION_CONTROLLER,
        LIN_COMMUNICATION_CONTROLLER,
        LIN_MASTER,
        LIN_SLAVE,
        TTCAN_COMMUNICATION_CONTROLLER
    }

    #endregion // CommunicationControllerSubtypesEnum

    #region CommunicationDirectionType

    public enum CommunicationDirectionType
    {
        IN = 0,
        OUT
    }
    
    #endregion // CommunicationDirectionType

    #region CompositionSwComponentTypeSubtypesEnum

    public enum CompositionSwComponentTypeSubtypesEnum
    {
        COMPOSITION_SW_COMPONENT_TYPE = 0
    }

    #endregion // CompositionSwComponentTypeSubtypesEnum

    #region CompuMethodSubtypesEnum

    public enum CompuMethodSubtypesEnum
    {
        COMPU_METHOD = 0
    }
    
    #endregion // CompuMethodSubtypesEnum

    #region ConstantSpecificationMappingSetSubtypesEnum

    public enum ConstantSpecificationMappingSetSubtypesEnum
    {
        CONSTANT_SPECIFICATION_MAPPING_SET = 0
    }
    
    #endregion // ConstantSpecificationMappingSetSubtypesEnum

    #region ConstantSpecificationSubtypesEnum

    public enum ConstantSpecificationSubtypesEnum
    {
        CONSTANT_SPECIFICATION = 0
    }

    #endregion // ConstantSpecificationSubtypesEnum

    #region CycleRepetitionType

    /// <summary>
    /// Names sort as text, not by number: CYCLE_REPETITION_1 0, CYCLE_REPETITION_10 1,
    /// CYCLE_REPETITION_2 3, CYCLE_REPETITION_8 11. The integer value is neither the repetition
    /// count nor its rank by size, so &lt; does not order these values by that count.
    /// </summary>
    public enum CycleRepetitionType
    {
        CYCLE_REPETITION_1 = 0,
        CYCLE_REPETITION_10,
        CYCLE_REPETITION_16,
        CYCLE_REPETITION_2,
        CYCLE_REPETITION_20,
        CYCLE_REPETITION_32,
        CYCLE_REPETITION_4,
        CYCLE_REPETITION_40,
        CYCLE_REPETITION_5,
        CYCLE_REPETITION_50,
        CYCLE_REPETITION_64,
        CYCLE_REPETITION_8
    }
    
    #endregion // CycleRepetitionType
}
