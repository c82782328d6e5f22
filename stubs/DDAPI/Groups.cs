// Stand-in for the host tool's Data Dictionary: the group objects that hold the objects of a kind, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// An ap application error domain group (DD object).
    /// </summary>
    public class ApApplicationErrorDomainGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APAPPLICATIONERRORDOMAINGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationErrorDomainGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationErrorDomainGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An ap application error group (DD object).
    /// </summary>
    public class ApApplicationErrorGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APAPPLICATIONERRORGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationErrorGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationErrorGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An ap application error set group (DD object).
    /// </summary>
    public class ApApplicationErrorSetGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APAPPLICATIONERRORSETGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationErrorSetGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationErrorSetGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An application data type group (DD object).
    /// </summary>
    public class ApplicationDataTypeGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_APPLICATIONDATATYPEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApplicationDataTypeGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ApplicationDataTypeGroup(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApplicationDataTypeGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A data type mapping set group (DD object).
    /// </summary>
    public class DataTypeMappingSetGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_DATATYPEMAPPINGSETGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataTypeMappingSetGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataTypeMappingSetGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An evaluated variant set group (DD object).
    /// </summary>
    public class EvaluatedVariantSetGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_EVALUATEDVARIANTSETGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public EvaluatedVariantSetGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public EvaluatedVariantSetGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An executable group (DD object).
    /// </summary>
    public class ExecutableGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_EXECUTABLEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ExecutableGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ExecutableGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// An interface group (DD object).
    /// </summary>
    public class InterfaceGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_INTERFACEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public InterfaceGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public InterfaceGroup(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public InterfaceGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A mode declaration group group (DD object).
    /// </summary>
    public class ModeDeclarationGroupGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_MODEDECLARATIONGROUPGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeDeclarationGroupGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeDeclarationGroupGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A module group (DD object).
    /// </summary>
    public class ModuleGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ModuleGroup;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModuleGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Adds the module name below this object (the existing one if the name is taken by one).
        /// </summary>
        public Module AddModule(string name, ref ushort error, bool createGroup)
        {
            return this.AddNamed<Module>(name, ref error);
        }

        /// <summary>
        /// Adds the module name below this object (the existing one if the name is taken by one).
        /// </summary>
        public Module AddModule(string name, ref ushort error)
        {
            return this.AddNamed<Module>(name, ref error);
        }

        /// <summary>
        /// Adds the module group name below this object (the existing one if the name is taken by one).
        /// </summary>
        public ModuleGroup AddModuleGroup(string name, ref ushort error, bool createGroup)
        {
            return this.AddNamed<ModuleGroup>(name, ref error);
        }

        /// <summary>
        /// Adds the module group name below this object (the existing one if the name is taken by one).
        /// </summary>
        public ModuleGroup AddModuleGroup(string name, ref ushort error)
        {
            return this.AddNamed<ModuleGroup>(name, ref error);
        }
    }

    /// <summary>
    /// A namespace group (DD object).
    /// </summary>
    public class NamespaceGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_NAMESPACEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NamespaceGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NamespaceGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Adds the namespace name below this object (the existing one if the name is taken by one).
        /// </summary>
        public Namespace AddNamespace(string name, ref ushort error, bool createGroup)
        {
            return this.AddNamed<Namespace>(name, ref error);
        }
    }

    /// <summary>
    /// A port interface to data type mapping group (DD object).
    /// </summary>
    public class PortInterfaceToDataTypeMappingGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PortInterfaceToDataTypeMappingGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PortInterfaceToDataTypeMappingGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A predefined variant group (DD object).
    /// </summary>
    public class PredefinedVariantGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_PREDEFINEDVARIANTGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PredefinedVariantGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PredefinedVariantGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A scaling group (DD object).
    /// </summary>
    public class ScalingGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SCALINGGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ScalingGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public ScalingGroup(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ScalingGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A service interface pedigree group (DD object).
    /// </summary>
    public class ServiceInterfacePedigreeGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ServiceInterfacePedigreeGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ServiceInterfacePedigreeGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A software component group (DD object).
    /// </summary>
    public class SoftwareComponentGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SoftwareComponentGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SoftwareComponentGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The property Package of the child GroupInfo.
        /// </summary>
        public ushort GetGroupInfoPackage(ref string value)
        {
            ushort error = 0;
            DDObject groupInfo = this.Child<DDObject>("GroupInfo", ref error);
            return groupInfo == null ? error : groupInfo.Get("Package", ref value);
        }

        /// <summary>
        /// The property AutosarFileName of the child GroupInfo.
        /// </summary>
        public ushort GetGroupInfoAutosarFileName(ref string value)
        {
            ushort error = 0;
            DDObject groupInfo = this.Child<DDObject>("GroupInfo", ref error);
            return groupInfo == null ? error : groupInfo.Get("AutosarFileName", ref value);
        }
    }

    /// <summary>
    /// A sw addr method group (DD object).
    /// </summary>
    public class SwAddrMethodGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWADDRMETHODGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwAddrMethodGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwAddrMethodGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A sw axis type group (DD object).
    /// </summary>
    public class SwAxisTypeGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWAXISTYPEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwAxisTypeGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwAxisTypeGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A sw record layout group (DD object).
    /// </summary>
    public class SwRecordLayoutGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWRECORDLAYOUTGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwRecordLayoutGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwRecordLayoutGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A sw systemconst group (DD object).
    /// </summary>
    public class SwSystemconstGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWSYSTEMCONSTGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwSystemconstGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwSystemconstGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A sw systemconstant value set group (DD object).
    /// </summary>
    public class SwSystemconstantValueSetGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWSYSTEMCONSTANTVALUESETGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwSystemconstantValueSetGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwSystemconstantValueSetGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A typedef group (DD object).
    /// </summary>
    public class TypedefGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_TYPEDEFGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public TypedefGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public TypedefGroup(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public TypedefGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }
    }

    /// <summary>
    /// A variable group (DD object).
    /// </summary>
    public class VariableGroup : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_VARIABLEGROUP;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public VariableGroup()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view connected to the object at path.
        /// </summary>
        public VariableGroup(string path, ref ushort error)
            : base(Kind, path, ref error)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public VariableGroup(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The first child object, null if there is none.
        /// </summary>
        public DDObject FirstChild
        {
            get { return this.Node == null || this.Node.Children.Count == 0 ? null : new DDObject(this.Node.Children[0].Handle); }
        }

        /// <summary>
        /// The property Package of the child GroupInfo.
        /// </summary>
        public ushort GetGroupInfoPackage(ref string value)
        {
            ushort error = 0;
            DDObject groupInfo = this.Child<DDObject>("GroupInfo", ref error);
            return groupInfo == null ? error : groupInfo.Get("Package", ref value);
        }

        /// <summary>
        /// The property AutosarFileName of the child GroupInfo.
        /// </summary>
        public ushort GetGroupInfoAutosarFileName(ref string value)
        {
            ushort error = 0;
            DDObject groupInfo = this.Child<DDObject>("GroupInfo", ref error);
            return groupInfo == null ? error : groupInfo.Get("AutosarFileName", ref value);
        }
    }
}
