// Stand-in for the host tool's Data Dictionary: the enumerations of its API, with the values the
// module uses. Where the module names one value several ways, the names share one number.
namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// Values of the DD property ActivationTrigger.
    /// </summary>
    public enum ActivationTriggerEnum
    {
        ACTIVATION_TRIGGER_ON_ENTRANCE = 0,
        ACTIVATION_TRIGGER_ON_EXIT = 1,
        ACTIVATION_TRIGGER_WHILE_IN = 2
    }

    /// <summary>
    /// Values of the DD property ApiPrinciple.
    /// </summary>
    public enum ApiPrincipleEnum
    {
        Alias = 0,
        Copy = 1
    }

    /// <summary>
    /// Kinds of application data types; 0 is the primitive (unset) kind.
    /// </summary>
    public enum ApplicationDataTypeKindEnum
    {
        APPLICATION_DATA_TYPE_KIND_UNSPECIFIED = 0,
        APPTYPE_UNKNOWN = APPLICATION_DATA_TYPE_KIND_UNSPECIFIED,
        DD_APPLICATION_DATA_TYPE_PRIMITIVE = APPLICATION_DATA_TYPE_KIND_UNSPECIFIED,
        AAST_IMPLEMENTATION = APPLICATION_DATA_TYPE_KIND_UNSPECIFIED,
        adsAdtKindImplement = APPLICATION_DATA_TYPE_KIND_UNSPECIFIED,
        ADK_StructureSubElement = APPLICATION_DATA_TYPE_KIND_UNSPECIFIED,
        APPLICATION_DATA_TYPE_KIND_ARRAY = 1,
        ApplicationDataTypeKindEnum_ARRAY = APPLICATION_DATA_TYPE_KIND_ARRAY,
        DD_APPLICATION_DATA_TYPE_ARRAY = APPLICATION_DATA_TYPE_KIND_ARRAY,
        AAST_ARRAY = APPLICATION_DATA_TYPE_KIND_ARRAY,
        APPLICATION_DATA_TYPE_KIND_STRUCT = 2,
        ApplicationDataTypeKindEnum_RECORD = APPLICATION_DATA_TYPE_KIND_STRUCT,
        DD_APPLICATION_DATA_TYPE_RECORD = APPLICATION_DATA_TYPE_KIND_STRUCT,
        AAST_STRUCTURE = APPLICATION_DATA_TYPE_KIND_STRUCT,
        APPTYPE_STRUCTURE = APPLICATION_DATA_TYPE_KIND_STRUCT,
        adsAdtKindDynamic = APPLICATION_DATA_TYPE_KIND_STRUCT
    }

    /// <summary>
    /// Values of the DD property ArrayImplPolicy.
    /// </summary>
    public enum ArrayImplPolicyEnum
    {
        PAYLOAD_AS_ARRAY = 0,
        PAYLOAD_AS_POINTER_TO_ARRAY = 1
    }

    /// <summary>
    /// Values of the DD property ArrayImplementation.
    /// </summary>
    public enum ArrayImplementationEnum
    {
        MACRO = 0
    }

    /// <summary>
    /// Values of the DD property AxisKind.
    /// </summary>
    public enum AxisKindEnum
    {
        GROUPED = 0,
        INDIVIDUAL = 1
    }

    /// <summary>
    /// Base types of typedefs. The values 18 and 19 have no name in the module (it casts them).
    /// </summary>
    public enum BaseTypeEnum
    {
        UNKNOWN = 0,
        UnknownType = UNKNOWN,
        bt_unknown = UNKNOWN,
        _DD_BT_UNDEFINED = UNKNOWN,
        DD_BASE_NOTDEF = UNKNOWN,
        sl = UNKNOWN,
        Bool = 1,
        BOOLEAN = Bool,
        TLBase_Bool = Bool,
        tl_bool = Bool,
        eBaseTypeBool = Bool,
        _RL_BT_BOOLEAN = Bool,
        Signed_8 = 2,
        sint8 = Signed_8,
        SignedInt8 = Signed_8,
        TLBase_Sint8 = Signed_8,
        tl_int8 = Signed_8,
        eBaseTypeSint8 = Signed_8,
        _RL_BT_INT8 = Signed_8,
        Unsigned_8 = 3,
        uint8 = Unsigned_8,
        TLBase_Uint8 = Unsigned_8,
        tl_uint8 = Unsigned_8,
        eBaseTypeUint8 = Unsigned_8,
        _RL_BT_UINT8 = Unsigned_8,
        Signed_16 = 4,
        sint16 = Signed_16,
        SignedInt16 = Signed_16,
        TLBase_Sint16 = Signed_16,
        tl_int16 = Signed_16,
        eBaseTypeSint16 = Signed_16,
        _RL_BT_INT16 = Signed_16,
        AR_P_SINT16 = Signed_16,
        Unsigned_16 = 5,
        uint16 = Unsigned_16,
        TLBase_Uint16 = Unsigned_16,
        tl_uint16 = Unsigned_16,
        eBaseTypeUint16 = Unsigned_16,
        _RL_BT_UINT16 = Unsigned_16,
        Signed_32 = 6,
        sint32 = Signed_32,
        SignedInt32 = Signed_32,
        TLBase_Sint32 = Signed_32,
        tl_int32 = Signed_32,
        eBaseTypeSint32 = Signed_32,
        _RL_BT_INT32 = Signed_32,
        TL_INT32 = Signed_32,
        Unsigned_32 = 7,
        uint32 = Unsigned_32,
        TLBase_Uint32 = Unsigned_32,
        tl_uint32 = Unsigned_32,
        eBaseTypeUint32 = Unsigned_32,
        _RL_BT_UINT32 = Unsigned_32,
        Signed_64 = 8,
        sint64 = Signed_64,
        SignedInt64 = Signed_64,
        TLBase_Sint64 = Signed_64,
        tl_int64 = Signed_64,
        eBaseTypeSint64 = Signed_64,
        _RL_BT_INT64 = Signed_64,
        INT64 = Signed_64,
        Unsigned_64 = 9,
        uint64 = Unsigned_64,
        TLBase_Uint64 = Unsigned_64,
        tl_uint64 = Unsigned_64,
        eBaseTypeUint64 = Unsigned_64,
        _RL_BT_UINT64 = Unsigned_64,
        Float_32 = 10,
        float32 = Float_32,
        TLBase_Float = Float_32,
        tl_float32 = Float_32,
        eBaseTypeFloat32 = Float_32,
        _RL_BT_SINGLE = Float_32,
        Float_64 = 11,
        float64 = Float_64,
        TLBase_Double = Float_64,
        tl_float64 = Float_64,
        eBaseTypeFloat64 = Float_64,
        _RL_BT_DOUBLE = Float_64,
        AR_P_FLOAT64 = Float_64,
        Void = 12,
        tl_void = Void,
        eBaseTypeVoid = Void,
        _RL_BT_VOID = Void,
        STRUCT = 13,
        STRUCTURE = STRUCT,
        struct_t = STRUCT,
        bt_struct = STRUCT,
        _DD_BT_STRUCTURE = STRUCT,
        _DD_RECORD = STRUCT,
        DD_BASE_STRUCT = STRUCT,
        BASETYPE_StructuredType = STRUCT,
        BaseType_Structure = STRUCT,
        AR_P_STRUCT = STRUCT,
        ENUM = 14,
        LABEL = 15,
        CHAR = 16,
        FIXEDPOINT = 17,
        FLOAT = 20,
        ARRAY = 21,
        UserAsUserAlias = 22
    }

    /// <summary>
    /// Values of the DD property BindingTime.
    /// </summary>
    public enum BindingTimeEnum
    {
        LinkTime = 0,
        PostBuild = 1,
        PreCompileTime = 2,
        PreConfigurationTime = 3
    }

    /// <summary>
    /// Values of the DD property BitWidthCategory.
    /// </summary>
    public enum BitWidthCategoryEnum
    {
        FixedBitWidth = 0,
        ImplMinBitWidth = 1,
        btcLeast = ImplMinBitWidth,
        scalable_bw = 2,
        UNKNOWN_SIZE = 3
    }

    /// <summary>
    /// Values of the DD property BlockType.
    /// </summary>
    public enum BlockTypeEnum
    {
        DDKIND_BTSUBSYSBLK = 0,
        DDB_BLOCKTYPE_SUBSYSTEM = DDKIND_BTSUBSYSBLK,
        DDKIND_BTMODELREF = 1,
        DDB_BLOCKTYPE_SLNAVREF = DDKIND_BTMODELREF,
        Lookup1D = 2,
        ELLIPSIS_LOOKUP_1D = Lookup1D,
        Lookup2D = 3,
        ELLIPSIS_LOOKUP_2D = Lookup2D
    }

    /// <summary>
    /// Values of the DD property BuildType.
    /// </summary>
    public enum BuildTypeEnum
    {
        BT_Production = 0,
        BT_MSR_OVERRIDE_PROD = 1
    }

    /// <summary>
    /// Values of the DD property CalibrationAccess.
    /// </summary>
    public enum CalibrationAccessEnum
    {
        NOT_ACCESSIBLE = 0,
        NotAccessible = NOT_ACCESSIBLE,
        READ_ONLY = 1,
        ReadOnly = READ_ONLY,
        CALIBRATION_ACCESS_READ_ONLY = READ_ONLY,
        READ_WRITE = 2,
        ReadWrite = READ_WRITE,
        CALIBRATION_ACCESS_READ_WRITE = READ_WRITE
    }

    /// <summary>
    /// Values of the DD property CalprmAxisCategory.
    /// </summary>
    public enum CalprmAxisCategoryEnum
    {
        CALPRM_AXIS_COM_AXIS = 0,
        CALPRM_AXIS_FIX_AXIS = 1,
        CALPRM_AXIS_RES_AXIS = 2,
        CALPRM_AXIS_STD_AXIS = 3
    }

    /// <summary>
    /// Values of the DD property CodeGenerationBasis.
    /// </summary>
    public enum CodeGenerationBasisEnum
    {
        CodeGenerationBasis_Other = 0
    }

    /// <summary>
    /// Values of the DD property CommunicationMode.
    /// </summary>
    public enum CommunicationModeEnum
    {
        EXPLICIT = 0,
        IMPLICIT = 1
    }

    /// <summary>
    /// Values of the DD property ComponentType.
    /// </summary>
    public enum ComponentTypeEnum
    {
        Unknown = 0,
        COMPONENT_APPLICATION = 1,
        COMPONENT_SENSORACTUATOR = 2,
        COMPONENT_COMPLEXDEVICEDRIVER = 3,
        COMPONENT_SERVICE = 4,
        COMPONENT_ECUABSTRACTION = 5,
        COMPONENT_SERVICEPROXY = 6,
        COMPONENT_COMPOSITIONSWC = 7,
        COMPONENT_PARAMETER = 8,
        COMPONENT_ADAPTIVE_APPLICATION = 9,
        ImplementationSOASwc = 10
    }

    /// <summary>
    /// Constraint levels: 0 hard limits, 1 soft limits (as the AUTOSAR constrLevel).
    /// </summary>
    public enum ConstrLevelEnum
    {
        ConstrLevelEnum_Hard = 0,
        LEVEL_NOT_RECOVERABLE = ConstrLevelEnum_Hard,
        Strong = ConstrLevelEnum_Hard,
        CONSTR_WARNING = ConstrLevelEnum_Hard,
        OPTIONAL = ConstrLevelEnum_Hard,
        off = ConstrLevelEnum_Hard,
        Individual = ConstrLevelEnum_Hard,
        adsConstrLevelPlausible = ConstrLevelEnum_Hard,
        warning = ConstrLevelEnum_Hard,
        ConstrLevelEnum_Soft = 1,
        LEVEL_RECOVERABLE = ConstrLevelEnum_Soft,
        Weak = ConstrLevelEnum_Soft,
        CONSTR_ERROR = ConstrLevelEnum_Soft,
        MANDATORY = ConstrLevelEnum_Soft,
        on = ConstrLevelEnum_Soft,
        Alerting = ConstrLevelEnum_Soft,
        adsConstrLevelErroneous = ConstrLevelEnum_Soft,
        strict = ConstrLevelEnum_Soft
    }

    /// <summary>
    /// Values of the DD property ConversionType.
    /// </summary>
    public enum ConversionTypeEnum
    {
        Identical = 0,
        Linear = 1,
        LINEAR = Linear,
        ConversionTypeEnum_TEXTTABLE = Linear,
        TABULATION = 2,
        ConversionTypeEnum_LOOKUP = TABULATION,
        conv_ValueTable = TABULATION,
        LINEAR_FORM = 3
    }

    /// <summary>
    /// Values of the DD property DDCodeGenerationMode.
    /// </summary>
    public enum DDCodeGenerationModeEnum
    {
        All = 0,
        Object = 1,
        PARAM = 2
    }

    /// <summary>
    /// Values of the DD property DataFilterKind.
    /// </summary>
    public enum DataFilterKindEnum
    {
        DATA_FILTER_ALWAYS = 0,
        DATA_FILTER_MASKED_NEW_DIFFERS_MASKED_OLD = 1,
        DATA_FILTER_MASKED_NEW_DIFFERS_X = 2,
        DATA_FILTER_MASKED_NEW_EQUALS_X = 3,
        DATA_FILTER_NEVER = 4,
        DATA_FILTER_NEW_IS_OUTSIDE = 5,
        DATA_FILTER_NEW_IS_WITHIN = 6,
        DATA_FILTER_ONE_EVERY_N = 7
    }

    /// <summary>
    /// Values of the DD property DataTransformationErrorHandling.
    /// </summary>
    public enum DataTransformationErrorHandlingEnum
    {
        _DATA_ERROR_CALL = 0,
        _NO_ERROR_HANDLING = 1
    }

    /// <summary>
    /// Values of the DD property DataTransformationStatusForwarding.
    /// </summary>
    public enum DataTransformationStatusForwardingEnum
    {
        _NOT_FORWARDED = 0,
        _TRANSFORMER_STATUS = 1
    }

    /// <summary>
    /// Values of the DD property DeliveryFormat.
    /// </summary>
    public enum DeliveryFormatEnum
    {
        Object = 0,
        Source = 1
    }

    /// <summary>
    /// Values of the DD property DisplayPresentation.
    /// </summary>
    public enum DisplayPresentationEnum
    {
        DisplayPresentationEnumContinuous = 0,
        DisplayPresentationEnumDiscrete = 1
    }

    /// <summary>
    /// Values of the DD property ElementKind.
    /// </summary>
    public enum ElementKindEnum
    {
        EK_SOFTWARE_COMPONENT = 0,
        swComponentType = EK_SOFTWARE_COMPONENT,
        EK_MEM_CONST = 1,
        constant = EK_MEM_CONST,
        EK_MEM_VAR = 2,
        value = EK_MEM_VAR,
        EK_TYP_CODE_DECOR = 3,
        eElementKindDataConstr = EK_TYP_CODE_DECOR,
        eElementKindIdtConstant = 4,
        eElementKindAutosarPackage = 5,
        ConstantSpecificationMappingSet = 6
    }

    /// <summary>
    /// Values of the DD property EnumImplementation.
    /// </summary>
    public enum EnumImplementationEnum
    {
        INT = 0
    }

    /// <summary>
    /// Values of the DD property ExecutionStateReportingBehavior.
    /// </summary>
    public enum ExecutionStateReportingBehaviorEnum
    {
        ALLOWED = 0,
        FORBIDDEN = 1
    }

    /// <summary>
    /// Values of the DD property FileType.
    /// </summary>
    public enum FileTypeEnum
    {
        UNKNOWN = 0,
        SOURCE = 1,
        HIGHLEVEL = 2,
        MODULE = 3,
        MODULEINFO = 4,
        USER = 5,
        PREPROCESSED = 6,
        INTEGER_OVERFLOW = 7,
        COMPILEOPTIONS = 8,
        TLPROJECT = 9
    }

    /// <summary>
    /// Values of the DD property FormulaReturnType.
    /// </summary>
    public enum FormulaReturnTypeEnum
    {
        FormulaReturnTypeEnum_Bool = 0,
        FormulaReturnTypeEnum_Float = 1,
        FormulaReturnTypeEnum_Int = 2,
        FormulaReturnTypeEnum_Numeric = 3,
        FormulaReturnTypeEnum_PositiveInt = 4,
        FormulaReturnTypeEnum_TimeValue = 5,
        FormulaReturnTypeEnum_UnlimitedInt = 6
    }

    /// <summary>
    /// Values of the DD property HandleInvalid.
    /// </summary>
    public enum HandleInvalidEnum
    {
        KEEP_INVALID_VALUE = 0,
        INVALID_DONT_TOUCH_VALUE = KEEP_INVALID_VALUE,
        REPLACE_WITH_SUBSTITUTE_VALUE = 1,
        INVALID_USE_SUBSTITUTE_VALUE = REPLACE_WITH_SUBSTITUTE_VALUE
    }

    /// <summary>
    /// Values of the DD property ImplementationPolicy.
    /// </summary>
    public enum ImplementationPolicyEnum
    {
        OPTIMIZED = 0,
        ImplementationPolicyEnumStandard = OPTIMIZED,
        ImplementationPolicy_Standard = OPTIMIZED,
        QUEUED = 1,
        ImplementationPolicyEnumRangeOptimized = QUEUED,
        ImplementationPolicy_Queued = QUEUED,
        EXPOSED = 2,
        ImplementationPolicyEnumMeasurementPoint = EXPOSED,
        INLINED = 3,
        TUNABLE = 4
    }

    /// <summary>
    /// Values of the DD property MemoryAllocationKeywordPolicy.
    /// </summary>
    public enum MemoryAllocationKeywordPolicyEnum
    {
        ADDRESSABLE = 0,
        RESTRICTED = 1
    }

    /// <summary>
    /// Values of the DD property MemorySectionType.
    /// </summary>
    public enum MemorySectionTypeEnum
    {
        CALIBRATION_OFFLINE = 0,
        CALIBRATION_ONLINE = 1,
        CALIBRATION_VARIABLES = 2,
        CALPRM = 3,
        CODE = 4,
        CONFIG_DATA = 5,
        CONST = 6,
        EXCLUDE_FROM_FLASH = 7,
        USER_DEFINED = 8,
        VAR = 9,
        VAR_FAST = 10,
        VAR_NO_INIT = 11,
        VAR_POWER_ON_INIT = 12
    }

    /// <summary>
    /// Values of the DD property ModeErrorReactionPolicy.
    /// </summary>
    public enum ModeErrorReactionPolicyEnum
    {
        ON_ERROR_STAY_IN_CURRENT_MODE = 0,
        ON_ERROR_STAY_IN_NEW_MODE = 1
    }

    /// <summary>
    /// Values of the DD property Monotony.
    /// </summary>
    public enum MonotonyEnum
    {
        MONOTONY_CONSTANT = 0,
        MONOTONY_FALLING = 1,
        MONOTONY_MONOTONOUS = 2,
        MONOTONY_NOT_ANALYZED = 3,
        MONOTONY_NOT_MONOTONIC = 4,
        MONOTONY_NOT_MONOTONIC_OR_NOT_ANALYZED = 5,
        MONOTONY_RISING = 6
    }

    /// <summary>
    /// Values of the DD property OperationArgumentKind.
    /// </summary>
    public enum OperationArgumentKindEnum
    {
        OPERATION_ARGUMENT_DDINPUT = 0,
        OPERATION_ARGUMENT_DDOUTPUT = 1,
        OPERATION_ARGUMENT_INOUT = 2
    }

    /// <summary>
    /// Values of the DD property OutOfRangeBehaviour.
    /// </summary>
    public enum OutOfRangeBehaviourEnum
    {
        OUT_OF_RANGE_DEFAULT = 0,
        OUT_OF_RANGE_IGNORE = 1,
        OUT_OF_RANGE_INVALID = 2,
        OUT_OF_RANGE_SATURATE = 3
    }

    /// <summary>
    /// Values of the DD property OutOfRangeStatus.
    /// </summary>
    public enum OutOfRangeStatusEnum
    {
        OUT_OF_RANGE_STATUS_INDICATE = 0,
        OUT_OF_RANGE_STATUS_SILENT = 1
    }

    /// <summary>
    /// Values of the DD property PersistencyAccess.
    /// </summary>
    public enum PersistencyAccessEnum
    {
        PERSISTENCY_READ = 0,
        PERSISTENCY_READWRITE = 1,
        PERSISTENCY_WRITE = 2
    }

    /// <summary>
    /// Values of the DD property PersistencyCollectionLevelUpdateStrategy.
    /// </summary>
    public enum PersistencyCollectionLevelUpdateStrategyEnum
    {
        CollectionLevelUpdate = 0,
        SingleElementUpdate = 1
    }

    /// <summary>
    /// Values of the DD property PersistencyElementLevelUpdateStrategy.
    /// </summary>
    public enum PersistencyElementLevelUpdateStrategyEnum
    {
        DelayedInRamBlock = 0,
        ImmediateInRamBlock = 1,
        Traditional40 = 2
    }

    /// <summary>
    /// Values of the DD property PersistencyRedundancy.
    /// </summary>
    public enum PersistencyRedundancyEnum
    {
        NonRedundant = 0,
        RedundancyBetweenSWCs = 1,
        SWCSpecificRedundancy = 2
    }

    /// <summary>
    /// Values of the DD property RteApiReturnValueProvision.
    /// </summary>
    public enum RteApiReturnValueProvisionEnum
    {
        ERRCODE = 0,
        STDRTN = 1
    }

    /// <summary>
    /// Values of the DD property RteEventKind.
    /// </summary>
    public enum RteEventKindEnum
    {
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT = 0,
        BACKGROUND_EVENT = 1,
        DATA_RECEIVED_EVENT = 2,
        DATA_RECEIVE_ERROR_EVENT = 3,
        DATA_SEND_COMPLETED_EVENT = 4,
        DATA_WRITE_COMPLETED_EVENT = 5,
        INIT_EVENT = 6,
        INTERNAL_TRIGGER_OCCURRED_EVENT = 7,
        MODE_SWITCHED_ACK_EVENT = 8,
        OPERATION_INVOKED_EVENT = 9,
        OS_TASK_EXECUTION_EVENT = 10,
        SWC_MODESWITCH_EVENT = 11,
        TIMING_EVENT = 12,
        TRANSFORMER_HARD_ERROR_EVENT = 13
    }

    /// <summary>
    /// Values of the DD property RunnableKind.
    /// </summary>
    public enum RunnableKindEnum
    {
        Initialization = 0,
        NotSet = 1,
        Terminate = 2
    }

    /// <summary>
    /// Values of the DD property SearchIntention.
    /// </summary>
    public enum SearchIntentionEnum
    {
        MANDATORY = 0,
        OPTIONAL = 1
    }

    /// <summary>
    /// Values of the DD property SearchMethod.
    /// </summary>
    public enum SearchMethodEnum
    {
        Arbitrary = 0,
        FIX_AXIS = 1
    }

    /// <summary>
    /// Values of the DD property SectionInitializationPolicy.
    /// </summary>
    public enum SectionInitializationPolicyEnum
    {
        Cleared = 0,
        Init = 1,
        NoInit = 2,
        PowerOnCleared = 3,
        PowerOnInit = 4
    }

    /// <summary>
    /// Values of the DD property ServiceKind.
    /// </summary>
    public enum ServiceKindEnum
    {
        APPLICATION_CODE = 0,
        BSW_LIBRARY = 1,
        COMPLEX_COMPONENT_CODE = 2,
        COMPLEX_DRIVER = 3,
        ECU_MANAGER = 4,
        ECU_STATE_MANAGER = 5,
        FUSA = 6,
        MEMORY_MANAGER = 7,
        MODE_CONTROL_MANAGER = 8,
        NETWORK_MANAGER = 9,
        NV_MGR = 10,
        PLATFORM_LIBRARY = 11,
        RUNTIME_ENVIRONMENT = 12,
        SERVICE = 13,
        SIGNAL_SERVICE_COMPONENT = 14,
        SWC_LIBRARY = 15,
        TRANSFORMATIONAL_SERVICE = 16,
        WATCHDOG_MANAGER = 17
    }

    /// <summary>
    /// Values of the DD property SupportBufferLocking.
    /// </summary>
    public enum SupportBufferLockingEnum
    {
        _BLOCKING = 0,
        _NON_BLOCKING = 1
    }

    /// <summary>
    /// Values of the DD property SwRecordLayoutContentKind.
    /// </summary>
    public enum SwRecordLayoutContentKindEnum
    {
        LAYOUT_ADDRESS = 0,
        LAYOUT_AXIS_DISTANCE = 1,
        LAYOUT_AXIS_SHIFT = 2,
        LAYOUT_COUNT = 3,
        LAYOUT_IDENTIFIER = 4,
        LAYOUT_LOWERDIFFERENCE = 5,
        LAYOUT_LOWERDIFFERENCE_FIXED = 6,
        LAYOUT_OFFSET = 7,
        LAYOUT_RESERVED = 8,
        LAYOUT_RESERVED_ID = 9,
        LAYOUT_SOURCEADDRESS = 10,
        LAYOUT_TARGETADDRESS = 11,
        LAYOUT_UPPERDIFFERENCE = 12,
        LAYOUT_UPPERDIFFERENCE_FIXED = 13,
        LAYOUT_VALUE = 14
    }

    /// <summary>
    /// Values of the DD property TerminationAndRestart.
    /// </summary>
    public enum TerminationAndRestartEnum
    {
        EXTERNAL = 0,
        INTERNAL = 1
    }

    /// <summary>
    /// Values of the DD property TimeoutBehaviour.
    /// </summary>
    public enum TimeoutBehaviourEnum
    {
        TIMEOUT_BEHAVIOUR_LAST_IS_HOLD = 0,
        TIMEOUT_BEHAVIOUR_NONE = 1,
        TIMEOUT_BEHAVIOUR_USE_SUBSTITUTE = 2
    }

    /// <summary>
    /// Values of the DD property TransmissionModeDefinition.
    /// </summary>
    public enum TransmissionModeDefinitionEnum
    {
        OTHER_ACKNOWLEDGED = 0,
        OTHER_UNACKNOWLEDGED = 1,
        SAME_AS_RECEIVED = 2
    }

    /// <summary>
    /// Values of the DD property UnitType.
    /// </summary>
    public enum UnitTypeEnum
    {
        TLUnitTypeUnknown = 0,
        TLUnitTypeUnit = 1,
        UnitTypeEnumSIBaseUnits = TLUnitTypeUnit,
        TLUnitTypeUnitAndPhysicalDimension = 2,
        UnitTypeEnumConvFactor = TLUnitTypeUnitAndPhysicalDimension
    }

    /// <summary>
    /// Values of the DD property VariableAccessScope.
    /// </summary>
    public enum VariableAccessScopeEnum
    {
        _EXPLICIT = 0,
        _IMPLICIT = 1,
        _UNDEFINED = 2
    }

    /// <summary>
    /// Error codes as an enumeration; ErcNoError is the "no error" code (0).
    /// </summary>
    public enum ErrorcodesEnum
    {
        ErcNoError = 0
    }

}
