// Stand-in for the host tool's Data Dictionary: record layouts and calibration axes, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A sw calprm ref proxy (DD object).
    /// </summary>
    public class SwCalprmRefProxy : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1084;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwCalprmRefProxy()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property CalPrmElementRef to path.
        /// </summary>
        public ushort SetCalPrmElementRef(string path)
        {
            return this.SetRef("CalPrmElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property VariableRef to path.
        /// </summary>
        public ushort SetVariableRef(string path)
        {
            return this.SetRef("VariableRef", path);
        }
    }

    /// <summary>
    /// A sw record layout (DD object).
    /// </summary>
    public class SwRecordLayout : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1085;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwRecordLayout()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwRecordLayout(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a sw record layout element below this object.
        /// </summary>
        public SwRecordLayoutElement AddSwRecordLayoutElement(ref ushort error)
        {
            return this.AddItem<SwRecordLayoutElement>(null, ref error);
        }
    }

    /// <summary>
    /// A sw record layout element (DD object).
    /// </summary>
    public class SwRecordLayoutElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.SwRecordLayoutElement;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwRecordLayoutElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwRecordLayoutElement(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds a sw record layout content below this object.
        /// </summary>
        public SwRecordLayoutContent AddContent(ref ushort error)
        {
            return this.AddItem<SwRecordLayoutContent>(null, ref error);
        }

        /// <summary>
        /// Adds a sw record layout element below this object.
        /// </summary>
        public SwRecordLayoutElement AddSwRecordLayoutElement(ref ushort error)
        {
            return this.AddItem<SwRecordLayoutElement>(null, ref error);
        }

        /// <summary>
        /// Sets the property AxisNumber.
        /// </summary>
        public ushort SetAxisNumber(uint value)
        {
            return this.Set("AxisNumber", value);
        }

        /// <summary>
        /// Sets the property ComponentName.
        /// </summary>
        public ushort SetComponentName(string value)
        {
            return this.Set("ComponentName", value);
        }

        /// <summary>
        /// Sets the property From.
        /// </summary>
        public ushort SetFrom(int value)
        {
            return this.Set("From", value);
        }

        /// <summary>
        /// Sets the property IndexName.
        /// </summary>
        public ushort SetIndexName(string value)
        {
            return this.Set("IndexName", value);
        }

        /// <summary>
        /// Sets the property Step.
        /// </summary>
        public ushort SetStep(int value)
        {
            return this.Set("Step", value);
        }

        /// <summary>
        /// Sets the property To.
        /// </summary>
        public ushort SetTo(int value)
        {
            return this.Set("To", value);
        }

        /// <summary>
        /// Sets the property UseResourceOnce.
        /// </summary>
        public ushort SetUseResourceOnce(bool value)
        {
            return this.Set("UseResourceOnce", value);
        }
    }

    /// <summary>
    /// A sw record layout content (DD object).
    /// </summary>
    public class SwRecordLayoutContent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OBJECTKIND_SW_RECORD_LAYOUT_CONTENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwRecordLayoutContent()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwRecordLayoutContent(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the property AxisNumber.
        /// </summary>
        public ushort SetAxisNumber(uint value)
        {
            return this.Set("AxisNumber", value);
        }

        /// <summary>
        /// Sets the property BaseType.
        /// </summary>
        public ushort SetBaseType(BaseTypeEnum value)
        {
            return this.Set("BaseType", value);
        }

        /// <summary>
        /// Sets the property IndexNames.
        /// </summary>
        public ushort SetIndexNames(List<string> value)
        {
            return this.Set("IndexNames", value);
        }

        /// <summary>
        /// Sets the property Kind.
        /// </summary>
        public ushort SetKind(SwRecordLayoutContentKindEnum value)
        {
            return this.Set("Kind", value);
        }
    }

    /// <summary>
    /// A sw axis type (DD object).
    /// </summary>
    public class SwAxisType : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1081;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwAxisType()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwAxisType(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object SwGenericAxisParamTypes.
        /// </summary>
        public DDObject GetSwGenericAxisParamTypes(ref ushort error)
        {
            return this.Child<DDObject>("SwGenericAxisParamTypes", ref error);
        }
    }

    /// <summary>
    /// A sw axis generic (DD object).
    /// </summary>
    public class SwAxisGeneric : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1080;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwAxisGeneric()
            : base(Kind)
        {
        }

        /// <summary>
        /// Adds a sw generic axis param to the container SwGenericAxisParams.
        /// </summary>
        public SwGenericAxisParam AddSwGenericAxisParam(ref ushort error)
        {
            return this.AddItem<SwGenericAxisParam>("SwGenericAxisParams", ref error);
        }

        /// <summary>
        /// Creates the container SwGenericAxisParams.
        /// </summary>
        public ushort CreateSwGenericAxisParams()
        {
            return this.CreateChild("SwGenericAxisParams", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object SwGenericAxisParams.
        /// </summary>
        public DDObject GetSwGenericAxisParams(ref ushort error)
        {
            return this.Child<DDObject>("SwGenericAxisParams", ref error);
        }

        /// <summary>
        /// Sets the reference property SwAxisTypeRef to path.
        /// </summary>
        public ushort SetSwAxisTypeRef(string path)
        {
            return this.SetRef("SwAxisTypeRef", path);
        }
    }

    /// <summary>
    /// A sw calprm axis set (DD object).
    /// </summary>
    public class SwCalprmAxisSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1082;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwCalprmAxisSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// Adds a sw calprm axis below this object.
        /// </summary>
        public SwCalprmAxis AddSwCalprmAxis(ref ushort error)
        {
            return this.AddItem<SwCalprmAxis>(null, ref error);
        }
    }

    /// <summary>
    /// A sw calprm axis (DD object).
    /// </summary>
    public class SwCalprmAxis : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OK_SW_CALPRM_AXIS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwCalprmAxis()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwCalprmAxis(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the sub-object SwCalprmAxisTypeProps.
        /// </summary>
        public ushort CreateSwCalprmAxisTypeProps()
        {
            return this.CreateChild("SwCalprmAxisTypeProps", (ObjectKindEnum)1083);
        }

        /// <summary>
        /// The first sw calprm axis type props below this object.
        /// </summary>
        public SwCalprmAxisTypeProps GetSwCalprmAxisTypeProps(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmAxisTypeProps>(ref error);
        }

        /// <summary>
        /// Sets the property BaseType.
        /// </summary>
        public ushort SetBaseType(BaseTypeEnum value)
        {
            return this.Set("BaseType", value);
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
        }

        /// <summary>
        /// Sets the property CalprmAxisCategory.
        /// </summary>
        public ushort SetCalprmAxisCategory(CalprmAxisCategoryEnum value)
        {
            return this.Set("CalprmAxisCategory", value);
        }

        /// <summary>
        /// Sets the property DisplayFormat.
        /// </summary>
        public ushort SetDisplayFormat(string value)
        {
            return this.Set("DisplayFormat", value);
        }

        /// <summary>
        /// Sets the property SwAxisIndex.
        /// </summary>
        public ushort SetSwAxisIndex(uint value)
        {
            return this.Set("SwAxisIndex", value);
        }
    }

    /// <summary>
    /// A sw calprm axis type props (DD object).
    /// </summary>
    public class SwCalprmAxisTypeProps : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1083;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwCalprmAxisTypeProps()
            : base(Kind)
        {
        }

        /// <summary>
        /// Adds a sw variable ref proxy to the container SwVariableRefProxys.
        /// </summary>
        public SwVariableRefProxy AddSwVariableRefProxy(ref ushort error)
        {
            return this.AddItem<SwVariableRefProxy>("SwVariableRefProxys", ref error);
        }

        /// <summary>
        /// Creates the sub-object SwAxisGeneric.
        /// </summary>
        public ushort CreateSwAxisGeneric()
        {
            return this.CreateChild("SwAxisGeneric", (ObjectKindEnum)1080);
        }

        /// <summary>
        /// Creates the sub-object SwCalprmRefProxy.
        /// </summary>
        public ushort CreateSwCalprmRefProxy()
        {
            return this.CreateChild("SwCalprmRefProxy", (ObjectKindEnum)1084);
        }

        /// <summary>
        /// Creates the container SwVariableRefProxys.
        /// </summary>
        public ushort CreateSwVariableRefProxys()
        {
            return this.CreateChild("SwVariableRefProxys", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The first sw axis generic below this object.
        /// </summary>
        public SwAxisGeneric GetSwAxisGeneric(ref ushort error)
        {
            return this.FirstOfKind<SwAxisGeneric>(ref error);
        }

        /// <summary>
        /// The sub-object SwVariableRefProxys.
        /// </summary>
        public DDObject GetSwVariableRefProxys(ref ushort error)
        {
            return this.Child<DDObject>("SwVariableRefProxys", ref error);
        }

        /// <summary>
        /// Sets the property AxisKind.
        /// </summary>
        public ushort SetAxisKind(AxisKindEnum value)
        {
            return this.Set("AxisKind", value);
        }

        /// <summary>
        /// Sets the property ConstrLevel.
        /// </summary>
        public ushort SetConstrLevel(ConstrLevelEnum value)
        {
            return this.Set("ConstrLevel", value);
        }

        /// <summary>
        /// Sets the reference property InputVariableTypeRef to path.
        /// </summary>
        public ushort SetInputVariableTypeRef(string path)
        {
            return this.SetRef("InputVariableTypeRef", path);
        }

        /// <summary>
        /// Sets the property Max.
        /// </summary>
        public ushort SetMax(double value)
        {
            return this.Set("Max", value);
        }

        /// <summary>
        /// Sets the property MaxGradient.
        /// </summary>
        public ushort SetMaxGradient(string value)
        {
            return this.Set("MaxGradient", value);
        }

        /// <summary>
        /// Sets the property Min.
        /// </summary>
        public ushort SetMin(double value)
        {
            return this.Set("Min", value);
        }

        /// <summary>
        /// Sets the property Monotony.
        /// </summary>
        public ushort SetMonotony(MonotonyEnum value)
        {
            return this.Set("Monotony", value);
        }

        /// <summary>
        /// Sets the reference property ScalingRef to path.
        /// </summary>
        public ushort SetScalingRef(string path)
        {
            return this.SetRef("ScalingRef", path);
        }

        /// <summary>
        /// Sets the reference property SharedAxisTypeRef to path.
        /// </summary>
        public ushort SetSharedAxisTypeRef(string path)
        {
            return this.SetRef("SharedAxisTypeRef", path);
        }

        /// <summary>
        /// Sets the property SwAxisIndex.
        /// </summary>
        public ushort SetSwAxisIndex(uint value)
        {
            return this.Set("SwAxisIndex", value);
        }

        /// <summary>
        /// Sets the property SwMaxAxisPoints.
        /// </summary>
        public ushort SetSwMaxAxisPoints(uint value)
        {
            return this.Set("SwMaxAxisPoints", value);
        }

        /// <summary>
        /// Sets the property SwMinAxisPoints.
        /// </summary>
        public ushort SetSwMinAxisPoints(uint value)
        {
            return this.Set("SwMinAxisPoints", value);
        }

        /// <summary>
        /// Sets the reference property UnitRef to path.
        /// </summary>
        public ushort SetUnitRef(string path)
        {
            return this.SetRef("UnitRef", path);
        }

        /// <summary>
        /// The first sw calprm ref proxy below this object.
        /// </summary>
        public SwCalprmRefProxy GetSwCalprmRefProxy(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmRefProxy>(ref error);
        }
    }

    /// <summary>
    /// A sw generic axis param (DD object).
    /// </summary>
    public class SwGenericAxisParam : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.SWGENERICAXISPARAM;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwGenericAxisParam()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwGenericAxisParam(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public SwGenericAxisParam(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwGenericAxisParam(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property SwGenericAxisParamTypeRef to path.
        /// </summary>
        public ushort SetSwGenericAxisParamTypeRef(string path)
        {
            return this.SetRef("SwGenericAxisParamTypeRef", path);
        }

        /// <summary>
        /// Sets the property Value at index.
        /// </summary>
        public ushort SetValue(int index, double value)
        {
            return this.Set("Value", value, index);
        }
    }

    /// <summary>
    /// A sw generic axis param type (DD object).
    /// </summary>
    public class SwGenericAxisParamType : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OBJECTKIND_SW_GENERIC_AXIS_PARAM_TYPE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwGenericAxisParamType()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwGenericAxisParamType(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property ConstrLevel.
        /// </summary>
        public ushort SetConstrLevel(ConstrLevelEnum value)
        {
            return this.Set("ConstrLevel", value);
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
    /// A sw variable ref proxy (DD object).
    /// </summary>
    public class SwVariableRefProxy : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.SWVARIABLEREFPROXY;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwVariableRefProxy()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwVariableRefProxy(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property InterRunnableVariableRef to path.
        /// </summary>
        public ushort SetInterRunnableVariableRef(string path)
        {
            return this.SetRef("InterRunnableVariableRef", path);
        }

        /// <summary>
        /// Sets the reference property VariableRef to path.
        /// </summary>
        public ushort SetVariableRef(string path)
        {
            return this.SetRef("VariableRef", path);
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(string path)
        {
            return this.SetRef("NvReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef to path.
        /// </summary>
        public ushort SetNvSenderPortRef(string path)
        {
            return this.SetRef("NvSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property OperationArgumentRef to path.
        /// </summary>
        public ushort SetOperationArgumentRef(string path)
        {
            return this.SetRef("OperationArgumentRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef to path.
        /// </summary>
        public ushort SetSenderPortRef(string path)
        {
            return this.SetRef("SenderPortRef", path);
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
}
