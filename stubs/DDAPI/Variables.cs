// Stand-in for the host tool's Data Dictionary: variables, system constants and variants, as views on DD objects.
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A variable (DD object).
    /// </summary>
    public class Variable : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_VARIABLE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Variable()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public Variable(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public Variable(string path, out ushort error)
            : this()
        {
            error = this.ConnectToDDObject(path, true);
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Variable(string name, uint parentHandle, out ushort error, bool throwExceptionOnReturnValueNonZero)
            : this()
        {
            error = this.Create(name, parentHandle, throwExceptionOnReturnValueNonZero);
        }

        /// <summary>
        /// The object the reference property ApplicationDataTypeRef points to.
        /// </summary>
        public ApplicationDataType GetApplicationDataTypeRefTarget(ref ushort error)
        {
            return this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
        }

        /// <summary>
        /// The sub-object BlockVariableRefs.
        /// </summary>
        public DDObject GetBlockVariableRefs(ref ushort error)
        {
            return this.Child<DDObject>("BlockVariableRefs", ref error);
        }

        /// <summary>
        /// The property Category.
        /// </summary>
        public ushort GetCategory(ref string value)
        {
            return this.Get("Category", ref value);
        }

        /// <summary>
        /// The property Class.
        /// </summary>
        public ushort GetClass(ref string value)
        {
            return this.Get("Class", ref value);
        }

        /// <summary>
        /// The object the reference property Class points to.
        /// </summary>
        public VariableClass GetClassTarget(ref ushort error)
        {
            return this.RefTarget<VariableClass>("Class", ref error);
        }

        /// <summary>
        /// The property InitConstantFileName.
        /// </summary>
        public ushort GetInitConstantFileName(ref string value)
        {
            return this.Get("InitConstantFileName", ref value);
        }

        /// <summary>
        /// The property InitConstantName.
        /// </summary>
        public ushort GetInitConstantName(ref string value)
        {
            return this.Get("InitConstantName", ref value);
        }

        /// <summary>
        /// The property InitConstantPackage.
        /// </summary>
        public ushort GetInitConstantPackage(ref string value)
        {
            return this.Get("InitConstantPackage", ref value);
        }

        /// <summary>
        /// The property InitConstantUuid.
        /// </summary>
        public ushort GetInitConstantUuid(ref string value)
        {
            return this.Get("InitConstantUuid", ref value);
        }

        /// <summary>
        /// The property Keywords.
        /// </summary>
        public ushort GetKeywords(ref List<string> value)
        {
            return this.Get("Keywords", ref value);
        }

        /// <summary>
        /// The object the reference property PoolRef points to.
        /// </summary>
        public Variable GetPoolRefTarget(ref ushort error)
        {
            return this.RefTarget<Variable>("PoolRef", ref error);
        }

        /// <summary>
        /// The object the reference property Scaling points to.
        /// </summary>
        public Scaling GetScalingTarget(ref ushort error)
        {
            return this.RefTarget<Scaling>("Scaling", ref error);
        }

        /// <summary>
        /// The object the reference property Type points to.
        /// </summary>
        public Typedef GetTypeTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("Type", ref error);
        }

        /// <summary>
        /// The property Uuid.
        /// </summary>
        public ushort GetUuid(ref string value)
        {
            return this.Get("Uuid", ref value);
        }

        /// <summary>
        /// The property Value.
        /// </summary>
        public ushort GetValue(ref double[,] value)
        {
            return this.Get("Value", ref value);
        }

        /// <summary>
        /// The property Value of the variant.
        /// </summary>
        public ushort GetValue(ref double[,] value, int variant)
        {
            return this.Get("Value", ref value, variant);
        }

        /// <summary>
        /// The property Width.
        /// </summary>
        public ushort GetWidth(ref uint[] value)
        {
            return this.Get("Width", ref value);
        }

        /// <summary>
        /// The property Width of the variant.
        /// </summary>
        public ushort GetWidth(ref uint value, int variant)
        {
            return this.Get("Width", ref value, variant);
        }

        /// <summary>
        /// The property Width.
        /// </summary>
        public ushort GetWidth(ref uint value)
        {
            return this.Get("Width", ref value);
        }

        /// <summary>
        /// Sets the reference property ApplicationDataTypeRef to path.
        /// </summary>
        public ushort SetApplicationDataTypeRef(string path)
        {
            return this.SetRef("ApplicationDataTypeRef", path);
        }

        /// <summary>
        /// Sets the property ArrayOfStructValue at index.
        /// </summary>
        public ushort SetArrayOfStructValue(int index, double[] value)
        {
            return this.Set("ArrayOfStructValue", value, index);
        }

        /// <summary>
        /// Sets the property ArrayOfStructValue at index.
        /// </summary>
        public ushort SetArrayOfStructValue(int index, double[,] value)
        {
            return this.Set("ArrayOfStructValue", value, index);
        }

        /// <summary>
        /// Sets the property ArrayOfStructValue at index.
        /// </summary>
        public ushort SetArrayOfStructValue(int index, double value)
        {
            return this.Set("ArrayOfStructValue", value, index);
        }

        /// <summary>
        /// Sets the property CalibrationAccess.
        /// </summary>
        public ushort SetCalibrationAccess(CalibrationAccessEnum value)
        {
            return this.Set("CalibrationAccess", value);
        }

        /// <summary>
        /// Sets the property Category.
        /// </summary>
        public ushort SetCategory(string value)
        {
            return this.Set("Category", value);
        }

        /// <summary>
        /// Sets the reference property Class to path.
        /// </summary>
        public ushort SetClass(string path)
        {
            return this.SetRef("Class", path);
        }

        /// <summary>
        /// Sets the property DefaultPattern.
        /// </summary>
        public ushort SetDefaultPattern(ushort value)
        {
            return this.Set("DefaultPattern", value);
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
        /// Sets the property InitConstantFileName.
        /// </summary>
        public ushort SetInitConstantFileName(string value)
        {
            return this.Set("InitConstantFileName", value);
        }

        /// <summary>
        /// Sets the property InitConstantName.
        /// </summary>
        public ushort SetInitConstantName(string value)
        {
            return this.Set("InitConstantName", value);
        }

        /// <summary>
        /// Sets the property InitConstantPackage.
        /// </summary>
        public ushort SetInitConstantPackage(string value)
        {
            return this.Set("InitConstantPackage", value);
        }

        /// <summary>
        /// Sets the property InitConstantUuid.
        /// </summary>
        public ushort SetInitConstantUuid(string value)
        {
            return this.Set("InitConstantUuid", value);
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
        /// Sets the reference property Scaling to path.
        /// </summary>
        public ushort SetScaling(string path)
        {
            return this.SetRef("Scaling", path);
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
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(double[] value)
        {
            return this.Set("Value", value);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(double value)
        {
            return this.Set("Value", value);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(double[,] value)
        {
            return this.Set("Value", value);
        }

        /// <summary>
        /// Sets the property Width to the empty value.
        /// </summary>
        public ushort SetWidthToEmpty()
        {
            return this.Set("Width", new uint[0]);
        }

        /// <summary>
        /// Sets the property Width of the variant to the empty value.
        /// </summary>
        public ushort SetWidthToEmpty(int variant)
        {
            return this.Set("Width", new uint[0], variant);
        }

        /// <summary>
        /// Sets the property ConstrLevel.
        /// </summary>
        public ushort SetConstrLevel(ConstrLevelEnum value)
        {
            return this.Set("ConstrLevel", value);
        }

        /// <summary>
        /// Sets the property Format of the variant.
        /// </summary>
        public ushort SetFormat(string value, ushort variant)
        {
            return this.Set("Format", value, variant);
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
        /// The name of the object.
        /// </summary>
        public ushort GetName(ref string name)
        {
            name = this.Name;
            return this.Handle == 0 ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// The scaling in effect: the own Scaling reference, else the constraints scaling of the type.
        /// </summary>
        public Scaling GetCompiledScalingTarget(ref ushort error)
        {
            Scaling scaling = this.RefTarget<Scaling>("Scaling", ref error);
            if (scaling != null)
            {
                return scaling;
            }

            Typedef type = this.RefTarget<Typedef>("Type", ref error);
            return type == null ? null : type.GetCompiledConstraintsScalingRefTarget(ref error);
        }

        /// <summary>
        /// The base type of the variable's type (the Type target).
        /// </summary>
        public ushort GetTypeBaseType(ref BaseTypeEnum baseType)
        {
            ushort error = 0;
            Typedef type = this.RefTarget<Typedef>("Type", ref error);
            return type == null ? error : type.Get("BaseType", ref baseType);
        }

        /// <summary>
        /// True if the variable's type is an AUTOSAR array of structures.
        /// </summary>
        public bool IsAutosarStructArray()
        {
            ushort error = 0;
            Typedef type = this.RefTarget<Typedef>("Type", ref error);
            return type != null && type.IsAutosarStructArrayType();
        }

        /// <summary>
        /// True if the variable is an array of structures: its type (Type) or application type
        /// (ApplicationDataTypeRef) is one. error is OBJECT_NOT_FOUND if the variable has neither.
        /// </summary>
        public bool IsArrayOfStruct(ref ushort error)
        {
            ushort typeError = 0;
            Typedef type = this.RefTarget<Typedef>("Type", ref typeError);
            ApplicationDataType applicationType = this.RefTarget<ApplicationDataType>("ApplicationDataTypeRef", ref error);
            if (type == null && applicationType == null)
            {
                return false;
            }

            error = ErrorCodes._DD_ERROR_NO_ERROR;
            return (type != null && type.IsAutosarStructArrayType()) || (applicationType != null && applicationType.IsAutosarStructArrayType());
        }

        /// <summary>
        /// If every component below Components holds one and the same ArrayOfStructValue at all its
        /// indices, that value becomes the component's Value and the ArrayOfStructValues are deleted.
        /// </summary>
        public void TransformArrayOfStructValuesIfEqual()
        {
            DDNode components = this.Node?.FindChild("Components");
            if (components != null && ArrayOfStructValuesAreEqual(components))
            {
                MoveArrayOfStructValueToValue(components);
                this.DeleteArrayOfStructValuesConsiderChildren();
            }
        }

        private static IEnumerable<DDNode> ComponentVariables(DDNode components)
        {
            return components.Children.Where(c => c.Kind == Kind);
        }

        private static bool ArrayOfStructValuesAreEqual(DDNode components)
        {
            foreach (DDNode component in ComponentVariables(components))
            {
                var view = ViewOf<Variable>(component);
                int[] indices = view.GetIndicesOfAutoRenameProperty("ArrayOfStructValue");
                if (indices.Length > 0)
                {
                    string first = DDValue.ToText(component.Properties[DDNode.Key("ArrayOfStructValue", indices[0])]);
                    if (indices.Any(i => DDValue.ToText(component.Properties[DDNode.Key("ArrayOfStructValue", i)]) != first))
                    {
                        return false;
                    }
                }
                else if (component.FindChild("Components") != null && !ArrayOfStructValuesAreEqual(component.FindChild("Components")))
                {
                    return false;
                }
            }

            return true;
        }

        private static void MoveArrayOfStructValueToValue(DDNode components)
        {
            foreach (DDNode component in ComponentVariables(components))
            {
                int[] indices = ViewOf<Variable>(component).GetIndicesOfAutoRenameProperty("ArrayOfStructValue");
                if (indices.Length > 0)
                {
                    component.Properties["Value"] = component.Properties[DDNode.Key("ArrayOfStructValue", indices[0])];
                }
                else if (component.FindChild("Components") != null)
                {
                    MoveArrayOfStructValueToValue(component.FindChild("Components"));
                }
            }
        }

        /// <summary>
        /// Deletes the ArrayOfStructValues of the variable and of all its components.
        /// </summary>
        public void DeleteArrayOfStructValuesConsiderChildren()
        {
            if (this.Node == null)
            {
                return;
            }

            foreach (DDNode node in new[] { this.Node }.Concat(this.Node.Descendants()))
            {
                ViewOf<DDObject>(node).DeleteProperty("ArrayOfStructValue");
            }
        }

        /// <summary>
        /// The ArrayOfStructValue at index.
        /// </summary>
        public ushort GetArrayOfStructValue(int index, ref double value)
        {
            return this.Get("ArrayOfStructValue", ref value, index);
        }

        /// <summary>
        /// The ArrayOfStructValue at index.
        /// </summary>
        public ushort GetArrayOfStructValue(int index, ref double[] value)
        {
            return this.Get("ArrayOfStructValue", ref value, index);
        }

        /// <summary>
        /// The ArrayOfStructValue at index.
        /// </summary>
        public ushort GetArrayOfStructValue(int index, ref double[,] value)
        {
            return this.Get("ArrayOfStructValue", ref value, index);
        }

        /// <summary>
        /// The child container Components, created when it is missing.
        /// </summary>
        public DDObject AddComponents(ref ushort error)
        {
            this.CreateChild("Components", ObjectKindEnum.OBJKIND_PACKAGE);
            return this.Child<DDObject>("Components", ref error);
        }

        /// <summary>
        /// Adds the component variable name to the child container (e.g. "Components").
        /// </summary>
        public Variable AddComponent(string container, string name, ref ushort error)
        {
            DDObject parent = this.Child<DDObject>(container, ref error);
            return parent == null ? null : parent.AddNamed<Variable>(name, ref error);
        }

        /// <summary>
        /// The block variable the indexed reference BlockVariableRef of the child BlockVariableRefs points to.
        /// </summary>
        public BlockVariable GetBlockVariableRefTarget(int index, ref ushort error)
        {
            DDObject references = this.Child<DDObject>("BlockVariableRefs", ref error);
            return references == null ? null : references.RefTarget<BlockVariable>("BlockVariableRef", ref error, index);
        }

        /// <summary>
        /// Sets the reference property Type of the variant (0: the object itself) to path.
        /// </summary>
        public ushort SetType(string path, ushort variant = 0)
        {
            return this.SetRef("Type", path, variant);
        }

        /// <summary>
        /// Sets the property Width of the variant (0: the object itself).
        /// </summary>
        public ushort SetWidth(uint[] value, ushort variant = 0)
        {
            return this.Set("Width", value, variant);
        }

        /// <summary>
        /// Sets the property Width to one dimension.
        /// </summary>
        public ushort SetWidth(uint value)
        {
            return this.Set("Width", new uint[] { value });
        }
    }

    /// <summary>
    /// A block variable (DD object).
    /// </summary>
    public class BlockVariable : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1011;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public BlockVariable()
            : base(Kind)
        {
        }

        /// <summary>
        /// The first autosar access point below this object.
        /// </summary>
        public AutosarAccessPoint GetAutosarAccessPoint(ref ushort error)
        {
            return this.FirstOfKind<AutosarAccessPoint>(ref error);
        }

        /// <summary>
        /// The object the reference property BlockVariableRef (at index) points to.
        /// </summary>
        public BlockVariable GetBlockVariableRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<BlockVariable>("BlockVariableRef", ref error, index);
        }
    }

    /// <summary>
    /// An autosar access point (DD object).
    /// </summary>
    public class AutosarAccessPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1009;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AutosarAccessPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// The object the reference property CalPrmAccessPointRef points to.
        /// </summary>
        public CalPrmAccessPoint GetCalPrmAccessPointRefTarget(ref ushort error)
        {
            return this.RefTarget<CalPrmAccessPoint>("CalPrmAccessPointRef", ref error);
        }

        /// <summary>
        /// The object the reference property DataReadAccessRef points to.
        /// </summary>
        public DataReadAccess GetDataReadAccessRefTarget(ref ushort error)
        {
            return this.RefTarget<DataReadAccess>("DataReadAccessRef", ref error);
        }

        /// <summary>
        /// The object the reference property DataReceivePointRef points to.
        /// </summary>
        public DataReceivePoint GetDataReceivePointRefTarget(ref ushort error)
        {
            return this.RefTarget<DataReceivePoint>("DataReceivePointRef", ref error);
        }

        /// <summary>
        /// The object the reference property InterRunnableVariableReadAccessRef points to.
        /// </summary>
        public InterRunnableVariableReadAccess GetInterRunnableVariableReadAccessRefTarget(ref ushort error)
        {
            return this.RefTarget<InterRunnableVariableReadAccess>("InterRunnableVariableReadAccessRef", ref error);
        }

        /// <summary>
        /// The object the reference property PerInstanceCalPrmVariableAccessRef points to.
        /// </summary>
        public PerInstanceCalPrmVariableAccess GetPerInstanceCalPrmVariableAccessRefTarget(ref ushort error)
        {
            return this.RefTarget<PerInstanceCalPrmVariableAccess>("PerInstanceCalPrmVariableAccessRef", ref error);
        }

        /// <summary>
        /// The object the reference property PerInstanceMemoryVariableAccessRef points to.
        /// </summary>
        public PerInstanceMemoryVariableAccess GetPerInstanceMemoryVariableAccessRefTarget(ref ushort error)
        {
            return this.RefTarget<PerInstanceMemoryVariableAccess>("PerInstanceMemoryVariableAccessRef", ref error);
        }

        /// <summary>
        /// The object the reference property SharedCalPrmVariableAccessRef points to.
        /// </summary>
        public SharedCalPrmVariableAccess GetSharedCalPrmVariableAccessRefTarget(ref ushort error)
        {
            return this.RefTarget<SharedCalPrmVariableAccess>("SharedCalPrmVariableAccessRef", ref error);
        }
    }

    /// <summary>
    /// A sw systemconst (DD object).
    /// </summary>
    public class SwSystemconst : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1086;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwSystemconst()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwSystemconst(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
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

        /// <summary>
        /// Sets the reference property ScalingRef to path.
        /// </summary>
        public ushort SetScalingRef(string path)
        {
            return this.SetRef("ScalingRef", path);
        }

        /// <summary>
        /// Sets the reference property UnitRef to the object with the given handle.
        /// </summary>
        public ushort SetUnitRef(uint unitHandle)
        {
            DDNode unit = DDStore.Find(unitHandle);
            return unit == null ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : this.SetRef("UnitRef", unit.NormalizedPath);
        }
    }

    /// <summary>
    /// A sw systemconstant value set (DD object).
    /// </summary>
    public class SwSystemconstantValueSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1087;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwSystemconstantValueSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwSystemconstantValueSet(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds a sw systemconst value below this object.
        /// </summary>
        public SwSystemconstValue AddSwSystemconstValue(ref ushort error)
        {
            return this.AddItem<SwSystemconstValue>(null, ref error);
        }
    }

    /// <summary>
    /// A sw systemconst value (DD object).
    /// </summary>
    public class SwSystemconstValue : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DD_SWSYSTEMCONSTVALUE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwSystemconstValue()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public SwSystemconstValue(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Sets the reference property SwSystemconstRef to path.
        /// </summary>
        public ushort SetSwSystemconstRef(string path)
        {
            return this.SetRef("SwSystemconstRef", path);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(string value)
        {
            return this.Set("Value", value);
        }
    }

    /// <summary>
    /// A predefined variant (DD object).
    /// </summary>
    public class PredefinedVariant : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1062;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PredefinedVariant()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PredefinedVariant(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property PredefinedVariantRef at index to path.
        /// </summary>
        public ushort SetPredefinedVariantRef(int index, string path)
        {
            return this.SetRef("PredefinedVariantRef", path, index);
        }

        /// <summary>
        /// Sets the reference property SwSystemconstantValueSetRef at index to path.
        /// </summary>
        public ushort SetSwSystemconstantValueSetRef(int index, string path)
        {
            return this.SetRef("SwSystemconstantValueSetRef", path, index);
        }
    }

    /// <summary>
    /// An evaluated variant set (DD object).
    /// </summary>
    public class EvaluatedVariantSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1034;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public EvaluatedVariantSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public EvaluatedVariantSet(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property ApprovalStatus.
        /// </summary>
        public ushort SetApprovalStatus(string value)
        {
            return this.Set("ApprovalStatus", value);
        }

        /// <summary>
        /// Sets the reference property PredefinedVariantRef at index to path.
        /// </summary>
        public ushort SetPredefinedVariantRef(int index, string path)
        {
            return this.SetRef("PredefinedVariantRef", path, index);
        }
    }
}
