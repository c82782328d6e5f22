// Stand-in for the host tool's Data Dictionary: the code-generation catalog objects (modules, files, blocks, functions), as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A block (DD object).
    /// </summary>
    public class Block : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1010;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Block()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public Block(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The property BlockType.
        /// </summary>
        public ushort GetBlockType(ref BlockTypeEnum value)
        {
            return this.Get("BlockType", ref value);
        }

        /// <summary>
        /// The property Lookup1DArbitraryFactor.
        /// </summary>
        public ushort GetLookup1DArbitraryFactor(ref bool value)
        {
            return this.Get("Lookup1DArbitraryFactor", ref value);
        }

        /// <summary>
        /// The property Lookup1DDistance.
        /// </summary>
        public ushort GetLookup1DDistance(ref double value)
        {
            return this.Get("Lookup1DDistance", ref value);
        }

        /// <summary>
        /// The property Lookup1DSearchMethod.
        /// </summary>
        public ushort GetLookup1DSearchMethod(ref SearchMethodEnum value)
        {
            return this.Get("Lookup1DSearchMethod", ref value);
        }

        /// <summary>
        /// The property Lookup1DX0.
        /// </summary>
        public ushort GetLookup1DX0(ref double value)
        {
            return this.Get("Lookup1DX0", ref value);
        }

        /// <summary>
        /// The property Lookup1DXn.
        /// </summary>
        public ushort GetLookup1DXn(ref double value)
        {
            return this.Get("Lookup1DXn", ref value);
        }

        /// <summary>
        /// The property Lookup2DColArbitraryFactor.
        /// </summary>
        public ushort GetLookup2DColArbitraryFactor(ref bool value)
        {
            return this.Get("Lookup2DColArbitraryFactor", ref value);
        }

        /// <summary>
        /// The property Lookup2DColDistance.
        /// </summary>
        public ushort GetLookup2DColDistance(ref double value)
        {
            return this.Get("Lookup2DColDistance", ref value);
        }

        /// <summary>
        /// The property Lookup2DColSearchMethod.
        /// </summary>
        public ushort GetLookup2DColSearchMethod(ref SearchMethodEnum value)
        {
            return this.Get("Lookup2DColSearchMethod", ref value);
        }

        /// <summary>
        /// The property Lookup2DColX0.
        /// </summary>
        public ushort GetLookup2DColX0(ref double value)
        {
            return this.Get("Lookup2DColX0", ref value);
        }

        /// <summary>
        /// The property Lookup2DColXn.
        /// </summary>
        public ushort GetLookup2DColXn(ref double value)
        {
            return this.Get("Lookup2DColXn", ref value);
        }

        /// <summary>
        /// The property Lookup2DRowArbitraryFactor.
        /// </summary>
        public ushort GetLookup2DRowArbitraryFactor(ref bool value)
        {
            return this.Get("Lookup2DRowArbitraryFactor", ref value);
        }

        /// <summary>
        /// The property Lookup2DRowDistance.
        /// </summary>
        public ushort GetLookup2DRowDistance(ref double value)
        {
            return this.Get("Lookup2DRowDistance", ref value);
        }

        /// <summary>
        /// The property Lookup2DRowSearchMethod.
        /// </summary>
        public ushort GetLookup2DRowSearchMethod(ref SearchMethodEnum value)
        {
            return this.Get("Lookup2DRowSearchMethod", ref value);
        }

        /// <summary>
        /// The property Lookup2DRowX0.
        /// </summary>
        public ushort GetLookup2DRowX0(ref double value)
        {
            return this.Get("Lookup2DRowX0", ref value);
        }

        /// <summary>
        /// The property Lookup2DRowXn.
        /// </summary>
        public ushort GetLookup2DRowXn(ref double value)
        {
            return this.Get("Lookup2DRowXn", ref value);
        }

        /// <summary>
        /// The object the reference property ModelReferenceSubsystemRef points to.
        /// </summary>
        public Subsystem GetModelReferenceSubsystemRefTarget(ref ushort error)
        {
            return this.RefTarget<Subsystem>("ModelReferenceSubsystemRef", ref error);
        }

        /// <summary>
        /// The object the reference property SubsystemSubsystemRef points to.
        /// </summary>
        public Subsystem GetSubsystemSubsystemRefTarget(ref ushort error)
        {
            return this.RefTarget<Subsystem>("SubsystemSubsystemRef", ref error);
        }

        /// <summary>
        /// Reads an enum property as a block type.
        /// </summary>
        public ushort ReadBlockTypeEnum(string property, ref BlockTypeEnum value)
        {
            return this.Get(property, ref value);
        }

        /// <summary>
        /// Reads an enum property of the variant as a block type.
        /// </summary>
        public ushort ReadBlockTypeEnum(string property, ref BlockTypeEnum value, int variant)
        {
            return this.Get(property, ref value, variant);
        }
    }

    /// <summary>
    /// A module (DD object).
    /// </summary>
    public class Module : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DDKIND_MODULE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Module()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public Module(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The sub-object Dependencies.
        /// </summary>
        public DDObject GetDependencies(ref ushort error)
        {
            return this.Child<DDObject>("Dependencies", ref error);
        }

        /// <summary>
        /// The sub-object Functions.
        /// </summary>
        public DDObject GetFunctions(ref ushort error)
        {
            return this.Child<DDObject>("Functions", ref error);
        }

        /// <summary>
        /// The sub-object ModuleInfo.
        /// </summary>
        public DDObject GetModuleInfo(ref ushort error)
        {
            return this.Child<DDObject>("ModuleInfo", ref error);
        }

        /// <summary>
        /// The sub-object ModuleInfo, created when it is missing.
        /// </summary>
        private DDObject ModuleInfo()
        {
            ushort error = 0;
            this.CreateChild("ModuleInfo", ObjectKindEnum.OBJKIND_PACKAGE);
            return this.Child<DDObject>("ModuleInfo", ref error);
        }

        /// <summary>
        /// Sets the property CodeGenerationBasis of the ModuleInfo.
        /// </summary>
        public ushort SetModuleInfoCodeGenerationBasis(CodeGenerationBasisEnum value)
        {
            DDObject info = this.ModuleInfo();
            return info == null ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : info.Set("CodeGenerationBasis", value);
        }

        /// <summary>
        /// Sets the property Description of the ModuleInfo.
        /// </summary>
        public ushort SetModuleInfoDescription(string value)
        {
            DDObject info = this.ModuleInfo();
            return info == null ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : info.Set("Description", value);
        }

        /// <summary>
        /// Sets the property NameTemplate of the ModuleInfo.
        /// </summary>
        public ushort SetModuleInfoNameTemplate(string value)
        {
            DDObject info = this.ModuleInfo();
            return info == null ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : info.Set("NameTemplate", value);
        }
    }

    /// <summary>
    /// A file info (DD object).
    /// </summary>
    public class FileInfo : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1037;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public FileInfo()
            : base(Kind)
        {
        }

        /// <summary>
        /// The property FileName.
        /// </summary>
        public ushort GetFileName(ref string value)
        {
            return this.Get("FileName", ref value);
        }

        /// <summary>
        /// The property FileType.
        /// </summary>
        public ushort GetFileType(ref FileTypeEnum value)
        {
            return this.Get("FileType", ref value);
        }
    }

    /// <summary>
    /// A function (DD object).
    /// </summary>
    public class Function : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1038;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Function()
            : base(Kind)
        {
        }

        /// <summary>
        /// The handles of the function instances (the children of InstanceData).
        /// </summary>
        public List<uint> GetInstanceData(ref ushort error)
        {
            DDObject instances = this.Child<DDObject>("InstanceData", ref error);
            return instances == null ? new List<uint>() : instances.GetChildrenByObjectKind(FunctionInstance.Kind, ref error);
        }
    }

    /// <summary>
    /// A function instance (DD object).
    /// </summary>
    public class FunctionInstance : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1039;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public FunctionInstance()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public FunctionInstance(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The object the reference property BlockRef (at index) points to.
        /// </summary>
        public Block GetBlockRefTarget(int index, ref ushort error)
        {
            return this.RefTarget<Block>("BlockRef", ref error, index);
        }

        /// <summary>
        /// The sub-object Subfunctions.
        /// </summary>
        public DDObject GetSubfunctions(ref ushort error)
        {
            return this.Child<DDObject>("Subfunctions", ref error);
        }
    }

    /// <summary>
    /// A subfunction (DD object).
    /// </summary>
    public class Subfunction : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1078;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Subfunction()
            : base(Kind)
        {
        }

        /// <summary>
        /// The object the reference property FunctionInstanceRef points to.
        /// </summary>
        public FunctionInstance GetFunctionInstanceRefTarget(ref ushort error)
        {
            return this.RefTarget<FunctionInstance>("FunctionInstanceRef", ref error);
        }
    }
}
