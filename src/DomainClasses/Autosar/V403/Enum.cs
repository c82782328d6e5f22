namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///   Possible values for ISO 639-1 Language.
    /// </summary>
    public enum LEnum
    {

                /// <remarks/>
        AA,
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        AF,
        
        /// <remarks/>
        AM,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        AS,
        
        /// <remarks/>
        AY,
        
        /// <remarks/>
        AZ,
        
        /// <remarks/>
        BA,
        
        /// <remarks/>
        BE,
        
        /// <remarks/>
        BG,
        
        /// <remarks/>
        BH,
        
        /// <remarks/>
        BI,
        
        /// <remarks/>
        BN,
        
        /// <remarks/>
        BO,
        
        /// <remarks/>
        BR,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        CO,
        
        /// <remarks/>
        CS,
        
        /// <remarks/>
        CY,
        
        /// <remarks/>
        DA,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        DZ,
        
        /// <remarks/>
        EL,
        
        /// <remarks/>
        EN,
        
        /// <remarks/>
        EO,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        ET,
        
        /// <remarks/>
        EU,
        
        /// <remarks/>
        FA,
        
        /// <remarks/>
        FI,
        
        /// <remarks/>
        FJ,
        
        /// <remarks/>
        FO,
        
        /// <remarks/>
        FOR_ALL,
        
        /// <remarks/>
        FR,
        
        /// <remarks/>
        FY,
        
        /// <remarks/>
        GA,
        
        /// <remarks/>
        GD,
        
        /// <remarks/>
        GL,
        
        /// <remarks/>
        GN,
        
        /// <remarks/>
        GU,
        
        /// <remarks/>
        HA,
        
        /// <remarks/>
        HI,
        
        /// <remarks/>
        HR,
        
        /// <remarks/>
        HU,
        
        /// <remarks/>
        HY,
        
        /// <remarks/>
        IA,
        
        /// <remarks/>
        IE,
        
        /// <remarks/>
        IK,
        
        /// <remarks/>
        IN,
        
        /// <remarks/>
        IS,
        
        /// <remarks/>
        IT,
        
        /// <remarks/>
        IW,
        
        /// <remarks/>
        JA,
        
        /// <remarks/>
        JI,
        
        /// <remarks/>
        JW,
        
        /// <remarks/>
        KA,
        
        /// <remarks/>
        KK,
        
        /// <remarks/>
        KL,
        
        /// <remarks/>
        KM,
        
        /// <remarks/>
        KN,
        
        /// <remarks/>
        KO,
        
        /// <remarks/>
        KS,
        
        /// <remarks/>
        KU,
        
        /// <remarks/>
        KY,
        
        /// <remarks/>
        LA,
        
        /// <remarks/>
        LN,
        
        /// <remarks/>
        LO,
        
        /// <remarks/>
        LT,
        
        /// <remarks/>
        LV,
        
        /// <remarks/>
        MG,
        
        /// <remarks/>
        MI,
        
        /// <remarks/>
        MK,
        
        /// <remarks/>
        ML,
        
        /// <remarks/>
        MN,
        
        /// <remarks/>
        MO,
        
        /// <remarks/>
        MR,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        MY,
        
        /// <remarks/>
        NA,
        
        /// <remarks/>
        NE,
        
        /// <remarks/>
        NL,
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        OC,
        
        /// <remarks/>
        OM,
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PL,
        
        /// <remarks/>
        PS,
        
        /// <remarks/>
        PT,
        
        /// <remarks/>
        QU,
        
        /// <remarks/>
        RM,
        
        /// <remarks/>
        RN,
        
        /// <remarks/>
        RO,
        
        /// <remarks/>
        RU,
        
        /// <remarks/>
        RW,
        
        /// <remarks/>
        SA,
        
        /// <remarks/>
        SD,
        
        /// <remarks/>
        SG,
        
        /// <remarks/>
        SH,
        
        /// <remarks/>
        SI,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        SL,
        
        /// <remarks/>
        SM,
        
        /// <remarks/>
        SN,
        
        /// <remarks/>
        SO,
        
        /// <remarks/>
        SQ,
        
        /// <remarks/>
        SR,
        
        /// <remarks/>
        SS,
        
        /// <remarks/>
        ST,
        
        /// <remarks/>
        SU,
        
        /// <remarks/>
        SV,
        
        /// <remarks/>
        SW,
        
        /// <remarks/>
        TA,
        
        /// <remarks/>
        TE,
        
        /// <remarks/>
        TG,
        
        /// <remarks/>
        TH,
        
        /// <remarks/>
        TI,
        
        /// <remarks/>
        TK,
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TO,
        
        /// <remarks/>
        TR,
        
        /// <remarks/>
        TS,
        
        /// <remarks/>
        TT,
        
        /// <remarks/>
        TW,
        
        /// <remarks/>
        UK,
        
        /// <remarks/>
        UR,
        
        /// <remarks/>
        UZ,
        
        /// <remarks/>
        VI,
        
        /// <remarks/>
        VO,
        
        /// <remarks/>
        WO,
        
        /// <remarks/>
        XH,
        
        /// <remarks/>
        YO,
        
        /// <remarks/>
        ZH,
        
        /// <remarks/>
        ZU,
    }
    
    /// <remarks/>
    public enum LinChecksumType
    {
        /// <remarks/>
        CLASSIC,
        
        /// <remarks/>
        ENHANCED,
    }
    
    /// <remarks/>
    public enum LatencyConstraintTypeEnum
    {
        
        /// <remarks/>
        AGE,
        
        /// <remarks/>
        REACTION,
    }
    
    /// <remarks/>
    public enum LinFrameSubtypesEnum
    {
        
        /// <remarks/>
        LIN_EVENT_TRIGGERED_FRAME,
        
        /// <remarks/>
        LIN_FRAME,
        
        /// <remarks/>
        LIN_SPORADIC_FRAME,
        
        /// <remarks/>
        LIN_UNCONDITIONAL_FRAME,
    }
    
    /// <remarks/>
    public enum LinFrameTriggeringSubtypesEnum
    {
        
        /// <remarks/>
        LIN_FRAME_TRIGGERING,
    }
    
    /// <remarks/>
    public enum LinScheduleTableSubtypesEnum
    {
        
        /// <remarks/>
        LIN_SCHEDULE_TABLE,
    }
    
    /// <remarks/>
    public enum LinSlaveSubtypesEnum
    {
        
        /// <remarks/>
        LIN_SLAVE,
    }
    
    /// <remarks/>
    public enum LinTpNodeSubtypesEnum
    {
        
        /// <remarks/>
        LIN_TP_NODE,
    }
    
    /// <remarks/>
    public enum LinUnconditionalFrameSubtypesEnum
    {
        
        /// <remarks/>
        LIN_UNCONDITIONAL_FRAME,
    }
    
    /// <remarks/>
    public enum ListEnum
    {
        
        /// <remarks/>
        NUMBER,
        
        /// <remarks/>
        UNNUMBER,
    }
    
    /// <remarks/>
    public enum LogicAddressSubtypesEnum
    {
        
        /// <remarks/>
        LOGIC_ADDRESS,
    }
    
    /// <remarks/>
    public enum MappingDirectionEnum
    {
        
        /// <remarks/>
        BIDIRECTIONAL,
        
        /// <remarks/>
        FIRST_TO_SECOND,
        
        /// <remarks/>
        SECOND_TO_FIRST,
    }
    
    /// <remarks/>
    public enum MaxCommModeEnum
    {
        
        /// <remarks/>
        FULL,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        SILENT,
    }
    
    /// <remarks/>
    public enum MaximumMessageLengthType
    {
        
        /// <remarks/>
        I_4_G,
        
        /// <remarks/>
        ISO,
        
        /// <remarks/>
        ISO_6,
    }
    
    /// <remarks/>
    public enum McDataInstanceSubtypesEnum
    {
        
        /// <remarks/>
        MC_DATA_INSTANCE,
    }
    
    /// <remarks/>
    public enum MemoryAllocationKeywordPolicyType
    {
        
        /// <remarks/>
        ADDR_METHOD_SHORT_NAME,
        
        /// <remarks/>
        ADDR_METHOD_SHORT_NAME_AND_ALIGNMENT,
        // The DD's names of the same two policies.
        ADDRESSABLE = ADDR_METHOD_SHORT_NAME,
        RESTRICTED = ADDR_METHOD_SHORT_NAME_AND_ALIGNMENT,
    }
    
    /// <remarks/>
    public enum MemorySectionSubtypesEnum
    {
        
        /// <remarks/>
        MEMORY_SECTION,
    }
    
    /// <remarks/>
    public enum MemorySectionType
    {
        
        /// <remarks/>
        CALIBRATION_OFFLINE,
        
        /// <remarks/>
        CALIBRATION_ONLINE,
        
        /// <remarks/>
        CALIBRATION_VARIABLES,
        
        /// <remarks/>
        CALPRM,
        
        /// <remarks/>
        CODE,
        
        /// <remarks/>
        CONFIG_DATA,
        
        /// <remarks/>
        CONST,
        
        /// <remarks/>
        EXCLUDE_FROM_FLASH,
        
        /// <remarks/>
        USER_DEFINED,
        
        /// <remarks/>
        VAR,
        
        /// <remarks/>
        VAR_FAST,
        
        /// <remarks/>
        VAR_NO_INIT,
        
        /// <remarks/>
        VAR_POWER_ON_INIT,
    }
    
    /// <remarks/>
    public enum ModeActivationKind
    {
        
        /// <remarks/>
        ON_ENTRY,
        
        /// <remarks/>
        ON_EXIT,
        
        /// <remarks/>
        ON_TRANSITION,
        WHILE_IN,
    }
    
    /// <remarks/>
    public enum ModeDeclarationGroupPrototypeSubtypesEnum
    {
        
        /// <remarks/>
        MODE_DECLARATION_GROUP_PROTOTYPE,
    }
    
    /// <remarks/>
    public enum ModeDeclarationGroupSubtypesEnum
    {
        
        /// <remarks/>
        MODE_DECLARATION_GROUP,
    }
    
    /// <remarks/>
    public enum ModeDeclarationSubtypesEnum
    {
        
        /// <remarks/>
        MODE_DECLARATION,
    }
    
    /// <remarks/>
    public enum ModeSwitchPointSubtypesEnum
    {
        
        /// <remarks/>
        MODE_SWITCH_POINT,
    }
    
    /// <remarks/>
    public enum ModificationTypeEnum
    {
        
        /// <remarks/>
        CONTENT_RELATED,
        
        /// <remarks/>
        DOC_RELATED,
    }
    
    /// <remarks/>
    public enum MonotonyEnum
    {
        
        /// <remarks/>
        DECREASING,
        
        /// <remarks/>
        INCREASING,
        
        /// <remarks/>
        NO_MONOTONY,
        
        /// <remarks/>
        STRICTLY_DECREASING,
        
        /// <remarks/>
        STRICTLY_INCREASING,
        CONSTANT,
        FALLING,
        MONOTONOUS,
        NOT_ANALYZED,
        NOT_MONOTONIC,
        NOT_MONOTONIC_OR_NOT_ANALYZED,
        RISING,
    }
    
    /// <remarks/>
    public enum NPduSubtypesEnum
    {
        
        /// <remarks/>
        N_PDU,
    }
    
    /// <remarks/>
    public enum NetworkTargetAddressType
    {
        
        /// <remarks/>
        FUNCTIONAL,
        
        /// <remarks/>
        PHYSICAL,
    }
    
    /// <remarks/>
    public enum NmEcuSubtypesEnum
    {
        
        /// <remarks/>
        NM_ECU,
    }
    
    /// <remarks/>
    public enum NmNodeSubtypesEnum
    {
        
        /// <remarks/>
        CAN_NM_NODE,
        
        /// <remarks/>
        FLEXRAY_NM_NODE,
        
        /// <remarks/>
        NM_NODE,
        
        /// <remarks/>
        UDP_NM_NODE,
    }
    
    /// <remarks/>
    public enum NmPduSubtypesEnum
    {
        
        /// <remarks/>
        NM_PDU,
    }
    
    /// <remarks/>
    public enum NoteTypeEnum
    {
        
        /// <remarks/>
        CAUTION,
        
        /// <remarks/>
        EXAMPLE,
        
        /// <remarks/>
        EXERCISE,
        
        /// <remarks/>
        HINT,
        
        /// <remarks/>
        INSTRUCTION,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        TIP,
    }
    
    /// <remarks/>
    public enum NvBlockNeedsReliabilityEnum
    {
        
        /// <remarks/>
        ERROR_CORRECTION,
        
        /// <remarks/>
        ERROR_DETECTION,
        
        /// <remarks/>
        NO_PROTECTION,
    }
    
    /// <remarks/>
    public enum NvBlockNeedsWritingPriorityEnum
    {
        
        /// <remarks/>
        HIGH,
        
        /// <remarks/>
        LOW,
        
        /// <remarks/>
        MEDIUM,
    }
    
    /// <remarks/>
    public enum ObdRatioConnectionKindEnum
    {
        
        /// <remarks/>
        API_USE,
        
        /// <remarks/>
        OBSERVER,
    }
    
    /// <remarks/>
    public enum OrientEnum
    {
        
        /// <remarks/>
        LAND,
        
        /// <remarks/>
        PORT,
    }
    
    /// <remarks/>
    public enum PPortPrototypeSubtypesEnum
    {
        
        /// <remarks/>
        P_PORT_PROTOTYPE,
        PR_PORT_PROTOTYPE,
    }
    
    /// <remarks/>
    public enum ParameterDataPrototypeSubtypesEnum
    {
        
        /// <remarks/>
        PARAMETER_DATA_PROTOTYPE,
    }
    
    /// <remarks/>
    public enum PduSubtypesEnum
    {
        
        /// <remarks/>
        DCM_I_PDU,
        
        /// <remarks/>
        I_PDU,
        
        /// <remarks/>
        I_SIGNAL_I_PDU,
        
        /// <remarks/>
        MULTIPLEXED_I_PDU,
        
        /// <remarks/>
        NM_PDU,
        
        /// <remarks/>
        N_PDU,
        
        /// <remarks/>
        PDU,
        
        /// <remarks/>
        USER_DEFINED_I_PDU,
        
        /// <remarks/>
        USER_DEFINED_PDU,
        
        /// <remarks/>
        XCP_PDU,
    }
    
    /// <remarks/>
    public enum PduTriggeringSubtypesEnum
    {
        
        /// <remarks/>
        PDU_TRIGGERING,
    }
    
    /// <remarks/>
    public enum PdurIPduGroupSubtypesEnum
    {
        
        /// <remarks/>
        PDUR_I_PDU_GROUP,
    }
    
    /// <remarks/>
    public enum PerInstanceMemorySubtypesEnum
    {
        
        /// <remarks/>
        PER_INSTANCE_MEMORY,
    }
    
    /// <remarks/>
    public enum PgwideEnum
    {
        
        /// <remarks/>
        NO_PGWIDE,
        
        /// <remarks/>
        PGWIDE,
    }
    
    /// <remarks/>
    public enum PhysicalChannelSubtypesEnum
    {
        
        /// <remarks/>
        ABSTRACT_CAN_PHYSICAL_CHANNEL,
        
        /// <remarks/>
        CAN_PHYSICAL_CHANNEL,
        
        /// <remarks/>
        ETHERNET_PHYSICAL_CHANNEL,
        
        /// <remarks/>
        FLEXRAY_PHYSICAL_CHANNEL,
        
        /// <remarks/>
        LIN_PHYSICAL_CHANNEL,
        
        /// <remarks/>
        PHYSICAL_CHANNEL,
        
        /// <remarks/>
        TTCAN_PHYSICAL_CHANNEL,
    }
    
    /// <remarks/>
    public enum PhysicalDimensionSubtypesEnum
    {
        
        /// <remarks/>
        PHYSICAL_DIMENSION,
    }
    
    /// <remarks/>
    public enum PncGatewayTypeEnum
    {
        
        /// <remarks/>
        ACTIVE,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        PASSIVE,
    }
    
    /// <remarks/>
    public enum PortGroupSubtypesEnum
    {
        
        /// <remarks/>
        PORT_GROUP,
    }
    
    /// <remarks/>
    public enum PortInterfaceMappingSubtypesEnum
    {
        
        /// <remarks/>
        CLIENT_SERVER_INTERFACE_MAPPING,
        
        /// <remarks/>
        MODE_INTERFACE_MAPPING,
        
        /// <remarks/>
        PORT_INTERFACE_MAPPING,
        
        /// <remarks/>
        TRIGGER_INTERFACE_MAPPING,
        
        /// <remarks/>
        VARIABLE_AND_PARAMETER_INTERFACE_MAPPING,
    }
    
    /// <remarks/>
    public enum PortInterfaceSubtypesEnum
    {
        
        /// <remarks/>
        CLIENT_SERVER_INTERFACE,
        
        /// <remarks/>
        DATA_INTERFACE,
        
        /// <remarks/>
        MODE_SWITCH_INTERFACE,
        
        /// <remarks/>
        NV_DATA_INTERFACE,
        
        /// <remarks/>
        PARAMETER_INTERFACE,
        
        /// <remarks/>
        PORT_INTERFACE,
        
        /// <remarks/>
        SENDER_RECEIVER_INTERFACE,
        
        /// <remarks/>
        TRIGGER_INTERFACE,
        SERVICE_INTERFACE,
        PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE,
        DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE,
        DIAGNOSTIC_ROUTINE_INTERFACE,
    }
    
    /// <remarks/>
    public enum PortPrototypeBlueprintSubtypesEnum
    {
        
        /// <remarks/>
        PORT_PROTOTYPE_BLUEPRINT,
    }
    
    /// <remarks/>
    public enum PortPrototypeSubtypesEnum
    {
        
        /// <remarks/>
        PORT_PROTOTYPE,
        
        /// <remarks/>
        P_PORT_PROTOTYPE,
        
        /// <remarks/>
        R_PORT_PROTOTYPE,
        PR_PORT_PROTOTYPE,
    }
    
    /// <remarks/>
    public enum PostBuildVariantCriterionSubtypesEnum
    {
        
        /// <remarks/>
        POST_BUILD_VARIANT_CRITERION,
    }
    
    /// <remarks/>
    public enum PostBuildVariantCriterionValueSetSubtypesEnum
    {
        
        /// <remarks/>
        POST_BUILD_VARIANT_CRITERION_VALUE_SET,
    }
    
    /// <remarks/>
    public enum PredefinedVariantSubtypesEnum
    {
        
        /// <remarks/>
        PREDEFINED_VARIANT,
    }
    
    /// <remarks/>
    public enum ProcessingKindEnum
    {
        
        /// <remarks/>
        FILTERED,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        RAW,
    }
    
    /// <remarks/>
    public enum ProgramminglanguageEnum
    {
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        CPP,
        
        /// <remarks/>
        JAVA,
    }
    
    /// <remarks/>
    public enum PulseTestEnum
    {
        
        /// <remarks/>
        DISABLE,
        
        /// <remarks/>
        ENABLE,
    }
    
    /// <remarks/>
    public enum RPortPrototypeSubtypesEnum
    {
        
        /// <remarks/>
        R_PORT_PROTOTYPE,
        PR_PORT_PROTOTYPE,
    }}
