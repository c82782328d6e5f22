// Stand-in for the host tool's Data Dictionary: the kinds of DD objects.
namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// Kinds of DD objects. The module names most kinds several ways (a kind of object, the kind
    /// whose default path is asked for, a case of a switch); the names of one kind share one number.
    /// Group kinds are also the kinds whose default paths the module knows (DDServer.GetDefaultPath),
    /// which is why several of them carry the numbers that DDServer switches on.
    /// Typed classes whose kind the module never names carry numbers from 1000 on (see their Kind).
    /// </summary>
    public enum ObjectKindEnum
    {
        /// <summary>OkInvalid.</summary>
        OkInvalid = 0,
        ObjectKind_Unknown = OkInvalid,
        /// <summary>TypedefGroup.</summary>
        DD_TYPEDEFGROUP = 1,
        DDB_DATATYPESET = DD_TYPEDEFGROUP,
        OK_DDTYPE = DD_TYPEDEFGROUP,
        DatatypeGroupKind = DD_TYPEDEFGROUP,
        Typedef = DD_TYPEDEFGROUP,
        _RL_KIND_TYPEDEF = DD_TYPEDEFGROUP,
        /// <summary>ApplicationDataTypeGroup.</summary>
        DD_APPLICATIONDATATYPEGROUP = 2,
        DDB_TYPEDEFGROUP = DD_APPLICATIONDATATYPEGROUP,
        OK_Data_ImplementationDataType = DD_APPLICATIONDATATYPEGROUP,
        ApplicationTypeGroupKind = DD_APPLICATIONDATATYPEGROUP,
        /// <summary>VariableGroup.</summary>
        DD_VARIABLEGROUP = 3,
        OBJ_VARGROUP = DD_VARIABLEGROUP,
        DDB_SIGNALGROUP = DD_VARIABLEGROUP,
        OK_DDVARIABLE = DD_VARIABLEGROUP,
        /// <summary>ScalingGroup.</summary>
        DD_SCALINGGROUP = 4,
        DDB_COMPUMETHGROUP = DD_SCALINGGROUP,
        OK_DDSCALING = DD_SCALINGGROUP,
        ScalingGroupKind = DD_SCALINGGROUP,
        /// <summary>SoftwareComponentGroup.</summary>
        DD_SOFTWARECOMPONENTGROUP = 5,
        DDB_ASCOPEGROUP = DD_SOFTWARECOMPONENTGROUP,
        OK_DDASSOFTWARECOMPONENT = DD_SOFTWARECOMPONENTGROUP,
        /// <summary>InterfaceGroup.</summary>
        DD_INTERFACEGROUP = 6,
        DDB_TASKGROUP = DD_INTERFACEGROUP,
        OK_DDASSERVICEINTERFACE = DD_INTERFACEGROUP,
        InterfaceGroupKind = DD_INTERFACEGROUP,
        /// <summary>ModeDeclarationGroupGroup.</summary>
        DD_MODEDECLARATIONGROUPGROUP = 7,
        DDB_RANGEGROUP = DD_MODEDECLARATIONGROUPGROUP,
        OK_DDASMODEDECLARATIONGROUP = DD_MODEDECLARATIONGROUPGROUP,
        /// <summary>SwRecordLayoutGroup.</summary>
        DD_SWRECORDLAYOUTGROUP = 8,
        DDB_RTICONFIGURATIONGROUP = DD_SWRECORDLAYOUTGROUP,
        OK_Record_Layout = DD_SWRECORDLAYOUTGROUP,
        /// <summary>DataTypeMappingSetGroup.</summary>
        DD_DATATYPEMAPPINGSETGROUP = 9,
        DDB_UNITGROUP = DD_DATATYPEMAPPINGSETGROUP,
        OK_Data_TypeMappingSetsDescriptor = DD_DATATYPEMAPPINGSETGROUP,
        /// <summary>SwAddrMethodGroup.</summary>
        DD_SWADDRMETHODGROUP = 10,
        DDB_CALIGROUP = DD_SWADDRMETHODGROUP,
        OK_DDASMemorySectionDefinition = DD_SWADDRMETHODGROUP,
        /// <summary>PortInterfaceToDataTypeMappingGroup.</summary>
        DD_PORTINTERFACETODATATYPEMAPPINGGROUP = 11,
        DDB_FUNCTIONELEMENTSET = DD_PORTINTERFACETODATATYPEMAPPINGGROUP,
        /// <summary>ApApplicationErrorGroup.</summary>
        DD_APAPPLICATIONERRORGROUP = 12,
        DDB_ERRORMEMORYGROUP = DD_APAPPLICATIONERRORGROUP,
        /// <summary>ApApplicationErrorSetGroup.</summary>
        DD_APAPPLICATIONERRORSETGROUP = 13,
        DDB_XCPCOMMANDGROUP = DD_APAPPLICATIONERRORSETGROUP,
        /// <summary>ApApplicationErrorDomainGroup.</summary>
        DD_APAPPLICATIONERRORDOMAINGROUP = 14,
        DDB_XCPEVENTGROUP = DD_APAPPLICATIONERRORDOMAINGROUP,
        /// <summary>ModuleGroup.</summary>
        ModuleGroup = 15,
        _DD_OBJ_MODULE_GROUP = ModuleGroup,
        OK_DDArModuleConfigurationValues = ModuleGroup,
        OK_FILE = ModuleGroup,
        ObjectKind_DataBlock = ModuleGroup,
        /// <summary>Variable.</summary>
        DD_VARIABLE = 16,
        OKE_VARIABLE = DD_VARIABLE,
        OBJECT_KIND_VARIABLE = DD_VARIABLE,
        ObjectKind_Variable = DD_VARIABLE,
        /// <summary>Typedef.</summary>
        DD_TYPEDEF = 17,
        /// <summary>SoftwareComponent.</summary>
        SoftwareComponent = 18,
        /// <summary>OperationArgument.</summary>
        OperationArgument = 19,
        OKE_OPERATION_ARGUMENT = OperationArgument,
        OBJECT_KIND_OPERATIONARGUMENT = OperationArgument,
        /// <summary>DataElement.</summary>
        DD_DATA_ELEMENT = 20,
        OKE_DATA_ELEMENT = DD_DATA_ELEMENT,
        OBJECT_KIND_DATAELEMENT = DD_DATA_ELEMENT,
        /// <summary>CalPrmElement.</summary>
        DD_CALPRM = 21,
        OKE_CALPRM_ELEMENT = DD_CALPRM,
        OBJECT_KIND_CAL_PRM_ELEMENT = DD_CALPRM,
        /// <summary>NvDataElement.</summary>
        DD_NVDATAELEMENT = 22,
        /// <summary>PersistencyDataElement.</summary>
        DD_PERSISTENCYDATAELEMENT = 23,
        /// <summary>Operation.</summary>
        DD_OPERATION = 24,
        /// <summary>ApplicationError.</summary>
        DD_APPLICATIONERROR = 25,
        /// <summary>ArEvent.</summary>
        DD_ARSERVICEINTERFACEEVENT = 26,
        /// <summary>ArField.</summary>
        DD_ARSERVICEINTERFACEFIELD = 27,
        /// <summary>ArTrigger.</summary>
        DD_ARSERVICEINTERFACETRIGGER = 28,
        /// <summary>NetworkRepresentation.</summary>
        DD_NETWORK_REPRESENTATION = 29,
        OBJECT_KIND_NETWORK_REPRESENTATION = DD_NETWORK_REPRESENTATION,
        DD_NETWORK_ELEMENT = DD_NETWORK_REPRESENTATION,
        /// <summary>PortGroup.</summary>
        DD_PORTGROUP = 30,
        OK_PORTGROUP = DD_PORTGROUP,
        OBJ_PORTGROUP_T = DD_PORTGROUP,
        PORT_GROUP = DD_PORTGROUP,
        _DD_SWC_PORTGROUP = DD_PORTGROUP,
        /// <summary>SwComponentPrototype.</summary>
        DD_SWCOMPONENTPROTOTYPE = 31,
        _DD_SWCOMPONENTPROTOTYPE = DD_SWCOMPONENTPROTOTYPE,
        /// <summary>ApplicationDataTypeComponent.</summary>
        DD_APPLICATION_DATA_TYPE_COMPONENT = 32,
        /// <summary>DataReceiverComSpec.</summary>
        DataReceiverComSpec = 33,
        OK_DATARECEIVERCOMSPEC = DataReceiverComSpec,
        /// <summary>DataSenderComSpec.</summary>
        OK_DataSenderComSpec = 34,
        OK_DATASENDERCOMSPEC = OK_DataSenderComSpec,
        /// <summary>EventReceiverComSpec.</summary>
        EventReceiverComSpec = 35,
        /// <summary>EventSenderComSpec.</summary>
        OK_EventSenderComSpec = 36,
        /// <summary>FieldSenderComSpec.</summary>
        OK_FieldSenderComSpec = 37,
        /// <summary>ModeReceiverComSpec.</summary>
        ModeReceiverComSpec = 38,
        /// <summary>ModeSenderComSpec.</summary>
        OK_ModeSenderComSpec = 39,
        /// <summary>NvReceiverComSpec.</summary>
        NvReceiverComSpec = 40,
        OK_NVRECEIVERCOMSPEC = NvReceiverComSpec,
        /// <summary>NvSenderComSpec.</summary>
        OK_NvSenderComSpec = 41,
        OK_NVSENDERCOMSPEC = OK_NvSenderComSpec,
        /// <summary>ServerComSpec.</summary>
        OK_ServerComSpec = 42,
        /// <summary>ClientComSpec.</summary>
        ClientComSpec = 43,
        /// <summary>CalPrmComSpec.</summary>
        CalPrmComSpec = 44,
        /// <summary>PersistencyDataRequiredComSpec.</summary>
        OBJECT_PersistencyDataRequiredComSpec = 45,
        OK_PERSISTENCYDATAREQUIREDCOMSPEC = OBJECT_PersistencyDataRequiredComSpec,
        /// <summary>ModeDisablingDependency.</summary>
        ModeDisablingDependency = 46,
        OK_MODEDISABLINGDEPENDENCY = ModeDisablingDependency,
        TL_ModeDisablingDependency = ModeDisablingDependency,
        /// <summary>EndToEndTransformationComSpec.</summary>
        ObjectKind_EndToEndTransformationComSpec = 47,
        /// <summary>UserDefinedTransformationComSpec.</summary>
        ObjectKind_UserDefinedTransformationComSpec = 48,
        /// <summary>AsynchronousServerCallResultPoint.</summary>
        ObjectKind_AsynchronousServerCallResultsPoint = 49,
        /// <summary>VariantWrapper.</summary>
        OBJK_VARIANT_WRAPPER = 50,
        /// <summary>Package.</summary>
        OBJKIND_PACKAGE = 51,
        /// <summary>GroupInfo.</summary>
        DD_VECTORINFO = 52,
        /// <summary>PropertyValueList.</summary>
        PropertyValueList = 53,
        ObjectKind_SwcIBTLAdminData = PropertyValueList,
        /// <summary>SwRecordLayoutElement.</summary>
        SwRecordLayoutElement = 54,
        OBJECTKIND_SW_RECORD_LAYOUT_GROUP_ELEMENT = SwRecordLayoutElement,
        /// <summary>SwRecordLayoutContent.</summary>
        OBJECTKIND_SW_RECORD_LAYOUT_CONTENT = 55,
        /// <summary>SwGenericAxisParamType.</summary>
        OBJECTKIND_SW_GENERIC_AXIS_PARAM_TYPE = 56,
        /// <summary>SwGenericAxisParam.</summary>
        SWGENERICAXISPARAM = 57,
        /// <summary>SwVariableRefProxy.</summary>
        SWVARIABLEREFPROXY = 58,
        /// <summary>SwCalprmAxis.</summary>
        OK_SW_CALPRM_AXIS = 59,
        SwCalprmAxis_Dialog = OK_SW_CALPRM_AXIS,
        /// <summary>DataTypeMap.</summary>
        _OK_DATA_TYPE_MAP = 60,
        /// <summary>ModeDeclaration.</summary>
        _OK_MODE = 61,
        /// <summary>ModeRequestTypeMap.</summary>
        _OK_MODE_REQUEST_TYPE_MAP = 62,
        /// <summary>ModeTransition.</summary>
        _OK_MODE_TRANSITION = 63,
        /// <summary>ActivationReason.</summary>
        _DDOBJECT_KIND_ACTIVATION_REASON = 64,
        /// <summary>AsynchronousServerCallPoint.</summary>
        _DDOBJECT_KIND_ASYNCHRONOUS_SERVER_CALL_POINT = 65,
        /// <summary>SynchronousServerCallPoint.</summary>
        _DDOBJECT_KIND_SYNCHRONOUS_SERVER_CALL_POINT = 66,
        /// <summary>DataReadAccess.</summary>
        _DDOBJECT_KIND_DATA_READ_ACCESS = 67,
        rteReadXOpMacroReference = _DDOBJECT_KIND_DATA_READ_ACCESS,
        /// <summary>DataReceivePoint.</summary>
        _DDOBJECT_KIND_DATA_RECEIVE_POINT = 68,
        rteReadXArgInline = _DDOBJECT_KIND_DATA_RECEIVE_POINT,
        /// <summary>DataWriteAccess.</summary>
        _DDOBJECT_KIND_DATA_WRITE_ACCESS = 69,
        rteWriteXOpMacroReference = _DDOBJECT_KIND_DATA_WRITE_ACCESS,
        /// <summary>DataSendPoint.</summary>
        _DDOBJECT_KIND_DATA_SEND_POINT = 70,
        rteWriteXArgInline = _DDOBJECT_KIND_DATA_SEND_POINT,
        /// <summary>NvDataReadAccess.</summary>
        _DDOBJECT_KIND_NV_DATA_READ_ACCESS = 71,
        arDataReceivePoint = _DDOBJECT_KIND_NV_DATA_READ_ACCESS,
        /// <summary>NvDataReceivePoint.</summary>
        _DDOBJECT_KIND_NV_DATA_RECEIVE_POINT = 72,
        rteReceiveXOpMacroReference = _DDOBJECT_KIND_NV_DATA_RECEIVE_POINT,
        /// <summary>NvDataWriteAccess.</summary>
        _DDOBJECT_KIND_NV_DATA_WRITE_ACCESS = 73,
        arDataSendPoint = _DDOBJECT_KIND_NV_DATA_WRITE_ACCESS,
        /// <summary>NvDataSendPoint.</summary>
        _DDOBJECT_KIND_NV_DATA_SEND_POINT = 74,
        rteSendXOpMacroReference = _DDOBJECT_KIND_NV_DATA_SEND_POINT,
        /// <summary>InternalTriggeringPoint.</summary>
        _DDOBJECT_KIND_INTERNAL_TRIGGERING_POINT = 75,
        /// <summary>InterRunnableVariableReadAccess.</summary>
        _DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_READ_ACCESS = 76,
        /// <summary>InterRunnableVariableWriteAccess.</summary>
        _DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_WRITE_ACCESS = 77,
        /// <summary>ModeAccessPoint.</summary>
        _DDOBJECT_KIND_MODE_ACCESS_POINT = 78,
        /// <summary>ModeSwitchPoint.</summary>
        _DDOBJECT_KIND_MODE_SWITCH_POINT = 79,
        /// <summary>ExclusiveArea.</summary>
        _DD_KIND_EXCLUSIVEAREA = 80,
        /// <summary>ExclusiveAreaNestingOrder.</summary>
        _DD_KIND_EXCLUSIVEAREANESTORDER = 81,
        /// <summary>IncludedDataTypeSet.</summary>
        _DD_KIND_INCLUDEDDATATYPESET = 82,
        /// <summary>InterRunnableVariable.</summary>
        _DD_KIND_INTERRUNNABLEVARIABLE = 83,
        /// <summary>RteEvent.</summary>
        _DD_KIND_RTEEVENT = 84,
        /// <summary>Runnable.</summary>
        _DD_KIND_RUNNABLE = 85,
        /// <summary>VariationPointProxy.</summary>
        _DD_KIND_VARIATIONPOINTPROXY = 86,
        /// <summary>SwSystemconstValue.</summary>
        _DD_SWSYSTEMCONSTVALUE = 87,
        /// <summary>Module.</summary>
        DDKIND_MODULE = 88,
        /// <summary>Subsystem.</summary>
        DDKIND_SUBSYSTEM = 89,
        /// <summary>Namespace.</summary>
        OkNamespace = 90,
        /// <summary>NamespaceGroup.</summary>
        DD_NAMESPACEGROUP = 284,
        OkNmspGroup = DD_NAMESPACEGROUP,
        /// <summary>SwAxisTypeGroup.</summary>
        DD_SWAXISTYPEGROUP = 309,
        DDB_HARDWARECONFIGURATION = DD_SWAXISTYPEGROUP,
        /// <summary>ServiceInterfacePedigreeGroup.</summary>
        DD_SERVICEINTERFACEPEDIGREEGROUP = 329,
        DDB_ETHCONFIGURATIONGROUP = DD_SERVICEINTERFACEPEDIGREEGROUP,
        /// <summary>ExecutableGroup.</summary>
        DD_EXECUTABLEGROUP = 362,
        DDB_ECUCONFIGURATIONGROUP = DD_EXECUTABLEGROUP,
        /// <summary>SwSystemconstGroup.</summary>
        DD_SWSYSTEMCONSTGROUP = 365,
        DDB_ECUMODULECONFIGURATIONGROUP = DD_SWSYSTEMCONSTGROUP,
        /// <summary>SwSystemconstantValueSetGroup.</summary>
        DD_SWSYSTEMCONSTANTVALUESETGROUP = 366,
        DDB_ADAPTIVEPLATFORMSERVICEINSTANCEGROUP = DD_SWSYSTEMCONSTANTVALUESETGROUP,
        /// <summary>PredefinedVariantGroup.</summary>
        DD_PREDEFINEDVARIANTGROUP = 370,
        DDB_APDEPENDENCEMAPPINGGROUP = DD_PREDEFINEDVARIANTGROUP,
        /// <summary>EvaluatedVariantSetGroup.</summary>
        DD_EVALUATEDVARIANTSETGROUP = 372,
        DDB_APPROCESSGROUP = DD_EVALUATEDVARIANTSETGROUP
    }
}
