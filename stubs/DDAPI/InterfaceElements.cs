// Stand-in for the host tool's Data Dictionary: the elements of port interfaces (data elements, operations, ...), as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A data element (DD object).
    /// </summary>
    public class DataElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_DATA_ELEMENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public DataElement(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property HandleInvalid.
        /// </summary>
        public ushort SetHandleInvalid(HandleInvalidEnum value)
        {
            return this.Set("HandleInvalid", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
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
    /// An operation (DD object).
    /// </summary>
    public class Operation : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_OPERATION;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Operation()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public Operation(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Creates the container OperationArguments.
        /// </summary>
        public ushort CreateOperationArguments()
        {
            return this.CreateChild("OperationArguments", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object OperationArguments.
        /// </summary>
        public DDObject GetOperationArguments(ref ushort error)
        {
            return this.Child<DDObject>("OperationArguments", ref error);
        }

        /// <summary>
        /// Sets the property FireAndForget.
        /// </summary>
        public ushort SetFireAndForget(bool value)
        {
            return this.Set("FireAndForget", value);
        }

        /// <summary>
        /// Sets the property NoDataFlowWithOtherOperations.
        /// </summary>
        public ushort SetNoDataFlowWithOtherOperations(bool value)
        {
            return this.Set("NoDataFlowWithOtherOperations", value);
        }

        /// <summary>
        /// Sets the property NoStatesOrSideEffects.
        /// </summary>
        public ushort SetNoStatesOrSideEffects(bool value)
        {
            return this.Set("NoStatesOrSideEffects", value);
        }

        /// <summary>
        /// Sets the reference property PossibleApErrorRef at index to path.
        /// </summary>
        public ushort SetPossibleApErrorRef(int index, string path)
        {
            return this.SetRef("PossibleApErrorRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PossibleApErrorSetRef at index to path.
        /// </summary>
        public ushort SetPossibleApErrorSetRef(int index, string path)
        {
            return this.SetRef("PossibleApErrorSetRef", path, index);
        }

        /// <summary>
        /// Sets the reference property PossibleErrorRef at index to path.
        /// </summary>
        public ushort SetPossibleErrorRef(int index, string path)
        {
            return this.SetRef("PossibleErrorRef", path, index);
        }
    }

    /// <summary>
    /// An operation argument (DD object).
    /// </summary>
    public class OperationArgument : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OperationArgument;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public OperationArgument()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public OperationArgument(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public OperationArgument(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public OperationArgument(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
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
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property Kind.
        /// </summary>
        public ushort SetKind(OperationArgumentKindEnum value)
        {
            return this.Set("Kind", value);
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
    /// A cal prm element (DD object).
    /// </summary>
    public class CalPrmElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_CALPRM;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public CalPrmElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public CalPrmElement(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public CalPrmElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public CalPrmElement(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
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
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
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
    /// A nv data element (DD object).
    /// </summary>
    public class NvDataElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_NVDATAELEMENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public NvDataElement(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property ReduceWriteOperations.
        /// </summary>
        public ushort SetReduceWriteOperations(bool value)
        {
            return this.Set("ReduceWriteOperations", value);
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
    /// A persistency data element (DD object).
    /// </summary>
    public class PersistencyDataElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_PERSISTENCYDATAELEMENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PersistencyDataElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public PersistencyDataElement(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PersistencyDataElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
        }

        /// <summary>
        /// Sets the property PersistencyElementLevelUpdateStrategy.
        /// </summary>
        public ushort SetPersistencyElementLevelUpdateStrategy(PersistencyElementLevelUpdateStrategyEnum value)
        {
            return this.Set("PersistencyElementLevelUpdateStrategy", value);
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
    /// An application error (DD object).
    /// </summary>
    public class ApplicationError : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APPLICATIONERROR;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApplicationError()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public ApplicationError(string name, uint parentHandle, ref ushort error)
            : base(Kind, name, parentHandle, ref error, false)
        {
        }

        /// <summary>
        /// Sets the property ErrorCode.
        /// </summary>
        public ushort SetErrorCode(int value)
        {
            return this.Set("ErrorCode", value);
        }
    }

    /// <summary>
    /// An ar event (DD object).
    /// </summary>
    public class ArEvent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_ARSERVICEINTERFACEEVENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ArEvent()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public ArEvent(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ArEvent(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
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
    /// An ar field (DD object).
    /// </summary>
    public class ArField : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_ARSERVICEINTERFACEFIELD;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ArField()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public ArField(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ArField(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property HasGetter.
        /// </summary>
        public ushort SetHasGetter(bool value)
        {
            return this.Set("HasGetter", value);
        }

        /// <summary>
        /// Sets the property HasNotifier.
        /// </summary>
        public ushort SetHasNotifier(bool value)
        {
            return this.Set("HasNotifier", value);
        }

        /// <summary>
        /// Sets the property HasSetter.
        /// </summary>
        public ushort SetHasSetter(bool value)
        {
            return this.Set("HasSetter", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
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
    /// An ar trigger (DD object).
    /// </summary>
    public class ArTrigger : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_ARSERVICEINTERFACETRIGGER;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ArTrigger()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ArTrigger(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A mode element (DD object).
    /// </summary>
    public class ModeElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1041;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
        }

        /// <summary>
        /// Sets the reference property ModeDeclarationGroupRef to path.
        /// </summary>
        public ushort SetModeDeclarationGroupRef(string path)
        {
            return this.SetRef("ModeDeclarationGroupRef", path);
        }

        /// <summary>
        /// Sets the property Type.
        /// </summary>
        public ushort SetType(string value)
        {
            return this.Set("Type", value);
        }
    }
}
