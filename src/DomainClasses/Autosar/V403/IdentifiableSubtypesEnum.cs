/*
 * Enumerates 386 subtype names with implicit int values 0 to 385 in declaration order; no member
 * sets a value explicitly. Members are in letter order of their names with underscores ignored. A
 * new name put at its sorted place therefore renumbers every member after it, and values kept as
 * integers anywhere would then point at different names.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// The underlying type is int by default. Casting an int outside 0 to 385 to this enum does not
    /// throw, so Enum.IsDefined is needed to reject such a value, and ToString on it returns the
    /// digits rather than a name.
    /// </summary>
    public enum IdentifiableSubtypesEnum {
        
        /// <summary>
        /// First member, value 0, so default(IdentifiableSubtypesEnum) and any unassigned field of
        /// this type read as ABSTRACT_CAN_CLUSTER rather than as an empty or unknown kind.
        /// </summary>
        ABSTRACT_CAN_CLUSTER,
        
        ABSTRACT_CAN_COMMUNICATION_CONNECTOR,
        
        ABSTRACT_CAN_COMMUNICATION_CONTROLLER,
        
        ABSTRACT_CAN_PHYSICAL_CHANNEL,
        
        AGE_CONSTRAINT,
        
        ALIAS_NAME_SET,
        
        ANALYZED_EXECUTION_TIME,
        
        APPLICATION_ARRAY_DATA_TYPE,
        
        APPLICATION_ARRAY_ELEMENT,
        
        APPLICATION_COMPOSITE_DATA_TYPE,
        
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        
        APPLICATION_DATA_TYPE,
        
        APPLICATION_ERROR,
        
        APPLICATION_PRIMITIVE_DATA_TYPE,
        
        APPLICATION_RECORD_DATA_TYPE,
        
        APPLICATION_RECORD_ELEMENT,
        
        APPLICATION_SW_COMPONENT_TYPE,
        
        ARBITRARY_EVENT_TRIGGERING,
        
        /// <summary>
        /// AR_ELEMENT is 18, ahead of ARGUMENT_DATA_PROTOTYPE at 19 and AR_PACKAGE at 20. With
        /// underscores dropped, ARELEMENT sorts before ARGUMENT (E before G), and ARGUMENT sorts
        /// before ARPACKAGE (G before P).
        /// </summary>
        AR_ELEMENT,
        
        ARGUMENT_DATA_PROTOTYPE,
        
        AR_PACKAGE,
        
        ASSEMBLY_SW_CONNECTOR,
        
        ASYNCHRONOUS_SERVER_CALL_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RESULT_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        
        ATOMIC_SW_COMPONENT_TYPE,
        
        ATP_BLUEPRINT,
        
        ATP_BLUEPRINTABLE,
        
        ATP_CLASSIFIER,
        
        ATP_FEATURE,
        
        ATP_PROTOTYPE,
        
        ATP_STRUCTURE_ELEMENT,
        
        ATP_TYPE,
        
        AUTOSAR_DATA_PROTOTYPE,
        
        AUTOSAR_DATA_TYPE,
        
        AUTOSAR_OPERATION_ARGUMENT_INSTANCE,
        
        AUTOSAR_VARIABLE_INSTANCE,
        
        BACKGROUND_EVENT,
        
        BASE_TYPE,
        
        BLUEPRINT_MAPPING_SET,
        
        /// <summary>
        /// Opens a run of twenty BSW_ members with values 40 to 59, ending at BSW_TIMING_EVENT; the
        /// unprefixed BACKGROUND_EVENT sits apart at 37.
        /// </summary>
        BSW_BACKGROUND_EVENT,
        
        BSW_CALLED_ENTITY,
        
        BSW_DEBUG_INFO,
        
        BSW_EVENT,
        
        BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT,
        
        BSW_IMPLEMENTATION,
        
        BSW_INTERNAL_BEHAVIOR,
        
        /// <summary>
        /// BSW_INTERNAL_TRIGGERING_POINT (47) precedes BSW_INTERNAL_TRIGGER_OCCURRED_EVENT (48)
        /// because TRIGGERI sorts before TRIGGERO once underscores are gone. The unprefixed pair
        /// follows the same order at 206 and 207.
        /// </summary>
        BSW_INTERNAL_TRIGGERING_POINT,
        
        BSW_INTERNAL_TRIGGER_OCCURRED_EVENT,
        
        BSW_INTERRUPT_ENTITY,
        
        BSW_MGR_NEEDS,
        
        /// <summary>
        /// BSW_MODE_SWITCHED_ACK_EVENT is 51 and BSW_MODE_SWITCH_EVENT is 52, since SWITCHED sorts
        /// before SWITCHEV; MODE_SWITCHED_ACK_EVENT and MODE_SWITCH_INTERFACE keep the same
        /// relative order further down.
        /// </summary>
        BSW_MODE_SWITCHED_ACK_EVENT,
        
        BSW_MODE_SWITCH_EVENT,
        
        BSW_MODULE_DEPENDENCY,
        
        BSW_MODULE_DESCRIPTION,
        
        BSW_MODULE_ENTITY,
        
        BSW_MODULE_ENTRY,
        
        BSW_MODULE_TIMING,
        
        BSW_SCHEDULABLE_ENTITY,
        
        BSW_TIMING_EVENT,
        
        BURST_PATTERN_EVENT_TRIGGERING,
        
        CALIBRATION_PARAMETER_VALUE_SET,
        
        CAN_CLUSTER,
        
        CAN_COMMUNICATION_CONNECTOR,
        
        CAN_COMMUNICATION_CONTROLLER,
        
        CAN_FRAME,
        
        CAN_FRAME_TRIGGERING,
        
        CAN_NM_CLUSTER,
        
        CAN_NM_NODE,
        
        CAN_PHYSICAL_CHANNEL,
        
        CAN_TP_ADDRESS,
        
        CAN_TP_CHANNEL,
        
        CAN_TP_CONFIG,
        
        CAN_TP_NODE,
        
        CHAPTER,
        
        CLIENT_SERVER_INTERFACE,
        
        CLIENT_SERVER_INTERFACE_MAPPING,
        
        CLIENT_SERVER_OPERATION,
        
        CODE,
        
        COLLECTABLE_ELEMENT,
        
        COLLECTION,
        
        /// <summary>
        /// COMM_CONNECTOR_PORT (81), COM_MGR_USER_NEEDS (82) and COMMUNICATION_CLUSTER (83) show
        /// the rule at work. COMMC, COMMG and COMMU differ only in their fifth letter, so the
        /// position of an underscore does not decide the order.
        /// </summary>
        COMM_CONNECTOR_PORT,
        
        COM_MGR_USER_NEEDS,
        
        COMMUNICATION_CLUSTER,
        
        COMMUNICATION_CONNECTOR,
        
        COMMUNICATION_CONTROLLER,
        
        COMPILER,
        
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        
        COMPOSITION_SW_COMPONENT_TYPE,
        
        COMPU_METHOD,
        
        CONCRETE_PATTERN_EVENT_TRIGGERING,
        
        CONSTANT_SPECIFICATION,
        
        CONSTANT_SPECIFICATION_MAPPING_SET,
        
        CRYPTO_SERVICE_NEEDS,
        
        DATA_CONSTR,
        
        DATA_INTERFACE,
        
        DATA_PROTOTYPE,
        
        DATA_RECEIVED_EVENT,
        
        DATA_RECEIVE_ERROR_EVENT,
        
        DATA_SEND_COMPLETED_EVENT,
        
        DATA_TYPE_MAPPING_SET,
        
        DATA_WRITE_COMPLETED_EVENT,
        
        DCM_I_PDU,
        
        DELEGATION_SW_CONNECTOR,
        
        DEPENDENCY_ON_ARTIFACT,
        
        DIAG_EVENT_DEBOUNCE_ALGORITHM,
        
        DIAG_EVENT_DEBOUNCE_COUNTER_BASED,
        
        DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL,
        
        DIAG_EVENT_DEBOUNCE_TIME_BASED,
        
        DIAGNOSTIC_CAPABILITY_ELEMENT,
        
        DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS,
        
        DIAGNOSTIC_EVENT_MANAGER_NEEDS,
        
        DIAGNOSTIC_EVENT_NEEDS,
        
        DIAGNOSTIC_IO_CONTROL_NEEDS,
        
        DIAGNOSTIC_ROUTINE_NEEDS,
        
        DIAGNOSTIC_VALUE_NEEDS,
        
        DLT_USER_NEEDS,
        
        DOCUMENTATION,
        
        /// <summary>
        /// ECU_ABSTRACTION_SW_COMPONENT_TYPE is 118. The twenty-nine ECUC_ members then fill 119 to
        /// 147, and ECU_INSTANCE resumes the ECU_ names at 148, since ECUA sorts before ECUC and
        /// ECUC sorts before ECUI.
        /// </summary>
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        
        ECUC_ABSTRACT_REFERENCE_DEF,
        
        ECUC_ABSTRACT_STRING_PARAM_DEF,
        
        ECUC_ADD_INFO_PARAM_DEF,
        
        ECUC_BOOLEAN_PARAM_DEF,
        
        ECUC_CHOICE_CONTAINER_DEF,
        
        ECUC_CHOICE_REFERENCE_DEF,
        
        ECUC_COMMON_ATTRIBUTES,
        
        ECUC_CONTAINER_DEF,
        
        ECUC_CONTAINER_VALUE,
        
        ECUC_DEFINITION_COLLECTION,
        
        ECUC_DEFINITION_ELEMENT,
        
        ECUC_ENUMERATION_LITERAL_DEF,
        
        ECUC_ENUMERATION_PARAM_DEF,
        
        ECUC_FLOAT_PARAM_DEF,
        
        ECUC_FOREIGN_REFERENCE_DEF,
        
        ECUC_FUNCTION_NAME_DEF,
        
        ECUC_INSTANCE_REFERENCE_DEF,
        
        ECUC_INTEGER_PARAM_DEF,
        
        ECUC_LINKER_SYMBOL_DEF,
        
        ECUC_MODULE_CONFIGURATION_VALUES,
        
        ECUC_MODULE_DEF,
        
        ECUC_MULTILINE_STRING_PARAM_DEF,
        
        ECUC_PARAM_CONF_CONTAINER_DEF,
        
        ECUC_PARAMETER_DEF,
        
        ECUC_QUERY,
        
        ECUC_REFERENCE_DEF,
        
        ECUC_STRING_PARAM_DEF,
        
        ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
        
        ECUC_VALUE_COLLECTION,
        
        ECU_INSTANCE,
        
        ECU_MAPPING,
        
        ECU_PARTITION,
        
        ECU_STATE_MGR_USER_NEEDS,
        
        ECU_TIMING,
        
        END_TO_END_PROTECTION,
        
        END_TO_END_PROTECTION_SET,
        
        EOC_EXECUTABLE_ENTITY_REF,
        
        ETHERNET_CLUSTER,
        
        ETHERNET_COMMUNICATION_CONNECTOR,
        
        ETHERNET_COMMUNICATION_CONTROLLER,
        
        ETHERNET_FRAME,
        
        ETHERNET_FRAME_TRIGGERING,
        
        ETHERNET_PHYSICAL_CHANNEL,
        
        EVALUATED_VARIANT_SET,
        
        EVENT_TRIGGERING_CONSTRAINT,
        
        EXCLUSIVE_AREA,
        
        EXECUTABLE_ENTITY,
        
        EXECUTION_ORDER_CONSTRAINT,
        
        EXECUTION_TIME,
        
        EXECUTION_TIME_CONSTRAINT,
        
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        
        FIBEX_ELEMENT,
        
        FLAT_INSTANCE_DESCRIPTOR,
        
        FLAT_MAP,
        
        FLEXRAY_AR_TP_CONFIG,
        
        FLEXRAY_AR_TP_NODE,
        
        FLEXRAY_CLUSTER,
        
        FLEXRAY_COMMUNICATION_CONNECTOR,
        
        FLEXRAY_COMMUNICATION_CONTROLLER,
        
        FLEXRAY_FRAME,
        
        FLEXRAY_FRAME_TRIGGERING,
        
        FLEXRAY_NM_CLUSTER,
        
        FLEXRAY_NM_NODE,
        
        FLEXRAY_PHYSICAL_CHANNEL,
        
        FLEXRAY_TP_CONFIG,
        
        FLEXRAY_TP_CONNECTION_CONTROL,
        
        FLEXRAY_TP_NODE,
        
        FLEXRAY_TP_PDU_POOL,
        
        FRAME,
        
        FRAME_PORT,
        
        FRAME_TRIGGERING,
        
        FUNCTION_INHIBITION_NEEDS,
        
        GATEWAY,
        
        GENERAL_PARAMETER,
        
        HEAP_USAGE,
        
        HW_ATTRIBUTE_DEF,
        
        HW_ATTRIBUTE_LITERAL_DEF,
        
        HW_CATEGORY,
        
        HW_ELEMENT,
        
        HW_PIN,
        
        HW_PIN_GROUP,
        
        HW_TYPE,
        
        /// <summary>
        /// IDENTIFIABLE itself is a member, value 201, next to IMPLEMENTATION at 202;
        /// PACKAGEABLE_ELEMENT (269) and AR_ELEMENT (18) are members as well.
        /// </summary>
        IDENTIFIABLE,
        
        IMPLEMENTATION,
        
        IMPLEMENTATION_DATA_TYPE,
        
        IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        INTERNAL_BEHAVIOR,
        
        INTERNAL_TRIGGERING_POINT,
        
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        
        INTERPOLATION_ROUTINE_MAPPING_SET,
        
        /// <summary>
        /// I_PDU is 209, after INTERPOLATION_ROUTINE_MAPPING_SET at 208: IPDU sorts after INTER
        /// because N comes before P, so single-letter prefixes do not gather at the start of their
        /// letter.
        /// </summary>
        I_PDU,
        
        I_PDU_PORT,
        
        I_SIGNAL,
        
        I_SIGNAL_GROUP,
        
        I_SIGNAL_I_PDU,
        
        I_SIGNAL_I_PDU_GROUP,
        
        I_SIGNAL_PORT,
        
        I_SIGNAL_TO_I_PDU_MAPPING,
        
        I_SIGNAL_TRIGGERING,
        
        /// <summary>
        /// Digits form their own segment: J_1939_TP_CONFIG is 218 and J_1939_TP_NODE is 219,
        /// matching the spelling in J1939TpNodeSubtypesEnum; TOPIC_1, at 361, follows the same
        /// pattern.
        /// </summary>
        J_1939_TP_CONFIG,
        
        J_1939_TP_NODE,
        
        KEYWORD,
        
        KEYWORD_SET,
        
        LATENCY_TIMING_CONSTRAINT,
        
        LIN_CLUSTER,
        
        LIN_COMMUNICATION_CONNECTOR,
        
        LIN_COMMUNICATION_CONTROLLER,
        
        LIN_EVENT_TRIGGERED_FRAME,
        
        LIN_FRAME,
        
        LIN_FRAME_TRIGGERING,
        
        /// <summary>
        /// LINKER (229) sits between LIN_FRAME_TRIGGERING (228) and LIN_MASTER (230) because LINK
        /// sorts between LINF and LINM, even though its spelling is not one of the LIN_ names.
        /// </summary>
        LINKER,
        
        LIN_MASTER,
        
        LIN_PHYSICAL_CHANNEL,
        
        LIN_SCHEDULE_TABLE,
        
        LIN_SLAVE,
        
        LIN_SPORADIC_FRAME,
        
        LIN_TP_CONFIG,
        
        LIN_TP_NODE,
        
        LIN_UNCONDITIONAL_FRAME,
        
        LOGIC_ADDRESS,
        
        MC_DATA_INSTANCE,
        
        MEASURED_EXECUTION_TIME,
        
        MEASURED_HEAP_USAGE,
        
        MEASURED_STACK_USAGE,
        
        MEMORY_SECTION,
        
        MODE_DECLARATION,
        
        MODE_DECLARATION_GROUP,
        
        MODE_DECLARATION_GROUP_PROTOTYPE,
        
        MODE_INTERFACE_MAPPING,
        
        MODE_SWITCHED_ACK_EVENT,
        
        MODE_SWITCH_INTERFACE,
        
        MODE_SWITCH_POINT,
        
        MULTIPLEXED_I_PDU,
        
        NM_CLUSTER,
        
        NM_CONFIG,
        
        NM_ECU,
        
        NM_NODE,
        
        NM_PDU,
        
        /// <summary>
        /// N_PDU (257) follows NM_PDU (256) and comes before the NV_ members, because NMPDU sorts
        /// before NPDU and NPDU sorts before NV.
        /// </summary>
        N_PDU,
        
        NV_BLOCK_DESCRIPTOR,
        
        NV_BLOCK_NEEDS,
        
        NV_BLOCK_SW_COMPONENT_TYPE,
        
        NV_DATA_INTERFACE,
        
        OBD_CONTROL_SERVICE_NEEDS,
        
        OBD_INFO_SERVICE_NEEDS,
        
        OBD_MONITOR_SERVICE_NEEDS,
        
        OBD_PID_SERVICE_NEEDS,
        
        OBD_RATIO_SERVICE_NEEDS,
        
        OFFSET_TIMING_CONSTRAINT,
        
        OPERATION_INVOKED_EVENT,
        
        PACKAGEABLE_ELEMENT,
        
        PARAMETER_ACCESS,
        
        PARAMETER_DATA_PROTOTYPE,
        
        PARAMETER_INTERFACE,
        
        PARAMETER_SW_COMPONENT_TYPE,
        
        PDU,
        
        PDUR_I_PDU_GROUP,
        
        PDU_TO_FRAME_MAPPING,
        
        PDU_TRIGGERING,
        
        PER_INSTANCE_MEMORY,
        
        PERIODIC_EVENT_TRIGGERING,
        
        PHYSICAL_CHANNEL,
        
        PHYSICAL_DIMENSION,
        
        PORT_GROUP,
        
        PORT_INTERFACE,
        
        PORT_INTERFACE_MAPPING,
        
        PORT_INTERFACE_MAPPING_SET,
        
        PORT_PROTOTYPE,
        
        PORT_PROTOTYPE_BLUEPRINT,
        
        POST_BUILD_VARIANT_CRITERION,
        
        POST_BUILD_VARIANT_CRITERION_VALUE_SET,
        
        /// <summary>
        /// P_PORT_PROTOTYPE is 290, between POST_BUILD_VARIANT_CRITERION_VALUE_SET and
        /// PREDEFINED_VARIANT, so it is not next to PORT_PROTOTYPE at 286; R_PORT_PROTOTYPE is
        /// likewise placed apart, at 297.
        /// </summary>
        P_PORT_PROTOTYPE,
        
        PREDEFINED_VARIANT,
        
        RESOURCE_CONSUMPTION,
        
        ROOT_SW_COMPOSITION_PROTOTYPE,
        
        ROUGH_ESTIMATE_HEAP_USAGE,
        
        ROUGH_ESTIMATE_OF_EXECUTION_TIME,
        
        ROUGH_ESTIMATE_STACK_USAGE,
        
        R_PORT_PROTOTYPE,
        
        RTE_EVENT,
        
        RUNNABLE_ENTITY,
        
        SENDER_RECEIVER_INTERFACE,
        
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        
        SERVER_CALL_POINT,
        
        SERVICE_NEEDS,
        
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        
        SERVICE_SW_COMPONENT_TYPE,
        
        SIMULATED_EXECUTION_TIME,
        
        SOCKET_ADDRESS,
        
        SPORADIC_EVENT_TRIGGERING,
        
        STACK_USAGE,
        
        SUPERVISED_ENTITY_NEEDS,
        
        SW_ADDR_METHOD,
        
        SW_AXIS_TYPE,
        
        SW_BASE_TYPE,
        
        /// <summary>
        /// SW_ and SWC_ names interleave: SW_BASE_TYPE 313, SWC_BSW_MAPPING 314,
        /// SWC_MODE_SWITCH_EVENT 317, SW_COMPONENT_PROTOTYPE 318, SW_CONNECTOR 320 and
        /// SWC_SERVICE_DEPENDENCY 321. The SWC_ members therefore do not form one contiguous block
        /// of values.
        /// </summary>
        SWC_BSW_MAPPING,
        
        SWC_IMPLEMENTATION,
        
        SWC_INTERNAL_BEHAVIOR,
        
        SWC_MODE_SWITCH_EVENT,
        
        SW_COMPONENT_PROTOTYPE,
        
        SW_COMPONENT_TYPE,
        
        SW_CONNECTOR,
        
        SWC_SERVICE_DEPENDENCY,
        
        SWC_TIMING,
        
        SWC_TO_ECU_MAPPING,
        
        SWC_TO_IMPL_MAPPING,
        
        SW_GENERIC_AXIS_PARAM_TYPE,
        
        SW_RECORD_LAYOUT,
        
        SW_SERVICE_ARG,
        
        SW_SYSTEMCONST,
        
        SW_SYSTEMCONSTANT_VALUE_SET,
        
        SYNCHRONIZATION_TIMING_CONSTRAINT,
        
        SYNCHRONOUS_SERVER_CALL_POINT,
        
        SYNC_TIME_BASE_MGR_USER_NEEDS,
        
        SYSTEM,
        
        SYSTEM_MAPPING,
        
        SYSTEM_SIGNAL,
        
        SYSTEM_SIGNAL_GROUP,
        
        SYSTEM_TIMING,
        
        /// <summary>
        /// Starts a run of seventeen TD_EVENT_ members, values 338 to 354. TD_EVENT_FRAME (345)
        /// comes before TD_EVENT_FR_CLUSTER_CYCLE_START (346) because FRAME sorts before FRC.
        /// </summary>
        TD_EVENT_BSW,
        
        TD_EVENT_BSW_INTERNAL_BEHAVIOR,
        
        TD_EVENT_BSW_MODE_DECLARATION,
        
        TD_EVENT_BSW_MODULE,
        
        TD_EVENT_COM,
        
        TD_EVENT_COMPLEX,
        
        TD_EVENT_CYCLE_START,
        
        TD_EVENT_FRAME,
        
        TD_EVENT_FR_CLUSTER_CYCLE_START,
        
        TD_EVENT_I_PDU,
        
        TD_EVENT_I_SIGNAL,
        
        TD_EVENT_MODE_DECLARATION,
        
        TD_EVENT_OPERATION,
        
        TD_EVENT_SWC_INTERNAL_BEHAVIOR,
        
        TD_EVENT_TT_CAN_CYCLE_START,
        
        TD_EVENT_VARIABLE_DATA_PROTOTYPE,
        
        TD_EVENT_VFB,
        
        TIMING_CONSTRAINT,
        
        TIMING_DESCRIPTION,
        
        TIMING_DESCRIPTION_EVENT,
        
        TIMING_DESCRIPTION_EVENT_CHAIN,
        
        TIMING_EVENT,
        
        TIMING_EXTENSION,
        
        TOPIC_1,
        
        TP_ADDRESS,
        
        TP_CONFIG,
        
        TRIGGER,
        
        TRIGGER_INTERFACE,
        
        TRIGGER_INTERFACE_MAPPING,
        
        TTCAN_CLUSTER,
        
        TTCAN_COMMUNICATION_CONNECTOR,
        
        TTCAN_COMMUNICATION_CONTROLLER,
        
        TTCAN_PHYSICAL_CHANNEL,
        
        UDP_NM_CLUSTER,
        
        UDP_NM_NODE,
        
        UNIT,
        
        UNIT_GROUP,
        
        /// <summary>
        /// USER_DEFINED_I_PDU (375) and USER_DEFINED_PDU (376) are separate members that differ
        /// only by the I_ segment.
        /// </summary>
        USER_DEFINED_I_PDU,
        
        USER_DEFINED_PDU,
        
        VARIABLE_ACCESS,
        
        VARIABLE_AND_PARAMETER_INTERFACE_MAPPING,
        
        VARIABLE_DATA_PROTOTYPE,
        
        VARIATION_POINT_PROXY,
        
        VFB_TIMING,
        
        WAIT_POINT,
        
        WORST_CASE_HEAP_USAGE,
        
        WORST_CASE_STACK_USAGE,
        
        /// <summary>
        /// Last member, XCP_PDU = 385. Appending after it is the only placement that leaves every
        /// existing value unchanged, but it breaks the letter order.
        /// </summary>
        XCP_PDU,
    }
}
