// Stand-in for the host tool's Data Dictionary: DDObject, the view on one DD object, with the
// generic calls (connect by path or handle, children, properties by name) and the helpers the
// typed classes (Variable, Typedef, ...) are built from.
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A view on a DD object. A typed view (a subclass) connects only to objects of its kind;
    /// a DDObject connects to any object. Calls answer ushort error codes (0 = no error).
    /// </summary>
    public class DDObject
    {
        private readonly ObjectKindEnum? viewKind;

        /// <summary>
        /// An unconnected view of any kind.
        /// </summary>
        public DDObject()
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public DDObject(uint handle)
        {
            this.Node = DDStore.Find(handle);
        }

        /// <summary>
        /// An unconnected typed view.
        /// </summary>
        protected DDObject(ObjectKindEnum kind)
        {
            this.viewKind = kind;
        }

        /// <summary>
        /// A typed view on the object with the given handle.
        /// </summary>
        protected DDObject(ObjectKindEnum kind, uint handle)
            : this(kind)
        {
            this.Node = DDStore.Find(handle);
        }

        /// <summary>
        /// A typed view connected to the object at path; error tells whether it was found.
        /// </summary>
        protected DDObject(ObjectKindEnum kind, string path, ref ushort error)
            : this(kind)
        {
            error = this.ConnectToDDObject(path, true);
        }

        /// <summary>
        /// A typed view on a new child named name below the object parentHandle (see Create).
        /// </summary>
        protected DDObject(ObjectKindEnum kind, string name, uint parentHandle, ref ushort error, bool throwOnFailure)
            : this(kind)
        {
            error = this.Create(name, parentHandle, throwOnFailure);
        }

        internal DDNode Node { get; private set; }

        internal ObjectKindEnum? ViewKind
        {
            get { return this.viewKind; }
        }

        /// <summary>
        /// The handle of the object, 0 if the view is not connected.
        /// </summary>
        public uint Handle
        {
            get { return this.Node == null ? 0 : this.Node.Handle; }
        }

        /// <summary>
        /// The name of the object; setting it renames the object (kept if a sibling has that name).
        /// </summary>
        public string Name
        {
            get
            {
                return this.Node == null ? string.Empty : this.Node.Name;
            }

            set
            {
                if (this.Node != null && (this.Node.Parent == null || this.Node.Parent.FindChild(value) == null))
                {
                    this.Node.Name = value;
                }
            }
        }

        /// <summary>
        /// The kind of the object, OkInvalid if the view is not connected.
        /// </summary>
        public ObjectKindEnum ObjectKind
        {
            get { return this.Node == null ? ObjectKindEnum.OkInvalid : this.Node.Kind; }
        }

        /// <summary>
        /// The parent object, null for the dictionary root or an unconnected view.
        /// </summary>
        public DDObject Parent
        {
            get { return this.Node == null || this.Node.Parent == null ? null : new DDObject(this.Node.Parent.Handle); }
        }

        /// <summary>
        /// The handle of the parent object, 0 for the root or an unconnected view.
        /// </summary>
        public uint ParentHandle
        {
            get { return this.Node == null || this.Node.Parent == null ? 0 : this.Node.Parent.Handle; }
        }

        /// <summary>
        /// The path below the dictionary root, e.g. "/Pool/Variables/v".
        /// </summary>
        public string Path
        {
            get { return this.Node == null ? string.Empty : this.Node.Path; }
        }

        /// <summary>
        /// The path with the dictionary root, e.g. "//DD0/Pool/Variables/v".
        /// </summary>
        public string NormalizedPath
        {
            get { return this.Node == null ? string.Empty : this.Node.NormalizedPath; }
        }

        /// <summary>
        /// The path below the first-level area, e.g. "/Typedefs/PlatformTypes" for
        /// "/Pool/Typedefs/PlatformTypes".
        /// </summary>
        public string PathWithoutRoot
        {
            get
            {
                string path = this.Path;
                int second = path.IndexOf('/', 1);
                return second < 0 ? string.Empty : path.Substring(second);
            }
        }

        /// <summary>
        /// The number of child objects.
        /// </summary>
        public int NumOfChildren
        {
            get { return this.Node == null ? 0 : this.Node.Children.Count; }
        }

        /// <summary>
        /// The position of the object among its siblings.
        /// </summary>
        public int ChildIdx
        {
            get { return this.Node == null || this.Node.Parent == null ? -1 : this.Node.Parent.Children.IndexOf(this.Node); }
            set { this.SetChildIdx(value); }
        }

        /// <summary>
        /// Connects to the object at path ("//DD0/Pool/X", or "/Pool/X" in the current dictionary).
        /// A typed view refuses an object of another kind (OBJECT_IDS_DIFFERENT) and stays
        /// unconnected.
        /// </summary>
        public ushort ConnectToDDObject(string path)
        {
            return this.Connect(DDStore.Resolve(path), true);
        }

        /// <summary>
        /// As <see cref="ConnectToDDObject(string)"/>; refCountInc (the host counts connections)
        /// has no effect in the stand-in.
        /// </summary>
        public ushort ConnectToDDObject(string path, bool refCountInc)
        {
            return this.Connect(DDStore.Resolve(path), true);
        }

        /// <summary>
        /// Connects to the object with the given handle (kind checked as for a path).
        /// </summary>
        public ushort ConnectToDDObject(uint handle)
        {
            return this.Connect(DDStore.Find(handle), true);
        }

        /// <summary>
        /// As <see cref="ConnectToDDObject(uint)"/>; refCountInc has no effect in the stand-in.
        /// </summary>
        public ushort ConnectToDDObject(uint handle, bool refCountInc)
        {
            return this.Connect(DDStore.Find(handle), true);
        }

        /// <summary>
        /// Connects to the object another view is connected to (kind checked as for a path);
        /// refCountInc has no effect in the stand-in.
        /// </summary>
        public ushort ConnectToDDObject(DDObject other, bool refCountInc)
        {
            return this.Connect(other?.Node, true);
        }

        internal ushort Connect(DDNode node, bool checkKind)
        {
            this.Node = null;
            if (node == null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            if (checkKind && this.viewKind.HasValue && node.Kind != this.viewKind.Value)
            {
                return ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT;
            }

            this.Node = node;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Adds a child object of any kind at position (-1: at the end); an existing child of that
        /// name is returned instead.
        /// </summary>
        public DDObject AddChild(string name, ObjectKindEnum kind, int position)
        {
            if (this.Node == null)
            {
                return null;
            }

            DDNode child = this.Node.FindChild(name) ?? this.Node.AddNew(name, kind, position);
            return new DDObject(child.Handle);
        }

        /// <summary>
        /// Deletes the object with its subtree; the view is unconnected afterwards.
        /// OBJECT_NOT_FOUND (nothing deleted) for an unconnected view or the dictionary root.
        /// </summary>
        public ushort Delete()
        {
            if (this.Node == null || this.Node.Parent == null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            this.Node.Remove();
            this.Node = null;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Deletes all child objects.
        /// </summary>
        public void DeleteAllSubItems()
        {
            this.Node?.RemoveChildren();
        }

        /// <summary>
        /// The child object at a path relative to this object ("A/B" or "/A/B"), or at an absolute
        /// path "//DD0/..."; null if there is none.
        /// </summary>
        public DDObject GetChildByPath(string path)
        {
            if (this.Node == null || path == null)
            {
                return null;
            }

            DDNode node = path.StartsWith("//", StringComparison.Ordinal) ? DDStore.Resolve(path) : this.Node.Walk(path);
            return node == null ? null : new DDObject(node.Handle);
        }

        /// <summary>
        /// As <see cref="GetChildByPath(string)"/>; the flag (the host's message switch) does not
        /// change the result.
        /// </summary>
        public DDObject GetChildByPath(string path, bool reportMissing)
        {
            return this.GetChildByPath(path);
        }

        /// <summary>
        /// The handles of the child objects of the given kind, in child order.
        /// </summary>
        public List<uint> GetChildrenByObjectKind(ObjectKindEnum kind, ref ushort error)
        {
            if (this.Node == null)
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
                return new List<uint>();
            }

            error = ErrorCodes._DD_ERROR_NO_ERROR;
            return this.Node.Children.Where(c => c.Kind == kind).Select(c => c.Handle).ToList();
        }

        /// <summary>
        /// The path of the object (as <see cref="Path"/>).
        /// </summary>
        public ushort GetPath(ref string path)
        {
            if (this.Node == null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            path = this.Node.Path;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Moves the object to position index among its siblings.
        /// </summary>
        public void SetChildIdx(int index)
        {
            if (this.Node == null || this.Node.Parent == null)
            {
                return;
            }

            List<DDNode> siblings = this.Node.Parent.Children;
            siblings.Remove(this.Node);
            siblings.Insert(Math.Max(0, Math.Min(index, siblings.Count)), this.Node);
        }

        /// <summary>
        /// True if the property (its first value) is present, also when it is empty.
        /// </summary>
        public bool HasProperty(string property)
        {
            return this.Node != null && this.Node.Properties.ContainsKey(property);
        }

        /// <summary>
        /// Removes all values of the property unless it is mandatory.
        /// </summary>
        public void DeleteProperty(string property)
        {
            if (this.Node == null || this.Node.Mandatory.Contains(property))
            {
                return;
            }

            foreach (string key in this.Node.Properties.Keys.Where(k => k == property || k.StartsWith(property + "[", StringComparison.Ordinal)).ToList())
            {
                this.Node.Properties.Remove(key);
            }
        }

        /// <summary>
        /// False for a property the dictionary marks as mandatory (it can be emptied, not deleted).
        /// </summary>
        public bool PropertyIsOptional(string property)
        {
            return this.Node != null && !this.Node.Mandatory.Contains(property);
        }

        /// <summary>
        /// True for a user-defined property.
        /// </summary>
        public bool IsCustomProperty(string property)
        {
            return this.Node != null && this.Node.Custom.Contains(property);
        }

        /// <summary>
        /// The value of the property as text ("" if it is missing or empty).
        /// </summary>
        public void GetPropertyValue(string property, ref string value)
        {
            this.GetPropertyValue(property, ref value, 0);
        }

        /// <summary>
        /// The value of the property at index (variant) as text.
        /// </summary>
        public void GetPropertyValue(string property, ref string value, int index)
        {
            object stored;
            value = this.Node != null && this.Node.Properties.TryGetValue(DDNode.Key(property, index), out stored)
                ? DDValue.ToText(stored)
                : string.Empty;
        }

        /// <summary>
        /// The indices at which the indexed property has a value, ascending.
        /// </summary>
        public int[] GetIndicesOfAutoRenameProperty(string property)
        {
            if (this.Node == null)
            {
                return new int[0];
            }

            var indices = new List<int>();
            foreach (string key in this.Node.Properties.Keys)
            {
                if (key == property)
                {
                    indices.Add(0);
                }
                else if (key.StartsWith(property + "[", StringComparison.Ordinal) && key.EndsWith("]", StringComparison.Ordinal))
                {
                    indices.Add(int.Parse(key.Substring(property.Length + 1, key.Length - property.Length - 2), System.Globalization.CultureInfo.InvariantCulture));
                }
            }

            indices.Sort();
            return indices.ToArray();
        }

        /// <summary>
        /// Writes a text property.
        /// </summary>
        public void WriteString2DDK(string property, string value)
        {
            this.Set(property, value ?? string.Empty);
        }

        /// <summary>
        /// Writes a text property at index (variant).
        /// </summary>
        public void WriteString2DDK(string property, string value, int index)
        {
            this.Set(property, value ?? string.Empty, index);
        }

        /// <summary>
        /// Reads a text property.
        /// </summary>
        public ushort ReadStringFromDDK(string property, ref string value)
        {
            return this.Get(property, ref value);
        }

        /// <summary>
        /// Reads a text property at index (variant).
        /// </summary>
        public ushort ReadStringFromDDK(string property, ref string value, int index)
        {
            return this.Get(property, ref value, index);
        }

        /// <summary>
        /// Writes a reference path property at index (variant).
        /// </summary>
        public ushort WriteRefPath2DDK(string property, string path, int index)
        {
            return this.SetRef(property, path, index);
        }

        /// <summary>
        /// Reads a reference path property.
        /// </summary>
        public ushort ReadRefPathFromDDK(string property, ref string path)
        {
            return this.ReadRefPathFromDDK(property, ref path, 0);
        }

        /// <summary>
        /// Reads a reference path property at index (variant).
        /// </summary>
        public ushort ReadRefPathFromDDK(string property, ref string path, int index)
        {
            object stored;
            if (this.Node == null || !this.Node.Properties.TryGetValue(DDNode.Key(property, index), out stored) || !(stored is DDRef))
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            path = ((DDRef)stored).Path;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Writes a boolean property.
        /// </summary>
        public void WriteBOOLScalar2DDK(string property, bool value)
        {
            this.Set(property, value);
        }

        /// <summary>
        /// Writes a vector of unsigned numbers.
        /// </summary>
        public void WriteUInt32Vector2DDK(string property, uint[] value)
        {
            this.Set(property, value);
        }

        /// <summary>
        /// Writes a vector of unsigned numbers at index (variant).
        /// </summary>
        public void WriteUInt32Vector2DDK(string property, uint[] value, int index)
        {
            this.Set(property, value, index);
        }

        /// <summary>
        /// Sets an unsigned-number property to the empty value.
        /// </summary>
        public void WriteUInt32Empty2DDK(string property)
        {
            this.Set(property, new uint[0]);
        }

        /// <summary>
        /// Sets an unsigned-number property at index (variant) to the empty value.
        /// </summary>
        public void WriteUInt32Empty2DDK(string property, int index)
        {
            this.Set(property, new uint[0], index);
        }

        /// <summary>
        /// Sets a floating-point property to the empty value.
        /// </summary>
        public void WriteFloat64Empty2DDK(string property)
        {
            this.Set(property, new double[0]);
        }

        /// <summary>
        /// Sets a floating-point property at index (variant) to the empty value.
        /// </summary>
        public void WriteFloat64Empty2DDK(string property, int index)
        {
            this.Set(property, new double[0], index);
        }

        /// <summary>
        /// The reference property points into another dictionary (or nowhere): warning
        /// _DD_WARNING_REFERENCE_OUTSIDE_CONTEXT, else no error.
        /// </summary>
        public ushort CheckIfRefIsOutsideContext(string property, string path)
        {
            DDNode target = DDStore.Resolve(path);
            return this.Node != null && target != null && target.Tree == this.Node.Tree
                ? ErrorCodes._DD_ERROR_NO_ERROR
                : ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT;
        }

        /// <summary>
        /// True if no reference property of the object (and, by level, of its subtree) points to
        /// a missing object.
        /// </summary>
        public bool ValidateTree(ValidationInfo validationInfo)
        {
            if (this.Node == null)
            {
                return false;
            }

            IEnumerable<DDNode> nodes = new[] { this.Node };
            if (validationInfo != null && validationInfo.m_ValidateLevel == ValidationLevelEnum.ValidationLevelMyselfAndChildren)
            {
                nodes = nodes.Concat(this.Node.Descendants());
            }

            return nodes.All(n => n.Properties.Values.OfType<DDRef>().All(r => DDStore.Resolve(r.Path) != null));
        }

        /// <summary>
        /// The property "AutosarFileName".
        /// </summary>
        public void GetAutosarFileName(ref string fileName)
        {
            this.Get("AutosarFileName", ref fileName);
        }

        /// <summary>
        /// The property "Package".
        /// </summary>
        public int GetPackage(ref string package)
        {
            return this.Get("Package", ref package);
        }

        /// <summary>
        /// Views are equal when they are connected to the same object.
        /// </summary>
        public static bool operator ==(DDObject left, DDObject right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            return !ReferenceEquals(left, null) && !ReferenceEquals(right, null) && left.Node != null && left.Node == right.Node;
        }

        /// <summary>
        /// Views differ when they are not connected to the same object.
        /// </summary>
        public static bool operator !=(DDObject left, DDObject right)
        {
            return !(left == right);
        }

        /// <summary>
        /// True for a view connected to the same object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this == obj as DDObject;
        }

        /// <summary>
        /// The handle of the object.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Handle.GetHashCode();
        }

        #region Helpers of the typed views

        /// <summary>
        /// Creates a child named name of this view's kind below the object parentHandle and
        /// connects to it. If the parent has a child of that name already, the view connects to it
        /// when it is of the same kind (OBJECT_ALREADY_EXISTS), else stays unconnected
        /// (OBJECT_IDS_DIFFERENT). With throwOnFailure a view left unconnected throws.
        /// </summary>
        public ushort Create(string name, uint parentHandle, bool throwOnFailure)
        {
            this.Node = null;
            DDNode parent = DDStore.Find(parentHandle);
            DDNode existing = parent?.FindChild(name);
            ushort error;
            if (parent == null)
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }
            else if (existing == null)
            {
                this.Node = parent.AddNew(name, this.viewKind.Value, -1);
                error = ErrorCodes._DD_ERROR_NO_ERROR;
            }
            else if (existing.Kind == this.viewKind.Value)
            {
                this.Node = existing;
                error = ErrorCodes._DD_ERROR_OBJECT_ALREADY_EXISTS;
            }
            else
            {
                error = ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT;
            }

            if (throwOnFailure && this.Node == null)
            {
                throw new InvalidOperationException("The DD object '" + name + "' could not be created (error " + error + ").");
            }

            return error;
        }

        /// <summary>
        /// Stores a property value (at index/variant).
        /// </summary>
        internal ushort Set(string property, object value, int index = 0)
        {
            if (this.Node == null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            this.Node.Properties[DDNode.Key(property, index)] = value is List<string> list ? new List<string>(list) : value;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Reads a property value (at index/variant); value is kept if it is missing or cannot be
        /// converted to T.
        /// </summary>
        internal ushort Get<T>(string property, ref T value, int index = 0)
        {
            object stored;
            T converted;
            if (this.Node == null || !this.Node.Properties.TryGetValue(DDNode.Key(property, index), out stored) || !DDValue.TryConvert(stored, out converted))
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            value = converted;
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// Stores a reference path (at index).
        /// </summary>
        internal ushort SetRef(string property, string path, int index = 0)
        {
            return this.Set(property, new DDRef(path), index);
        }

        /// <summary>
        /// The object the reference property points to, as a view of type T; null with
        /// OBJECT_NOT_FOUND if the property or the object is missing, with OBJECT_IDS_DIFFERENT if
        /// the object is of another kind.
        /// </summary>
        internal T RefTarget<T>(string property, ref ushort error, int index = 0)
            where T : DDObject
        {
            object stored;
            if (this.Node == null || !this.Node.Properties.TryGetValue(DDNode.Key(property, index), out stored) || !(stored is DDRef))
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
                return null;
            }

            T target = NewView<T>();
            error = target.ConnectToDDObject(((DDRef)stored).Path, true);
            return error == ErrorCodes._DD_ERROR_NO_ERROR ? target : null;
        }

        /// <summary>
        /// Creates the child sub-object name of the given kind (OBJECT_ALREADY_EXISTS if there is one).
        /// </summary>
        internal ushort CreateChild(string name, ObjectKindEnum kind)
        {
            if (this.Node == null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
            }

            if (this.Node.FindChild(name) != null)
            {
                return ErrorCodes._DD_ERROR_OBJECT_ALREADY_EXISTS;
            }

            this.Node.AddNew(name, kind, -1);
            return ErrorCodes._DD_ERROR_NO_ERROR;
        }

        /// <summary>
        /// The container sub-object name as a view of type T, or null if missing. The module reads
        /// error as the container's child count (0: not there yet, create it) and as an error code,
        /// so it is 0.
        /// </summary>
        internal T Container<T>(string name, ref ushort error)
            where T : DDObject
        {
            T container = this.Child<T>(name, ref error);
            error = 0;
            return container;
        }

        /// <summary>
        /// The child sub-object name as a view of type T; null with OBJECT_NOT_FOUND if missing.
        /// </summary>
        internal T Child<T>(string name, ref ushort error)
            where T : DDObject
        {
            DDNode child = this.Node?.FindChild(name);
            if (child == null)
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
                return null;
            }

            T view = NewView<T>();
            error = view.Connect(child, false);
            return view;
        }

        /// <summary>
        /// The first child of T's kind as a view of type T; null with OBJECT_NOT_FOUND if there is
        /// none.
        /// </summary>
        internal T FirstOfKind<T>(ref ushort error)
            where T : DDObject
        {
            ObjectKindEnum? kind = NewView<T>().viewKind;
            DDNode child = this.Node?.Children.FirstOrDefault(c => c.Kind == kind);
            error = child == null ? ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND : ErrorCodes._DD_ERROR_NO_ERROR;
            return ViewOf<T>(child);
        }

        /// <summary>
        /// Adds a new object of T's kind, named after T (made unique), below the child container
        /// (or below this object if container is null); null with OBJECT_NOT_FOUND if the
        /// container is missing.
        /// </summary>
        internal T AddItem<T>(string container, ref ushort error)
            where T : DDObject
        {
            DDNode parent = container == null ? this.Node : this.Node?.FindChild(container);
            if (parent == null)
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
                return null;
            }

            T view = NewView<T>();
            view.Node = parent.AddNew(parent.UniqueChildName(typeof(T).Name), view.viewKind.Value, -1);
            error = ErrorCodes._DD_ERROR_NO_ERROR;
            return view;
        }

        /// <summary>
        /// Adds a new named object of T's kind below this object (the existing one if the name is
        /// taken by an object of that kind).
        /// </summary>
        internal T AddNamed<T>(string name, ref ushort error)
            where T : DDObject
        {
            T view = NewView<T>();
            if (this.Node == null)
            {
                error = ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND;
                return view;
            }

            DDNode existing = this.Node.FindChild(name);
            if (existing != null)
            {
                error = view.Connect(existing, true);
                return view;
            }

            view.Node = this.Node.AddNew(name, view.viewKind.Value, -1);
            error = ErrorCodes._DD_ERROR_NO_ERROR;
            return view;
        }

        /// <summary>
        /// A new unconnected view of type T.
        /// </summary>
        internal static T NewView<T>()
            where T : DDObject
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }

        /// <summary>
        /// A view of type T on node (any kind), or null for no node.
        /// </summary>
        internal static T ViewOf<T>(DDNode node)
            where T : DDObject
        {
            if (node == null)
            {
                return null;
            }

            T view = NewView<T>();
            view.Node = node;
            return view;
        }

        #endregion
    }
}
