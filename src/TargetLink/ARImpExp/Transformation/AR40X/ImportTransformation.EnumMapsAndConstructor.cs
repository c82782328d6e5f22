/*
 * Translates an imported AUTOSAR 4.0.3 model into TargetLink data dictionary objects: fixed lookup
 * tables map each AUTOSAR enumeration value to its data dictionary counterpart, and one table maps
 * record-layout property names to content kinds. The using aliases make each bare enum name mean
 * the V403 type, so the data dictionary type is always written with its full namespace. The
 * constructor builds the helper servers that the rest of the class shares, and it switches the
 * calling thread to an English culture. TranslateIdentifiable and TranslateDescribable copy the
 * common name, description, category and identifier data onto a destination DDObject.
 */
using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using BuildTypeEnum = torneTec.DomainClasses.Autosar.V403.BuildTypeEnum;
using ExecutionStateReportingBehaviorEnum = torneTec.DomainClasses.Autosar.V403.ExecutionStateReportingBehaviorEnum;
using ModeErrorReactionPolicyEnum = torneTec.DomainClasses.Autosar.V403.ModeErrorReactionPolicyEnum;
using RteApiReturnValueProvisionEnum = torneTec.DomainClasses.Autosar.V403.RteApiReturnValueProvisionEnum;
using TransmissionModeDefinitionEnum = torneTec.DomainClasses.Autosar.V403.TransmissionModeDefinitionEnum;
using BindingTimeEnum = torneTec.DomainClasses.Autosar.V403.BindingTimeEnum;
using CalprmAxisCategoryEnum = torneTec.DomainClasses.Autosar.V403.CalprmAxisCategoryEnum;
using HandleInvalidEnum = torneTec.DomainClasses.Autosar.V403.HandleInvalidEnum;
using MonotonyEnum = torneTec.DomainClasses.Autosar.V403.MonotonyEnum;
using System.Threading;
using System.Globalization;


namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Each table below is built with collection-initializer Add calls, so a repeated key
        /// throws ArgumentException as soon as an ImportTransformation is constructed. A value
        /// missing from a table has no entry, so an indexer lookup on it throws
        /// KeyNotFoundException. This table maps the two termination values one to one with the
        /// same member names.
        /// </summary>
        private Dictionary<HandleTerminationAndRestartEnum, TerminationAndRestartEnum> arHandleTerminationAndRestartEnumDictionary = new Dictionary<HandleTerminationAndRestartEnum, TerminationAndRestartEnum>{
            {HandleTerminationAndRestartEnum.EXTERNAL, TerminationAndRestartEnum.EXTERNAL},
            {HandleTerminationAndRestartEnum.INTERNAL, TerminationAndRestartEnum.INTERNAL}
        };

        /// <summary>
        /// The names differ by direction: IN becomes OPERATION_ARGUMENT_DDINPUT and OUT becomes
        /// OPERATION_ARGUMENT_DDOUTPUT, while INOUT keeps its name as OPERATION_ARGUMENT_INOUT.
        /// </summary>
        private Dictionary<ArgumentDirectionEnum, OperationArgumentKindEnum> arArgumentDirectionEnumDictionary = new Dictionary<ArgumentDirectionEnum, OperationArgumentKindEnum>{
            {ArgumentDirectionEnum.IN, OperationArgumentKindEnum.OPERATION_ARGUMENT_DDINPUT},
            {ArgumentDirectionEnum.INOUT, OperationArgumentKindEnum.OPERATION_ARGUMENT_INOUT},
            {ArgumentDirectionEnum.OUT, OperationArgumentKindEnum.OPERATION_ARGUMENT_DDOUTPUT}
        };

        /// <summary>
        /// Eight filter types, each mapped to the member with the same name plus a DATA_FILTER_
        /// prefix, for example ONE_EVERY_N to DATA_FILTER_ONE_EVERY_N.
        /// </summary>
        private Dictionary<DataFilterTypeEnum, DataFilterKindEnum> arDataFilterTypeEnumDictionary = new Dictionary<DataFilterTypeEnum, DataFilterKindEnum>{
            {DataFilterTypeEnum.ALWAYS, DataFilterKindEnum.DATA_FILTER_ALWAYS},
            {DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD, DataFilterKindEnum.DATA_FILTER_MASKED_NEW_DIFFERS_MASKED_OLD},
            {DataFilterTypeEnum.MASKED_NEW_DIFFERS_X, DataFilterKindEnum.DATA_FILTER_MASKED_NEW_DIFFERS_X},
            { DataFilterTypeEnum.MASKED_NEW_EQUALS_X,DataFilterKindEnum.DATA_FILTER_MASKED_NEW_EQUALS_X},
            { DataFilterTypeEnum.NEVER,DataFilterKindEnum.DATA_FILTER_NEVER},
            { DataFilterTypeEnum.NEW_IS_OUTSIDE,DataFilterKindEnum.DATA_FILTER_NEW_IS_OUTSIDE},
            { DataFilterTypeEnum.NEW_IS_WITHIN,DataFilterKindEnum.DATA_FILTER_NEW_IS_WITHIN},
            { DataFilterTypeEnum.ONE_EVERY_N,DataFilterKindEnum.DATA_FILTER_ONE_EVERY_N}
        };

        /// <summary>
        /// The key is the V403 HandleInvalidEnum through the alias. The names do not match: KEEP
        /// becomes INVALID_DONT_TOUCH_VALUE and REPLACE becomes INVALID_USE_SUBSTITUTE_VALUE.
        /// </summary>
        private Dictionary<HandleInvalidEnum, torneTec.TargetLink.DDAPI.HandleInvalidEnum> arHandleInvalidEnumDictionary = new Dictionary<HandleInvalidEnum, torneTec.TargetLink.DDAPI.HandleInvalidEnum>
        {
            {HandleInvalidEnum.KEEP, torneTec.TargetLink.DDAPI.HandleInvalidEnum.INVALID_DONT_TOUCH_VALUE},
            {HandleInvalidEnum.REPLACE, torneTec.TargetLink.DDAPI.HandleInvalidEnum.INVALID_USE_SUBSTITUTE_VALUE}
        };

        /// <summary>
        /// Four range-handling values, each prefixed with OUT_OF_RANGE_ in the data dictionary
        /// enum; the trailing comma after the last entry is allowed by C#.
        /// </summary>
        private Dictionary<HandleOutOfRangeEnum, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum> arHandleOutOfRangeEnumDictionary = new Dictionary<HandleOutOfRangeEnum, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum>
        {
            {HandleOutOfRangeEnum.DEFAULT, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum.OUT_OF_RANGE_DEFAULT},
            {HandleOutOfRangeEnum.IGNORE, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum.OUT_OF_RANGE_IGNORE},
            {HandleOutOfRangeEnum.INVALID, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum.OUT_OF_RANGE_INVALID},
            {HandleOutOfRangeEnum.SATURATE, torneTec.TargetLink.DDAPI.OutOfRangeBehaviourEnum.OUT_OF_RANGE_SATURATE},
        };

        /// <summary>
        /// REPLACE does not keep its name: it becomes TIMEOUT_BEHAVIOUR_USE_SUBSTITUTE, while
        /// LAST_IS_HOLD and NONE only gain the TIMEOUT_BEHAVIOUR_ prefix.
        /// </summary>
        private Dictionary<HandleTimeoutEnum, torneTec.TargetLink.DDAPI.TimeoutBehaviourEnum> arHandleTimeoutEnumDictionary = new Dictionary<HandleTimeoutEnum, torneTec.TargetLink.DDAPI.TimeoutBehaviourEnum>
        {
            {HandleTimeoutEnum.LAST_IS_HOLD, torneTec.TargetLink.DDAPI.TimeoutBehaviourEnum.TIMEOUT_BEHAVIOUR_LAST_IS_HOLD},
            {HandleTimeoutEnum.NONE, torneTec.TargetLink.DDAPI.TimeoutBehaviourEnum.TIMEOUT_BEHAVIOUR_NONE},
            {HandleTimeoutEnum.REPLACE, torneTec.TargetLink.DDAPI.TimeoutBehaviourEnum.TIMEOUT_BEHAVIOUR_USE_SUBSTITUTE}
        };

        /// <summary>
        /// ON_ENTRY maps to ACTIVATION_TRIGGER_ON_ENTRANCE, not to an ON_ENTRY name, so a search by
        /// matching suffix would miss it.
        /// </summary>
        private Dictionary<ModeActivationKind, ActivationTriggerEnum> arModeActivationKindDictionary = new Dictionary<ModeActivationKind, ActivationTriggerEnum>
        {
            {ModeActivationKind.ON_ENTRY, ActivationTriggerEnum.ACTIVATION_TRIGGER_ON_ENTRANCE},
            {ModeActivationKind.ON_EXIT, ActivationTriggerEnum.ACTIVATION_TRIGGER_ON_EXIT},
            {ModeActivationKind.WHILE_IN, ActivationTriggerEnum.ACTIVATION_TRIGGER_WHILE_IN}
        };

        /// <summary>
        /// Eighteen provider values, most renamed rather than prefixed, for example APSW to
        /// APPLICATION_CODE, ECUSM to ECU_STATE_MANAGER and NV to NV_MGR; only a few such as
        /// SERVICE and FUSA keep their name.
        /// </summary>
        private Dictionary<ServiceProviderEnum, ServiceKindEnum> arServiceProviderEnumDictionary = new Dictionary<ServiceProviderEnum, ServiceKindEnum>
        {
            {ServiceProviderEnum.APSW, ServiceKindEnum.APPLICATION_CODE},
            {ServiceProviderEnum.BSW, ServiceKindEnum.BSW_LIBRARY},
            {ServiceProviderEnum.COMPLEX_COMPONENT, ServiceKindEnum.COMPLEX_COMPONENT_CODE},
            {ServiceProviderEnum.COMPLEX_DRIVER, ServiceKindEnum.COMPLEX_DRIVER},
            {ServiceProviderEnum.ECUM, ServiceKindEnum.ECU_MANAGER},
            {ServiceProviderEnum.ECUSM, ServiceKindEnum.ECU_STATE_MANAGER},
            {ServiceProviderEnum.MEM, ServiceKindEnum.MEMORY_MANAGER},
            {ServiceProviderEnum.NM, ServiceKindEnum.NETWORK_MANAGER},
            {ServiceProviderEnum.NV, ServiceKindEnum.NV_MGR},
            {ServiceProviderEnum.PLATFORM, ServiceKindEnum.PLATFORM_LIBRARY},
            {ServiceProviderEnum.RTE, ServiceKindEnum.RUNTIME_ENVIRONMENT},
            {ServiceProviderEnum.SERVICE, ServiceKindEnum.SERVICE},
            {ServiceProviderEnum.SIGNAL_SERVICE_COMPONENT, ServiceKindEnum.SIGNAL_SERVICE_COMPONENT},
            {ServiceProviderEnum.SWCLIB, ServiceKindEnum.SWC_LIBRARY},
            {ServiceProviderEnum.WDGM, ServiceKindEnum.WATCHDOG_MANAGER},
            {ServiceProviderEnum.MODECONTROL, ServiceKindEnum.MODE_CONTROL_MANAGER},
            {ServiceProviderEnum.FUSA, ServiceKindEnum.FUSA },
            {ServiceProviderEnum.TRANSFORMATIONAL_SERVICE, ServiceKindEnum.TRANSFORMATIONAL_SERVICE }
        };

        /// <summary>
        /// Two status values, each given the OUT_OF_RANGE_STATUS_ prefix.
        /// </summary>
        private Dictionary<HandleOutOfRangeStatusEnum, OutOfRangeStatusEnum> arHandleOutOfRangeStatusEnumDictionary = new Dictionary<HandleOutOfRangeStatusEnum, OutOfRangeStatusEnum>
        {
            {HandleOutOfRangeStatusEnum.INDICATE, OutOfRangeStatusEnum.OUT_OF_RANGE_STATUS_INDICATE},
            {HandleOutOfRangeStatusEnum.SILENT, OutOfRangeStatusEnum.OUT_OF_RANGE_STATUS_SILENT}
        };

        /// <summary>
        /// The member names are identical on both sides; only the enum type changes, from the V403
        /// alias to the data dictionary type.
        /// </summary>
        private Dictionary<ModeErrorReactionPolicyEnum, torneTec.TargetLink.DDAPI.ModeErrorReactionPolicyEnum> arModeErrorReactionPolicyEnumDictionary = new Dictionary<ModeErrorReactionPolicyEnum, torneTec.TargetLink.DDAPI.ModeErrorReactionPolicyEnum>
        {
            {ModeErrorReactionPolicyEnum.ON_ERROR_STAY_IN_CURRENT_MODE, torneTec.TargetLink.DDAPI.ModeErrorReactionPolicyEnum.ON_ERROR_STAY_IN_CURRENT_MODE},
            {ModeErrorReactionPolicyEnum.ON_ERROR_STAY_IN_NEW_MODE, torneTec.TargetLink.DDAPI.ModeErrorReactionPolicyEnum.ON_ERROR_STAY_IN_NEW_MODE}
        };

        /// <summary>
        /// Thirteen memory section kinds with identical member names; the key type is
        /// MemorySectionType, not an Enum-suffixed name.
        /// </summary>
        private Dictionary<MemorySectionType, MemorySectionTypeEnum> arMemorySectionTypeDictionary = new Dictionary<MemorySectionType, MemorySectionTypeEnum>
        {
            {MemorySectionType.CALIBRATION_OFFLINE, MemorySectionTypeEnum.CALIBRATION_OFFLINE},
            {MemorySectionType.CALIBRATION_ONLINE, MemorySectionTypeEnum.CALIBRATION_ONLINE},
            {MemorySectionType.CALIBRATION_VARIABLES, MemorySectionTypeEnum.CALIBRATION_VARIABLES},
            {MemorySectionType.CALPRM, MemorySectionTypeEnum.CALPRM},
            {MemorySectionType.CODE, MemorySectionTypeEnum.CODE},
            {MemorySectionType.CONFIG_DATA, MemorySectionTypeEnum.CONFIG_DATA},
            {MemorySectionType.CONST, MemorySectionTypeEnum.CONST},            
            {MemorySectionType.EXCLUDE_FROM_FLASH, MemorySectionTypeEnum.EXCLUDE_FROM_FLASH},
            {MemorySectionType.USER_DEFINED, MemorySectionTypeEnum.USER_DEFINED},
            {MemorySectionType.VAR, MemorySectionTypeEnum.VAR},
            {MemorySectionType.VAR_FAST, MemorySectionTypeEnum.VAR_FAST},
            {MemorySectionType.VAR_NO_INIT, MemorySectionTypeEnum.VAR_NO_INIT},
            {MemorySectionType.VAR_POWER_ON_INIT, MemorySectionTypeEnum.VAR_POWER_ON_INIT},
        };

        /// <summary>
        /// Both keyword policies keep their member names.
        /// </summary>
        private Dictionary<MemoryAllocationKeywordPolicyType, MemoryAllocationKeywordPolicyEnum> arMemoryAllocationKeywordPolicyTypeDictionary = new Dictionary<MemoryAllocationKeywordPolicyType, MemoryAllocationKeywordPolicyEnum>
        {
            {MemoryAllocationKeywordPolicyType.ADDRESSABLE, MemoryAllocationKeywordPolicyEnum.ADDRESSABLE},
            {MemoryAllocationKeywordPolicyType.RESTRICTED, MemoryAllocationKeywordPolicyEnum.RESTRICTED}
        };

        /// <summary>
        /// The four axis categories gain the CALPRM_AXIS_ prefix, for example STD_AXIS becomes
        /// CALPRM_AXIS_STD_AXIS.
        /// </summary>
        private Dictionary<CalprmAxisCategoryEnum, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum> arCalprmAxisCategoryEnumDictionary = new Dictionary<CalprmAxisCategoryEnum, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum>
        {
            {CalprmAxisCategoryEnum.COM_AXIS, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum.CALPRM_AXIS_COM_AXIS},
            {CalprmAxisCategoryEnum.FIX_AXIS, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum.CALPRM_AXIS_FIX_AXIS},
            {CalprmAxisCategoryEnum.RES_AXIS, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum.CALPRM_AXIS_RES_AXIS},
            {CalprmAxisCategoryEnum.STD_AXIS, torneTec.TargetLink.DDAPI.CalprmAxisCategoryEnum.CALPRM_AXIS_STD_AXIS} 
        };

        /// <summary>
        /// Seven monotony values with the MONOTONY_ prefix; NOT_ANALYZED and
        /// NOT_MONOTONIC_OR_NOT_ANALYZED are separate keys with separate targets.
        /// </summary>
        private Dictionary<MonotonyEnum, torneTec.TargetLink.DDAPI.MonotonyEnum> arMonotonyEnumDictionary = new Dictionary<MonotonyEnum, torneTec.TargetLink.DDAPI.MonotonyEnum>()
        {
            {MonotonyEnum.CONSTANT, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_CONSTANT},
            {MonotonyEnum.FALLING, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_FALLING},
            {MonotonyEnum.MONOTONOUS, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_MONOTONOUS},
            {MonotonyEnum.NOT_MONOTONIC, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_NOT_MONOTONIC},
            {MonotonyEnum.NOT_MONOTONIC_OR_NOT_ANALYZED, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_NOT_MONOTONIC_OR_NOT_ANALYZED},
            {MonotonyEnum.NOT_ANALYZED, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_NOT_ANALYZED},
            {MonotonyEnum.RISING, torneTec.TargetLink.DDAPI.MonotonyEnum.MONOTONY_RISING}
        };

        /// <summary>
        /// Both return value provisions keep their member names.
        /// </summary>
        private Dictionary<RteApiReturnValueProvisionEnum, torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum> arRteApiReturnValueProvisionEnumDictionary = new Dictionary<RteApiReturnValueProvisionEnum, torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum>()
        {
            {RteApiReturnValueProvisionEnum.ERRCODE, torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum.ERRCODE},
            {RteApiReturnValueProvisionEnum.STDRTN, torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum.STDRTN}
        };

        /// <summary>
        /// The source members are Pascal case and the targets upper case with underscores, for
        /// example SameAsReceived becomes SAME_AS_RECEIVED.
        /// </summary>
        private Dictionary<TransmissionModeDefinitionEnum, torneTec.TargetLink.DDAPI.TransmissionModeDefinitionEnum> arTransmissionModeDefinitionEnumDictionary = new Dictionary<TransmissionModeDefinitionEnum, torneTec.TargetLink.DDAPI.TransmissionModeDefinitionEnum>()
        {
            {TransmissionModeDefinitionEnum.OtherAcknowledged, torneTec.TargetLink.DDAPI.TransmissionModeDefinitionEnum.OTHER_ACKNOWLEDGED},
            {TransmissionModeDefinitionEnum.OtherUnacknowledged, torneTec.TargetLink.DDAPI.TransmissionModeDefinitionEnum.OTHER_UNACKNOWLEDGED},
            {TransmissionModeDefinitionEnum.SameAsReceived, torneTec.TargetLink.DDAPI.TransmissionModeDefinitionEnum.SAME_AS_RECEIVED}
        };

        /// <summary>
        /// Only two build types are mapped: MsrOverrideProd becomes BT_MSR_OVERRIDE_PROD and
        /// Production becomes BT_Production.
        /// </summary>
        private Dictionary<BuildTypeEnum, torneTec.TargetLink.DDAPI.BuildTypeEnum> arBuildTypeEnumDictionary = new Dictionary<BuildTypeEnum, torneTec.TargetLink.DDAPI.BuildTypeEnum>()
        {
            {BuildTypeEnum.MsrOverrideProd, torneTec.TargetLink.DDAPI.BuildTypeEnum.BT_MSR_OVERRIDE_PROD},
            {BuildTypeEnum.Production, torneTec.TargetLink.DDAPI.BuildTypeEnum.BT_Production},
        };

        /// <summary>
        /// Both reporting behaviours keep their member names.
        /// </summary>
        private Dictionary<ExecutionStateReportingBehaviorEnum, torneTec.TargetLink.DDAPI.ExecutionStateReportingBehaviorEnum> arExecutionStateReportingBehaviorEnumDictionary = new Dictionary<ExecutionStateReportingBehaviorEnum, torneTec.TargetLink.DDAPI.ExecutionStateReportingBehaviorEnum>()
        {
            {ExecutionStateReportingBehaviorEnum.ALLOWED, torneTec.TargetLink.DDAPI.ExecutionStateReportingBehaviorEnum.ALLOWED},
            {ExecutionStateReportingBehaviorEnum.FORBIDDEN, torneTec.TargetLink.DDAPI.ExecutionStateReportingBehaviorEnum.FORBIDDEN}
        };

        /// <summary>
        /// Here the naming runs the other way: upper-case source members become Pascal-case
        /// targets, for example PRE_COMPILE_TIME becomes PreCompileTime.
        /// </summary>
        private Dictionary<BindingTimeEnum, torneTec.TargetLink.DDAPI.BindingTimeEnum> arBindingTimeEnumDictionary = new Dictionary<BindingTimeEnum, torneTec.TargetLink.DDAPI.BindingTimeEnum>()
        {
            {BindingTimeEnum.LINK_TIME, torneTec.TargetLink.DDAPI.BindingTimeEnum.LinkTime},
            {BindingTimeEnum.POST_BUILD, torneTec.TargetLink.DDAPI.BindingTimeEnum.PostBuild},
            {BindingTimeEnum.PRE_COMPILE_TIME, torneTec.TargetLink.DDAPI.BindingTimeEnum.PreCompileTime},
            {BindingTimeEnum.PRE_CONFIGURATION_TIME, torneTec.TargetLink.DDAPI.BindingTimeEnum.PreConfigurationTime}
        };

        /// <summary>
        /// Keys are plain strings, and the default dictionary comparer is ordinal and case
        /// sensitive, so "value" or "Value " would not match "VALUE". Some names change meaning:
        /// LEFTDIFF and RIGHTDIFF become lower and upper difference, RESULT_ADDR becomes the target
        /// address, and FILL maps to LAYOUT_RESERVED_ID while RESERVED maps to LAYOUT_RESERVED.
        /// </summary>
        private Dictionary<string, SwRecordLayoutContentKindEnum> arSwRecordLayoutVPropDictionary = new Dictionary<string, SwRecordLayoutContentKindEnum>
        {
            { "VALUE", SwRecordLayoutContentKindEnum.LAYOUT_VALUE},
            { "COUNT", SwRecordLayoutContentKindEnum.LAYOUT_COUNT},
            { "LEFTDIFF",SwRecordLayoutContentKindEnum.LAYOUT_LOWERDIFFERENCE},
            { "RIGHTDIFF",SwRecordLayoutContentKindEnum.LAYOUT_UPPERDIFFERENCE},
            { "DIST",SwRecordLayoutContentKindEnum.LAYOUT_AXIS_DISTANCE},
            { "SHIFT",SwRecordLayoutContentKindEnum.LAYOUT_AXIS_SHIFT},
            { "OFFSET",SwRecordLayoutContentKindEnum.LAYOUT_OFFSET},
            { "SOURCE_ADDR",SwRecordLayoutContentKindEnum.LAYOUT_SOURCEADDRESS},
            { "RESULT_ADDR",SwRecordLayoutContentKindEnum.LAYOUT_TARGETADDRESS},
            { "ADDRESS",SwRecordLayoutContentKindEnum.LAYOUT_ADDRESS},
            { "FILL",SwRecordLayoutContentKindEnum.LAYOUT_RESERVED_ID},
            { "FIXLEFTDIFF",SwRecordLayoutContentKindEnum.LAYOUT_LOWERDIFFERENCE_FIXED},
            { "FIXRIGHTDIFF",SwRecordLayoutContentKindEnum.LAYOUT_UPPERDIFFERENCE_FIXED},
            { "IDENTIFIER",SwRecordLayoutContentKindEnum.LAYOUT_IDENTIFIER},
            { "RESERVED",SwRecordLayoutContentKindEnum.LAYOUT_RESERVED }
        };

        /// <summary>
        /// Eleven absolute package paths of the standard C++ platform types under
        /// /AUTOSAR/StdTypes; they are exact strings, so a path that differs in case or spelling is
        /// not among them.
        /// </summary>
        private string[] stdCppPlatformTypesPath =
            { "/AUTOSAR/StdTypes/bool", "/AUTOSAR/StdTypes/float", "/AUTOSAR/StdTypes/double",
              "/AUTOSAR/StdTypes/int8_t", "/AUTOSAR/StdTypes/int16_t", "/AUTOSAR/StdTypes/int32_t", "/AUTOSAR/StdTypes/int64_t",
              "/AUTOSAR/StdTypes/uint8_t", "/AUTOSAR/StdTypes/uint16_t", "/AUTOSAR/StdTypes/uint32_t", "/AUTOSAR/StdTypes/uint64_t"
         };

        internal ImportTransformation(DefaultValueServer defaultValueServer, ImportPackageServer importPackageServer)
        {
            localDefaultValueServer = defaultValueServer;
            localPackageServer = importPackageServer;
            localDemandingServer = new ImportDemandingServer(this, defaultValueServer);
            localConstantServer = new ConstantServer.ImportConstantServer(localDemandingServer, ImportPackageServer, this);
            // Starts with an empty DDObject so the field is not null before any translation sets
            // the object currently being processed.
            actualProcessingObject = new DDObject();

            // WORKAROUND since TargetLink only can handle English, regardless of the Windows language setting.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");  
        }

        /// <summary>
        /// These properties only read the fields assigned in the constructor; with no setters they
        /// offer no way to swap a server later.
        /// </summary>
        private DefaultValueServer DefaultValueServer { get { return localDefaultValueServer; } }

        private ImportPackageServer ImportPackageServer { get { return localPackageServer; } }

        private ImportDemandingServer ImportDemandingServer { get { return localDemandingServer; } }

        private ConstantServer.ImportConstantServer ImportConstantServer { get { return localConstantServer; } }

        /// <summary>
        /// Writes the name and records the source and destination pair before copying the optional
        /// metadata, so the processing object is set for the rest of the call.
        /// </summary>
        internal void TranslateIdentifiable(IIdentifiable srcObj, DDObject destObj)
        {
            destObj.Name = srcObj.ShortName;

            SetActualProcessingObject(srcObj, destObj);

            // Only the first description entry is used; a null description, an empty list or a
            // null first entry skips this step.
            if ((srcObj.Desc != null) && (srcObj.Desc.L2s.Count > 0) && (srcObj.Desc.L2s[0] != null))
            {
                string desc = srcObj.Desc.L2s[0].ValueAsString;
                // Only null is rejected here, so an empty description is still written, unlike
                // LongName, Category and Uuid, which need a non-empty value.
                if (desc != null)
                {
                    destObj.WriteString2DDK("Description", desc);
                }
            }

            // The as-cast result is used directly, so srcObj must also implement
            // IMultilanguageReferrable. As with the description, only the first long-name entry is
            // considered.
            if ((srcObj as IMultilanguageReferrable).LongName != null && (srcObj as IMultilanguageReferrable).LongName.L4s.Count > 0 && (srcObj as IMultilanguageReferrable).LongName.L4s[0] != null)
            {
                string longName = (srcObj as IMultilanguageReferrable).LongName.L4s[0].ValueAsString;
                // An existing custom LongName property on the destination is never overwritten.
                if (!string.IsNullOrEmpty(longName) && !destObj.IsCustomProperty("LongName"))
                    destObj.WriteString2DDK("LongName", longName);
            }

            // Category and Uuid are copied only when they are non-empty, so an empty value leaves
            // any earlier value on the destination unchanged.
            if (!String.IsNullOrEmpty(srcObj.Category))
                destObj.WriteString2DDK("Category", srcObj.Category);

            if (!String.IsNullOrEmpty(srcObj.Uuid))
                destObj.WriteString2DDK("Uuid", srcObj.Uuid);
        }

        /// <summary>
        /// Applies the same description and category rules as TranslateIdentifiable, for sources
        /// that have no name, long name or Uuid. It also leaves the current processing object
        /// unchanged.
        /// </summary>
        internal void TranslateDescribable(IDescribable srcObj, DDObject destObj)
        {
            // The same first-entry-only rule applies: a null description, an empty list or a null
            // first entry writes nothing.
            if ((srcObj.Desc != null) && (srcObj.Desc.L2s.Count > 0) && (srcObj.Desc.L2s[0] != null))
            {
                string desc = srcObj.Desc.L2s[0].ValueAsString;
                if (desc != null)
                {
                    destObj.WriteString2DDK("Description", desc);
                }
            }

            if (!String.IsNullOrEmpty(srcObj.Category))
                destObj.WriteString2DDK("Category", srcObj.Category);
        }
    }
}
