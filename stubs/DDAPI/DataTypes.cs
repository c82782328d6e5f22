// Stand-in for the host tool's Data Dictionary: typedefs, application data types, scalings and units, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A typedef (DD object).
    /// </summary>
    public class Typedef : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_TYPEDEF;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Typedef()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public Typedef(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Typedef(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public Typedef(string name, uint parentHandle, ref ushort error)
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
        /// Creates the container Constraints.
        /// </summary>
        public ushort CreateConstraints()
        {
            return this.CreateChild("Constraints", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container EnumElements.
        /// </summary>
        public ushort CreateEnumElements()
        {
            return this.CreateChild("EnumElements", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container PointerDest.
        /// </summary>
        public ushort CreatePointerDest()
        {
            return this.CreateChild("PointerDest", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The object the reference property AutosarArrayElementRef points to.
        /// </summary>
        public Typedef GetAutosarArrayElementRefTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("AutosarArrayElementRef", ref error);
        }

        /// <summary>
        /// The property BaseType.
        /// </summary>
        public ushort GetBaseType(ref BaseTypeEnum value)
        {
            return this.Get("BaseType", ref value);
        }

        /// <summary>
        /// The property BitWidthCategory.
        /// </summary>
        public ushort GetBitWidthCategory(ref BitWidthCategoryEnum value)
        {
            return this.Get("BitWidthCategory", ref value);
        }

        /// <summary>
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
        }

        /// <summary>
        /// The sub-object Constraints.
        /// </summary>
        public DDObject GetConstraints(ref ushort error)
        {
            return this.Child<DDObject>("Constraints", ref error);
        }

        /// <summary>
        /// The object the reference property ConstraintsScalingRef points to.
        /// </summary>
        public Scaling GetConstraintsScalingRefTarget(ref ushort error)
        {
            return this.RefTarget<Scaling>("ConstraintsScalingRef", ref error);
        }

        /// <summary>
        /// The property CreateTypedef.
        /// </summary>
        public ushort GetCreateTypedef(ref bool value)
        {
            return this.Get("CreateTypedef", ref value);
        }

        /// <summary>
        /// The sub-object EnumElements.
        /// </summary>
        public DDObject GetEnumElements(ref ushort error)
        {
            return this.Child<DDObject>("EnumElements", ref error);
        }

        /// <summary>
        /// The property IsBaseType.
        /// </summary>
        public ushort GetIsBaseType(ref bool value)
        {
            return this.Get("IsBaseType", ref value);
        }

        /// <summary>
        /// The property NameTemplate.
        /// </summary>
        public ushort GetNameTemplate(ref string value)
        {
            return this.Get("NameTemplate", ref value);
        }

        /// <summary>
        /// The sub-object PointerDest.
        /// </summary>
        public DDObject GetPointerDest(ref ushort error)
        {
            return this.Child<DDObject>("PointerDest", ref error);
        }

        /// <summary>
        /// The property UnderlyingEnumDataType.
        /// </summary>
        public ushort GetUnderlyingEnumDataType(ref BaseTypeEnum value)
        {
            return this.Get("UnderlyingEnumDataType", ref value);
        }

        /// <summary>
        /// Sets the property ArrayImplPolicy.
        /// </summary>
        public ushort SetArrayImplPolicy(ArrayImplPolicyEnum value)
        {
            return this.Set("ArrayImplPolicy", value);
        }

        /// <summary>
        /// Sets the property ArrayImplementation.
        /// </summary>
        public ushort SetArrayImplementation(ArrayImplementationEnum value)
        {
            return this.Set("ArrayImplementation", value);
        }

        /// <summary>
        /// Sets the reference property AutosarArrayElementRef to path.
        /// </summary>
        public ushort SetAutosarArrayElementRef(string path)
        {
            return this.SetRef("AutosarArrayElementRef", path);
        }

        /// <summary>
        /// Sets the property AutosarArraySubElementName.
        /// </summary>
        public ushort SetAutosarArraySubElementName(string value)
        {
            return this.Set("AutosarArraySubElementName", value);
        }

        /// <summary>
        /// Sets the property BaseType.
        /// </summary>
        public ushort SetBaseType(BaseTypeEnum value)
        {
            return this.Set("BaseType", value);
        }

        /// <summary>
        /// Sets the property BaseTypeCut.
        /// </summary>
        public ushort SetBaseTypeCut(string value)
        {
            return this.Set("BaseTypeCut", value);
        }

        /// <summary>
        /// Sets the property BitWidthCategory.
        /// </summary>
        public ushort SetBitWidthCategory(BitWidthCategoryEnum value)
        {
            return this.Set("BitWidthCategory", value);
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
        }

        /// <summary>
        /// Sets the property ConstraintsConstrLevel.
        /// </summary>
        public ushort SetConstraintsConstrLevel(ConstrLevelEnum value)
        {
            return this.Set("ConstraintsConstrLevel", value);
        }

        /// <summary>
        /// Sets the property ConstraintsMax.
        /// </summary>
        public ushort SetConstraintsMax(double value)
        {
            return this.Set("ConstraintsMax", value);
        }

        /// <summary>
        /// Sets the property ConstraintsMin.
        /// </summary>
        public ushort SetConstraintsMin(double value)
        {
            return this.Set("ConstraintsMin", value);
        }

        /// <summary>
        /// Sets the reference property ConstraintsScalingRef to path.
        /// </summary>
        public ushort SetConstraintsScalingRef(string path)
        {
            return this.SetRef("ConstraintsScalingRef", path);
        }

        /// <summary>
        /// Sets the property CreateTypedef.
        /// </summary>
        public ushort SetCreateTypedef(bool value)
        {
            return this.Set("CreateTypedef", value);
        }

        /// <summary>
        /// Sets the property Description.
        /// </summary>
        public ushort SetDescription(string value)
        {
            return this.Set("Description", value);
        }

        /// <summary>
        /// Sets the property DisplayFormat.
        /// </summary>
        public ushort SetDisplayFormat(string value)
        {
            return this.Set("DisplayFormat", value);
        }

        /// <summary>
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property EnumImplementation.
        /// </summary>
        public ushort SetEnumImplementation(EnumImplementationEnum value)
        {
            return this.Set("EnumImplementation", value);
        }

        /// <summary>
        /// Sets the property ExcludeFromCodeGeneration.
        /// </summary>
        public ushort SetExcludeFromCodeGeneration(bool value)
        {
            return this.Set("ExcludeFromCodeGeneration", value);
        }

        /// <summary>
        /// Sets the property Inplace.
        /// </summary>
        public ushort SetInplace(bool value)
        {
            return this.Set("Inplace", value);
        }

        /// <summary>
        /// Sets the property InvalidValue.
        /// </summary>
        public ushort SetInvalidValue(double[] value)
        {
            return this.Set("InvalidValue", value);
        }

        /// <summary>
        /// Sets the property InvalidValue.
        /// </summary>
        public ushort SetInvalidValue(double[,] value)
        {
            return this.Set("InvalidValue", value);
        }

        /// <summary>
        /// Sets the property InvalidValue.
        /// </summary>
        public ushort SetInvalidValue(double value)
        {
            return this.Set("InvalidValue", value);
        }

        /// <summary>
        /// Sets the reference property InvalidValueRef to path.
        /// </summary>
        public ushort SetInvalidValueRef(string path)
        {
            return this.SetRef("InvalidValueRef", path);
        }

        /// <summary>
        /// Sets the property InvalidValueToken.
        /// </summary>
        public ushort SetInvalidValueToken(string value)
        {
            return this.Set("InvalidValueToken", value);
        }

        /// <summary>
        /// Sets the property IsBaseType.
        /// </summary>
        public ushort SetIsBaseType(bool value)
        {
            return this.Set("IsBaseType", value);
        }

        /// <summary>
        /// Sets the property IsStructWithOptionalElement.
        /// </summary>
        public ushort SetIsStructWithOptionalElement(bool value)
        {
            return this.Set("IsStructWithOptionalElement", value);
        }

        /// <summary>
        /// Sets the reference property ModuleRef to path.
        /// </summary>
        public ushort SetModuleRef(string path)
        {
            return this.SetRef("ModuleRef", path);
        }

        /// <summary>
        /// Sets the property NameTemplate.
        /// </summary>
        public ushort SetNameTemplate(string value)
        {
            return this.Set("NameTemplate", value);
        }

        /// <summary>
        /// Sets the reference property NamespaceRef to path.
        /// </summary>
        public ushort SetNamespaceRef(string path)
        {
            return this.SetRef("NamespaceRef", path);
        }

        /// <summary>
        /// Sets the reference property SwAddrMethodRef to path.
        /// </summary>
        public ushort SetSwAddrMethodRef(string path)
        {
            return this.SetRef("SwAddrMethodRef", path);
        }

        /// <summary>
        /// Sets the property TypeEmitter.
        /// </summary>
        public ushort SetTypeEmitter(string value)
        {
            return this.Set("TypeEmitter", value);
        }

        /// <summary>
        /// Sets the property UnderlyingEnumDataType.
        /// </summary>
        public ushort SetUnderlyingEnumDataType(BaseTypeEnum value)
        {
            return this.Set("UnderlyingEnumDataType", value);
        }

        /// <summary>
        /// Sets the property Uuid.
        /// </summary>
        public ushort SetUuid(string value)
        {
            return this.Set("Uuid", value);
        }

        /// <summary>
        /// Sets the property Width to the empty value.
        /// </summary>
        public ushort SetWidthToEmpty()
        {
            return this.Set("Width", new uint[0]);
        }

        /// <summary>
        /// The sub-object Components.
        /// </summary>
        public DDObject GetComponents(ref ushort error)
        {
            return this.Child<DDObject>("Components", ref error);
        }

        /// <summary>
        /// The scaling of the constraints in effect: the ConstraintsScalingRef target.
        /// </summary>
        public Scaling GetCompiledConstraintsScalingRefTarget(ref ushort error)
        {
            return this.RefTarget<Scaling>("ConstraintsScalingRef", ref error);
        }

        /// <summary>
        /// True for an AUTOSAR array of structures: the typedef has AutosarArrayWidth entries and
        /// its element typedef (AutosarArrayElementRef) has components.
        /// </summary>
        public bool IsAutosarStructArrayType()
        {
            uint[] widths = new uint[0];
            ushort error = 0;
            Typedef element = this.RefTarget<Typedef>(Constants.PropAutosarArrayElementRef, ref error);
            return this.Get(Constants.PropAutosarArrayWidth, ref widths) == ErrorCodes._DD_ERROR_NO_ERROR && widths.Length > 0 && element?.GetComponents(ref error)?.NumOfChildren > 0;
        }

        /// <summary>
        /// The AUTOSAR array widths in effect: the own AutosarArrayWidth, else those of the element
        /// typedef (AutosarArrayElementRef); empty if there are none.
        /// </summary>
        public ushort GetCompiledAutosarArrayWidth(ref uint[] widths)
        {
            if (this.Get(Constants.PropAutosarArrayWidth, ref widths) == ErrorCodes._DD_ERROR_NO_ERROR && widths.Length > 0)
            {
                return ErrorCodes._DD_ERROR_NO_ERROR;
            }

            ushort error = 0;
            Typedef element = this.RefTarget<Typedef>(Constants.PropAutosarArrayElementRef, ref error);
            if (element != null && element.Handle != this.Handle)
            {
                return element.GetCompiledAutosarArrayWidth(ref widths);
            }

            widths = new uint[0];
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// The widths in effect: the own Width, else the AUTOSAR array widths.
        /// </summary>
        public ushort GetCompiledWidth(ref uint[] widths)
        {
            if (this.Get("Width", ref widths) == ErrorCodes._DD_ERROR_NO_ERROR && widths.Length > 0)
            {
                return ErrorCodes._DD_ERROR_NO_ERROR;
            }

            return this.GetCompiledAutosarArrayWidth(ref widths);
        }

        /// <summary>
        /// True if the typedef is excluded from code generation (property ExcludeFromCodeGeneration)
        /// in the given mode; the stand-in keeps one setting for all modes.
        /// </summary>
        public bool IsExcludedFromCodeGeneration(DDCodeGenerationModeEnum mode)
        {
            bool excluded = false;
            this.Get("ExcludeFromCodeGeneration", ref excluded);
            return excluded;
        }

        /// <summary>
        /// Reads a vector of unsigned numbers.
        /// </summary>
        public ushort ReadUInt32VectorFromDDK(string property, ref uint[] value)
        {
            return this.Get(property, ref value);
        }
    }

    /// <summary>
    /// A typedef component (DD object).
    /// </summary>
    public class TypedefComponent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1089;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public TypedefComponent()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public TypedefComponent(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public TypedefComponent(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property Inplace.
        /// </summary>
        public ushort SetInplace(bool value)
        {
            return this.Set("Inplace", value);
        }

        /// <summary>
        /// Sets the property IsOptional.
        /// </summary>
        public ushort SetIsOptional(bool value)
        {
            return this.Set("IsOptional", value);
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
        /// The name of the object.
        /// </summary>
        public ushort GetName(ref string name)
        {
            name = this.Name;
            return this.Handle == 0 ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : ErrorCodes._DD_ERROR_NO_ERROR;
        }
    }

    /// <summary>
    /// A typedef enum element (DD object).
    /// </summary>
    public class TypedefEnumElement : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1090;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public TypedefEnumElement()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public TypedefEnumElement(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public TypedefEnumElement(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property Description.
        /// </summary>
        public ushort SetDescription(string value)
        {
            return this.Set("Description", value);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(int value)
        {
            return this.Set("Value", value);
        }
    }

    /// <summary>
    /// An application data type (DD object).
    /// </summary>
    public class ApplicationDataType : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1004;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApplicationDataType()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ApplicationDataType(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApplicationDataType(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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
        /// Creates the sub-object SwCalprmAxisSet.
        /// </summary>
        public ushort CreateSwCalprmAxisSet()
        {
            return this.CreateChild("SwCalprmAxisSet", (ObjectKindEnum)1082);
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
        /// The object the reference property ScalingRef points to.
        /// </summary>
        public Scaling GetScalingRefTarget(ref ushort error)
        {
            return this.RefTarget<Scaling>("ScalingRef", ref error);
        }

        /// <summary>
        /// The first sw calprm axis set below this object.
        /// </summary>
        public SwCalprmAxisSet GetSwCalprmAxisSet(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmAxisSet>(ref error);
        }

        /// <summary>
        /// The property Width.
        /// </summary>
        public ushort GetWidth(ref uint[] value)
        {
            return this.Get("Width", ref value);
        }

        /// <summary>
        /// Sets the property ApplicationDataTypeKind.
        /// </summary>
        public ushort SetApplicationDataTypeKind(ApplicationDataTypeKindEnum value)
        {
            return this.Set("ApplicationDataTypeKind", value);
        }

        /// <summary>
        /// Sets the reference property ApplicationDataTypeRef to path.
        /// </summary>
        public ushort SetApplicationDataTypeRef(string path)
        {
            return this.SetRef("ApplicationDataTypeRef", path);
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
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
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the reference property IndexDataTypeRef to path.
        /// </summary>
        public ushort SetIndexDataTypeRef(string path)
        {
            return this.SetRef("IndexDataTypeRef", path);
        }

        /// <summary>
        /// Sets the property InvalidValue.
        /// </summary>
        public ushort SetInvalidValue(double value)
        {
            return this.Set("InvalidValue", value);
        }

        /// <summary>
        /// Sets the property InvalidValueToken.
        /// </summary>
        public ushort SetInvalidValueToken(string value)
        {
            return this.Set("InvalidValueToken", value);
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

        /// <summary>
        /// Sets the reference property ScalingRef to path.
        /// </summary>
        public ushort SetScalingRef(string path)
        {
            return this.SetRef("ScalingRef", path);
        }

        /// <summary>
        /// Sets the reference property SwAddrMethodRef to path.
        /// </summary>
        public ushort SetSwAddrMethodRef(string path)
        {
            return this.SetRef("SwAddrMethodRef", path);
        }

        /// <summary>
        /// Sets the reference property SwRecordLayoutRef to path.
        /// </summary>
        public ushort SetSwRecordLayoutRef(string path)
        {
            return this.SetRef("SwRecordLayoutRef", path);
        }

        /// <summary>
        /// Sets the reference property UnitRef to path.
        /// </summary>
        public ushort SetUnitRef(string path)
        {
            return this.SetRef("UnitRef", path);
        }

        /// <summary>
        /// Sets the reference property ValueAxisDataTypeRef to path.
        /// </summary>
        public ushort SetValueAxisDataTypeRef(string path)
        {
            return this.SetRef("ValueAxisDataTypeRef", path);
        }

        /// <summary>
        /// The property ApplicationDataTypeKind.
        /// </summary>
        public ushort GetApplicationDataTypeKind(ref ApplicationDataTypeKindEnum value)
        {
            return this.Get("ApplicationDataTypeKind", ref value);
        }

        /// <summary>
        /// The sub-object Components.
        /// </summary>
        public DDObject GetComponents(ref ushort error)
        {
            return this.Child<DDObject>("Components", ref error);
        }

        /// <summary>
        /// Sets the property StepSize.
        /// </summary>
        public ushort SetStepSize(double value)
        {
            return this.Set("StepSize", value);
        }

        /// <summary>
        /// The handle of the element type of an array type (the ApplicationDataTypeRef target),
        /// uint.MaxValue if it has none.
        /// </summary>
        public uint GetPrimitiveType(ref ushort error)
        {
            ApplicationDataType element = this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
            if (element == null)
            {
                error = ErrorCodes._DD_ERROR_NO_ERROR;
                return uint.MaxValue;
            }

            return element.Handle;
        }

        /// <summary>
        /// The scaling in effect: the ScalingRef target.
        /// </summary>
        public Scaling GetCompiledScalingRefTarget(ref ushort error)
        {
            return this.RefTarget<Scaling>("ScalingRef", ref error);
        }

        /// <summary>
        /// True for an array type whose element type (ApplicationDataTypeRef) is a record type.
        /// </summary>
        public bool IsAutosarStructArrayType()
        {
            ApplicationDataTypeKindEnum kind = ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_UNSPECIFIED;
            this.Get("ApplicationDataTypeKind", ref kind);
            ushort error = 0;
            ApplicationDataType element = this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
            ApplicationDataTypeKindEnum elementKind = ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_UNSPECIFIED;
            element?.Get("ApplicationDataTypeKind", ref elementKind);
            return kind == ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_ARRAY && element != null
                && elementKind == ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT;
        }

        /// <summary>
        /// The widths in effect: the own Width, else those of the element type (ApplicationDataTypeRef).
        /// </summary>
        public ushort GetCompiledWidth(ref uint[] widths)
        {
            if (this.Get("Width", ref widths) == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                return ErrorCodes._DD_ERROR_NO_ERROR;
            }

            ushort error = 0;
            ApplicationDataType element = this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
            return element == null ? error : element.GetCompiledWidth(ref widths);
        }

        /// <summary>
        /// Sets the property Width to one dimension.
        /// </summary>
        public ushort SetWidth(ushort width)
        {
            return this.Set("Width", new uint[] { width });
        }
    }

    /// <summary>
    /// An application data type component (DD object).
    /// </summary>
    public class ApplicationDataTypeComponent : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APPLICATION_DATA_TYPE_COMPONENT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApplicationDataTypeComponent()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApplicationDataTypeComponent(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The object the reference property ApplicationDataTypeRef points to.
        /// </summary>
        public ApplicationDataType GetApplicationDataTypeRefTarget(ref ushort error)
        {
            return this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
        }

        /// <summary>
        /// Sets the reference property ApplicationDataTypeRef to path.
        /// </summary>
        public ushort SetApplicationDataTypeRef(string path)
        {
            return this.SetRef("ApplicationDataTypeRef", path);
        }

        /// <summary>
        /// Sets the property DisplayFormat.
        /// </summary>
        public ushort SetDisplayFormat(string value)
        {
            return this.Set("DisplayFormat", value);
        }

        /// <summary>
        /// Sets the property DisplayPresentation.
        /// </summary>
        public ushort SetDisplayPresentation(DisplayPresentationEnum value)
        {
            return this.Set("DisplayPresentation", value);
        }

        /// <summary>
        /// Sets the property IsOptional.
        /// </summary>
        public ushort SetIsOptional(bool value)
        {
            return this.Set("IsOptional", value);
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

        /// <summary>
        /// The scaling in effect: that of the component's type (ApplicationDataTypeRef).
        /// </summary>
        public Scaling GetCompiledScalingTarget(ref ushort error)
        {
            ApplicationDataType type = this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
            return type == null ? null : type.GetCompiledScalingRefTarget(ref error);
        }

        /// <summary>
        /// The name of the object.
        /// </summary>
        public ushort GetName(ref string name)
        {
            name = this.Name;
            return this.Handle == 0 ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : ErrorCodes._DD_ERROR_NO_ERROR;
        }
    }

    /// <summary>
    /// A scaling (DD object).
    /// </summary>
    public class Scaling : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1068;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Scaling()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Scaling(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
        }

        /// <summary>
        /// The property ConversionShortLabels.
        /// </summary>
        public ushort GetConversionShortLabels(ref List<string> value)
        {
            return this.Get("ConversionShortLabels", ref value);
        }

        /// <summary>
        /// The property ConversionStrings.
        /// </summary>
        public ushort GetConversionStrings(ref List<string> value)
        {
            return this.Get("ConversionStrings", ref value);
        }

        /// <summary>
        /// The property ConversionSymbolValues.
        /// </summary>
        public ushort GetConversionSymbolValues(ref List<string> value)
        {
            return this.Get("ConversionSymbolValues", ref value);
        }

        /// <summary>
        /// The property ConversionSymbols.
        /// </summary>
        public ushort GetConversionSymbols(ref List<string> value)
        {
            return this.Get("ConversionSymbols", ref value);
        }

        /// <summary>
        /// The property ConversionTable.
        /// </summary>
        public ushort GetConversionTable(ref double[,] value)
        {
            return this.Get("ConversionTable", ref value);
        }

        /// <summary>
        /// The property ConversionType.
        /// </summary>
        public ushort GetConversionType(ref ConversionTypeEnum value)
        {
            return this.Get("ConversionType", ref value);
        }

        /// <summary>
        /// The property LSB.
        /// </summary>
        public ushort GetLSB(ref double value)
        {
            return this.Get("LSB", ref value);
        }

        /// <summary>
        /// The property Offset.
        /// </summary>
        public ushort GetOffset(ref double value)
        {
            return this.Get("Offset", ref value);
        }

        /// <summary>
        /// Sets the property ConversionA2lDisplayTexts.
        /// </summary>
        public ushort SetConversionA2lDisplayTexts(List<string> value)
        {
            return this.Set("ConversionA2lDisplayTexts", value);
        }

        /// <summary>
        /// Sets the property ConversionDesc.
        /// </summary>
        public ushort SetConversionDesc(List<string> value)
        {
            return this.Set("ConversionDesc", value);
        }

        /// <summary>
        /// Sets the property ConversionMasks.
        /// </summary>
        public ushort SetConversionMasks(List<string> value)
        {
            return this.Set("ConversionMasks", value);
        }

        /// <summary>
        /// Sets the property ConversionShortLabels.
        /// </summary>
        public ushort SetConversionShortLabels(List<string> value)
        {
            return this.Set("ConversionShortLabels", value);
        }

        /// <summary>
        /// Sets the property ConversionStrings.
        /// </summary>
        public ushort SetConversionStrings(List<string> value)
        {
            return this.Set("ConversionStrings", value);
        }

        /// <summary>
        /// Sets the property ConversionSymbolValues.
        /// </summary>
        public ushort SetConversionSymbolValues(List<string> value)
        {
            return this.Set("ConversionSymbolValues", value);
        }

        /// <summary>
        /// Sets the property ConversionSymbols.
        /// </summary>
        public ushort SetConversionSymbols(List<string> value)
        {
            return this.Set("ConversionSymbols", value);
        }

        /// <summary>
        /// Sets the property ConversionTable.
        /// </summary>
        public ushort SetConversionTable(double[] value)
        {
            return this.Set("ConversionTable", value);
        }

        /// <summary>
        /// Sets the property ConversionType.
        /// </summary>
        public ushort SetConversionType(ConversionTypeEnum value)
        {
            return this.Set("ConversionType", value);
        }

        /// <summary>
        /// Sets the property DefaultValue.
        /// </summary>
        public ushort SetDefaultValue(string value)
        {
            return this.Set("DefaultValue", value);
        }

        /// <summary>
        /// Sets the property Format.
        /// </summary>
        public ushort SetFormat(string value)
        {
            return this.Set("Format", value);
        }

        /// <summary>
        /// Sets the property LSB.
        /// </summary>
        public ushort SetLSB(double value)
        {
            return this.Set("LSB", value);
        }

        /// <summary>
        /// Sets the property LinearMax.
        /// </summary>
        public ushort SetLinearMax(double value)
        {
            return this.Set("LinearMax", value);
        }

        /// <summary>
        /// Sets the property LinearMin.
        /// </summary>
        public ushort SetLinearMin(double value)
        {
            return this.Set("LinearMin", value);
        }

        /// <summary>
        /// Sets the property Offset.
        /// </summary>
        public ushort SetOffset(double value)
        {
            return this.Set("Offset", value);
        }

        /// <summary>
        /// Sets the reference property UnitRef to path.
        /// </summary>
        public ushort SetUnitRef(string path)
        {
            return this.SetRef("UnitRef", path);
        }
    }

    /// <summary>
    /// An unit (DD object).
    /// </summary>
    public class Unit : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1091;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Unit()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Unit(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The property UnitType.
        /// </summary>
        public ushort GetUnitType(ref UnitTypeEnum value)
        {
            return this.Get("UnitType", ref value);
        }

        /// <summary>
        /// Sets the property AutosarFileName.
        /// </summary>
        public ushort SetAutosarFileName(string value)
        {
            return this.Set("AutosarFileName", value);
        }

        /// <summary>
        /// Sets the property Package.
        /// </summary>
        public ushort SetPackage(string value)
        {
            return this.Set("Package", value);
        }

        /// <summary>
        /// Sets the property ConversionFactor.
        /// </summary>
        public ushort SetConversionFactor(double value)
        {
            return this.Set("ConversionFactor", value);
        }

        /// <summary>
        /// Sets the property ConversionOffset.
        /// </summary>
        public ushort SetConversionOffset(double value)
        {
            return this.Set("ConversionOffset", value);
        }

        /// <summary>
        /// Sets the property DisplayString.
        /// </summary>
        public ushort SetDisplayString(string value)
        {
            return this.Set("DisplayString", value);
        }

        /// <summary>
        /// Sets the property SI_Exponents.
        /// </summary>
        public ushort SetSI_Exponents(int[] value)
        {
            return this.Set("SI_Exponents", value);
        }

        /// <summary>
        /// Sets the reference property UnitRef to path.
        /// </summary>
        public ushort SetUnitRef(string path)
        {
            return this.SetRef("UnitRef", path);
        }

        /// <summary>
        /// Sets the property UnitType.
        /// </summary>
        public ushort SetUnitType(UnitTypeEnum value)
        {
            return this.Set("UnitType", value);
        }
    }

    /// <summary>
    /// A data type mapping set (DD object).
    /// </summary>
    public class DataTypeMappingSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1021;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataTypeMappingSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataTypeMappingSet(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The sub-object DataTypeMaps.
        /// </summary>
        public DDObject GetDataTypeMaps(ref ushort error)
        {
            return this.Container<DDObject>("DataTypeMaps", ref error);
        }

        /// <summary>
        /// Adds a data type map to the container DataTypeMaps.
        /// </summary>
        public DataTypeMap AddDataTypeMap(ref ushort error)
        {
            return this.AddItem<DataTypeMap>("DataTypeMaps", ref error);
        }

        /// <summary>
        /// Adds a mode request type map to the container ModeRequestTypeMaps.
        /// </summary>
        public ModeRequestTypeMap AddModeRequestTypeMap(ref ushort error)
        {
            return this.AddItem<ModeRequestTypeMap>("ModeRequestTypeMaps", ref error);
        }

        /// <summary>
        /// Creates the container DataTypeMaps.
        /// </summary>
        public ushort CreateDataTypeMaps()
        {
            return this.CreateChild("DataTypeMaps", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// Creates the container ModeRequestTypeMaps.
        /// </summary>
        public ushort CreateModeRequestTypeMaps()
        {
            return this.CreateChild("ModeRequestTypeMaps", ObjectKindEnum.OBJKIND_PACKAGE);
        }

        /// <summary>
        /// The sub-object ModeRequestTypeMaps.
        /// </summary>
        public DDObject GetModeRequestTypeMaps(ref ushort error)
        {
            return this.Container<DDObject>("ModeRequestTypeMaps", ref error);
        }
    }

    /// <summary>
    /// A data type map (DD object).
    /// </summary>
    public class DataTypeMap : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._OK_DATA_TYPE_MAP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataTypeMap()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public DataTypeMap(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The object the reference property ApplicationDataTypeRef points to.
        /// </summary>
        public ApplicationDataType GetApplicationDataTypeRefTarget(ref ushort error)
        {
            return this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
        }

        /// <summary>
        /// The object the reference property TypedefRef points to.
        /// </summary>
        public Typedef GetTypedefRefTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("TypedefRef", ref error);
        }

        /// <summary>
        /// Sets the reference property ApplicationDataTypeRef to path.
        /// </summary>
        public ushort SetApplicationDataTypeRef(string path)
        {
            return this.SetRef("ApplicationDataTypeRef", path);
        }

        /// <summary>
        /// Sets the reference property TypedefRef to path.
        /// </summary>
        public ushort SetTypedefRef(string path)
        {
            return this.SetRef("TypedefRef", path);
        }
    }

    /// <summary>
    /// A variable class (DD object).
    /// </summary>
    public class VariableClass : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1093;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public VariableClass()
            : base(Kind)
        {
        }

        /// <summary>
        /// The property InitAtDefinition.
        /// </summary>
        public ushort GetInitAtDefinition(ref bool value)
        {
            return this.Get("InitAtDefinition", ref value);
        }
    }

    /// <summary>
    /// A code decoration (DD object).
    /// </summary>
    public class CodeDecoration : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1016;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public CodeDecoration()
            : base(Kind)
        {
        }
    }

    /// <summary>
    /// A sw addr method (DD object).
    /// </summary>
    public class SwAddrMethod : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1079;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwAddrMethod()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwAddrMethod(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property MemoryAllocationKeywordPolicy.
        /// </summary>
        public ushort SetMemoryAllocationKeywordPolicy(MemoryAllocationKeywordPolicyEnum value)
        {
            return this.Set("MemoryAllocationKeywordPolicy", value);
        }

        /// <summary>
        /// Sets the property Option at index.
        /// </summary>
        public ushort SetOption(int index, string value)
        {
            return this.Set("Option", value, index);
        }

        /// <summary>
        /// Sets the property SectionInitializationPolicy.
        /// </summary>
        public ushort SetSectionInitializationPolicy(SectionInitializationPolicyEnum value)
        {
            return this.Set("SectionInitializationPolicy", value);
        }

        /// <summary>
        /// Sets the property SectionType.
        /// </summary>
        public ushort SetSectionType(MemorySectionTypeEnum value)
        {
            return this.Set("SectionType", value);
        }
    }
}
