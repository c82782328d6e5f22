// Stand-in for the host tool's Data Dictionary: the dictionary areas (root, Pool, Config, Autosar) and their helper objects, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A dd root (DD object).
    /// </summary>
    public class DDRoot : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1019;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DDRoot()
            : base(Kind)
        {
        }

        /// <summary>
        /// The first config below this object.
        /// </summary>
        public Config GetConfig(ref ushort error)
        {
            return this.FirstOfKind<Config>(ref error);
        }

        /// <summary>
        /// The first pool below this object.
        /// </summary>
        public Pool GetPool(ref ushort error)
        {
            return this.FirstOfKind<Pool>(ref error);
        }

        /// <summary>
        /// The sub-object Subsystems.
        /// </summary>
        public DDObject GetSubsystems(out ushort error)
        {
            error = 0;
            return this.Child<DDObject>("Subsystems", ref error);
        }

        /// <summary>
        /// The root object with the given handle.
        /// </summary>
        internal DDRoot(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The path of the dictionary root, e.g. "//DD0".
        /// </summary>
        public void GetNormalizedPath(out string path)
        {
            path = this.NormalizedPath;
        }
    }

    /// <summary>
    /// A pool (DD object).
    /// </summary>
    public class Pool : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1059;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Pool()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the sub-object Autosar.
        /// </summary>
        public ushort CreateAutosar()
        {
            return this.CreateChild("Autosar", (ObjectKindEnum)1008);
        }

        /// <summary>
        /// The first autosar below this object.
        /// </summary>
        public Autosar GetAutosar(ref ushort error)
        {
            return this.FirstOfKind<Autosar>(ref error);
        }

        /// <summary>
        /// The objects below the pool whose reference property findRefStruct.PropertyName (any index)
        /// points to the object findRefStruct.Target; their number goes to NumOfFoundObjects.
        /// </summary>
        public List<uint> FindRefs(FindRefStruct findRefStruct)
        {
            var found = new List<uint>();
            DDNode target = DDStore.Find(findRefStruct.Target);
            if (this.Node != null && target != null)
            {
                string prefix = findRefStruct.PropertyName + "[";
                foreach (DDNode node in this.Node.Descendants())
                {
                    foreach (KeyValuePair<string, object> property in node.Properties)
                    {
                        DDRef reference = property.Value as DDRef;
                        if (reference != null && (property.Key == findRefStruct.PropertyName || property.Key.StartsWith(prefix, System.StringComparison.Ordinal))
                            && DDStore.Resolve(reference.Path) == target)
                        {
                            found.Add(node.Handle);
                            break;
                        }
                    }
                }
            }

            findRefStruct.NumOfFoundObjects = found.Count;
            return found;
        }

        /// <summary>
        /// The platform the property AutosarPlatform of the AUTOSAR configuration (Pool/Autosar/Config)
        /// names; Invalid if it is missing or names no platform.
        /// </summary>
        public AutosarPlatformEnum GetAutosarPlatform()
        {
            ushort error = 0;
            Autosar autosar = this.FirstOfKind<Autosar>(ref error);
            DDObject config = autosar?.GetConfig(ref error);
            AutosarPlatformEnum platform = AutosarPlatformEnum.Invalid;
            if (config != null)
            {
                config.Get("AutosarPlatform", ref platform);
            }

            return platform;
        }
    }

    /// <summary>
    /// A config (DD object).
    /// </summary>
    public class Config : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1018;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Config()
            : base(Kind)
        {
        }

        /// <summary>
        /// The object the reference property TargetLinkDefaultDataType points to.
        /// </summary>
        public Typedef GetTargetLinkDefaultDataTypeTarget(ref ushort error)
        {
            return this.RefTarget<Typedef>("TargetLinkDefaultDataType", ref error);
        }

        /// <summary>
        /// The sub-object Units.
        /// </summary>
        public DDObject GetUnits(ref ushort error)
        {
            return this.Child<DDObject>("Units", ref error);
        }
    }

    /// <summary>
    /// An autosar (DD object).
    /// </summary>
    public class Autosar : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1008;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Autosar()
            : base(Kind)
        {
        }

        /// <summary>
        /// The sub-object Config.
        /// </summary>
        public DDObject GetConfig(ref ushort error)
        {
            return this.Child<DDObject>("Config", ref error);
        }

        /// <summary>
        /// The export rules: the sub-object ExportRules of the AUTOSAR configuration (Config).
        /// </summary>
        public DDObject GetConfigExportRules(ref ushort error)
        {
            DDObject config = this.Child<DDObject>("Config", ref error);
            return config == null ? null : config.Child<DDObject>("ExportRules", ref error);
        }
    }

    /// <summary>
    /// A property value list (DD object).
    /// </summary>
    public class PropertyValueList : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.PropertyValueList;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PropertyValueList()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public PropertyValueList(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PropertyValueList(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Connects to the object with the given handle, of any kind (a property value list is a
        /// view on an object's properties); with emptyProperties its properties are removed first.
        /// </summary>
        public new ushort ConnectToDDObject(uint handle, bool emptyProperties)
        {
            ushort error = this.Connect(DDStore.Find(handle), false);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR && emptyProperties)
            {
                this.Node.Properties.Clear();
            }

            return error;
        }

        /// <summary>
        /// Adds (or replaces) the text property name.
        /// </summary>
        public ushort AddProperty(string name, string value)
        {
            return this.Set(name, value ?? string.Empty);
        }

        /// <summary>
        /// The text of the property name.
        /// </summary>
        public ushort GetProperty(string name, out string value)
        {
            value = string.Empty;
            return this.Get(name, ref value);
        }
    }

    /// <summary>
    /// An export rule (DD object).
    /// </summary>
    public class ExportRule : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1036;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ExportRule()
            : base(Kind)
        {
        }

        /// <summary>
        /// The property ElementKind.
        /// </summary>
        public ushort GetElementKind(ref ElementKindEnum value)
        {
            return this.Get("ElementKind", ref value);
        }

        /// <summary>
        /// The property NameTemplate.
        /// </summary>
        public ushort GetNameTemplate(ref string value)
        {
            return this.Get("NameTemplate", ref value);
        }
    }

    /// <summary>
    /// A subsystem (DD object).
    /// </summary>
    public class Subsystem : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DDKIND_SUBSYSTEM;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Subsystem()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public Subsystem(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// The sub-object AdditionalFiles.
        /// </summary>
        public DDObject GetAdditionalFiles(ref ushort error)
        {
            return this.Child<DDObject>("AdditionalFiles", ref error);
        }

        /// <summary>
        /// The first autosar below this object.
        /// </summary>
        public Autosar GetAutosar(ref ushort error)
        {
            return this.FirstOfKind<Autosar>(ref error);
        }

        /// <summary>
        /// The sub-object ModelView.
        /// </summary>
        public DDObject GetModelView(ref ushort error)
        {
            return this.Child<DDObject>("ModelView", ref error);
        }
    }

    /// <summary>
    /// Search settings of Pool.FindRefs: the reference property and the object it points to; the
    /// search gives back the number of objects found.
    /// </summary>
    public class FindRefStruct
    {
        /// <summary>
        /// The name of the reference property.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// The handle of the object referred to.
        /// </summary>
        public uint Target { get; set; }

        /// <summary>
        /// The number of objects the last search found.
        /// </summary>
        public int NumOfFoundObjects { get; internal set; }
    }
}
