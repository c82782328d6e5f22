// Stand-in for the host tool's Data Dictionary (DD): the in-memory tree behind the DD API.
// Every DD object is a node with a handle, a name, a kind, a parent, ordered children and named
// property values. The typed classes (Variable, Typedef, ...) are views on such nodes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// One object of a data dictionary tree.
    /// </summary>
    internal sealed class DDNode
    {
        internal DDNode(DDTree tree, string name, ObjectKindEnum kind)
        {
            this.Tree = tree;
            this.Name = name;
            this.Kind = kind;
            this.Handle = DDStore.Register(this);
        }

        internal DDTree Tree { get; }

        internal uint Handle { get; private set; }

        internal string Name { get; set; }

        internal ObjectKindEnum Kind { get; }

        internal DDNode Parent { get; private set; }

        internal List<DDNode> Children { get; } = new List<DDNode>();

        /// <summary>
        /// Property values by key; an indexed (or variant) value has the key "Name[index]".
        /// </summary>
        internal Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Properties that cannot be deleted, only emptied (given by the DD file).
        /// </summary>
        internal HashSet<string> Mandatory { get; } = new HashSet<string>();

        /// <summary>
        /// User-defined properties (given by the DD file).
        /// </summary>
        internal HashSet<string> Custom { get; } = new HashSet<string>();

        /// <summary>
        /// Path below the dictionary root: "" for the root, "/Pool/Variables" for a child of Pool.
        /// </summary>
        internal string Path
        {
            get { return this.Parent == null ? string.Empty : this.Parent.Path + "/" + this.Name; }
        }

        /// <summary>
        /// Path with the dictionary root: "//DD0/Pool/Variables".
        /// </summary>
        internal string NormalizedPath
        {
            get { return "//" + this.Tree.Root.Name + this.Path; }
        }

        internal static string Key(string property, int index)
        {
            return index == 0 ? property : property + "[" + index.ToString(CultureInfo.InvariantCulture) + "]";
        }

        internal DDNode FindChild(string name)
        {
            return this.Children.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// The sub-objects (containers) a new object of a kind has from the start.
        /// </summary>
        private static readonly Dictionary<ObjectKindEnum, string[]> DefaultSubItems = new Dictionary<ObjectKindEnum, string[]>
        {
            { SoftwareComponent.Kind, new[] { "Ports" } },
            { SenderReceiverInterface.Kind, new[] { "DataElements" } },
            { ClientServerInterface.Kind, new[] { "Operations", "ApplicationErrors" } },
            { CalPrmInterface.Kind, new[] { "CalPrmElements" } },
            { ServiceInterface.Kind, new[] { "Events", "Fields", "Methods", "Triggers" } },
            { PersistencyKeyValueDatabaseInterface.Kind, new[] { "PersistencyDataElements" } },
            { ModeDeclarationGroup.Kind, new[] { "Modes" } },
            { SwAxisType.Kind, new[] { "SwGenericAxisParamTypes" } },
            { Autosar.Kind, new[] { "Config" } },
            { Config.Kind, new[] { "Units" } },
        };

        /// <summary>
        /// Adds a new object with the sub-objects an object of its kind has from the start.
        /// </summary>
        internal DDNode AddNew(string name, ObjectKindEnum kind, int position)
        {
            DDNode child = this.AddChild(name, kind, position);
            string[] subItems;
            if (DefaultSubItems.TryGetValue(kind, out subItems))
            {
                foreach (string subItem in subItems)
                {
                    child.AddChild(subItem, ObjectKindEnum.OBJKIND_PACKAGE, -1);
                }
            }

            // A new unit has the plain unit type from the start, as the host's units have, and a
            // new scaling the identity (LSB 1, offset 0).
            if (kind == Unit.Kind)
            {
                child.Properties["UnitType"] = UnitTypeEnum.TLUnitTypeUnit;
            }
            else if (kind == Scaling.Kind)
            {
                child.Properties["LSB"] = 1.0;
                child.Properties["Offset"] = 0.0;
            }

            return child;
        }

        internal DDNode AddChild(string name, ObjectKindEnum kind, int position)
        {
            var child = new DDNode(this.Tree, name, kind) { Parent = this };
            if (position < 0 || position > this.Children.Count)
            {
                this.Children.Add(child);
            }
            else
            {
                this.Children.Insert(position, child);
            }

            return child;
        }

        /// <summary>
        /// A name not yet used by a child: the base name, else the base name with the first free
        /// number appended.
        /// </summary>
        internal string UniqueChildName(string baseName)
        {
            string name = baseName;
            for (int i = 1; this.FindChild(name) != null; i++)
            {
                name = baseName + i.ToString(CultureInfo.InvariantCulture);
            }

            return name;
        }

        /// <summary>
        /// Removes this node and its subtree from the tree and from the handle table.
        /// </summary>
        internal void Remove()
        {
            this.RemoveChildren();
            this.Parent?.Children.Remove(this);
            this.Parent = null;
            DDStore.Unregister(this.Handle);
        }

        internal void RemoveChildren()
        {
            foreach (DDNode child in this.Children.ToList())
            {
                child.Remove();
            }
        }

        internal IEnumerable<DDNode> Descendants()
        {
            foreach (DDNode child in this.Children)
            {
                yield return child;
                foreach (DDNode grandChild in child.Descendants())
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Walks a relative path ("A/B", "/A/B") down from this node; null if a step is missing.
        /// </summary>
        internal DDNode Walk(string relativePath)
        {
            DDNode node = this;
            foreach (string step in relativePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = node.FindChild(step);
                if (node == null)
                {
                    return null;
                }
            }

            return node;
        }
    }

    /// <summary>
    /// The process-wide tables of the stand-in: the open dictionary trees and the handle of every
    /// object. Handles are unique in the process, so they are unique in each dictionary.
    /// </summary>
    internal static class DDStore
    {
        private static readonly Dictionary<uint, DDNode> Nodes = new Dictionary<uint, DDNode>();
        private static readonly SortedDictionary<int, DDTree> Trees = new SortedDictionary<int, DDTree>();
        private static uint nextHandle = 1;

        /// <summary>
        /// The dictionary last opened through <see cref="DataDictionary"/>; paths without a
        /// "//Name" prefix are looked up in it.
        /// </summary>
        internal static DDTree Current { get; set; }

        internal static IEnumerable<int> TreeIds
        {
            get { return Trees.Keys.ToList(); }
        }

        internal static uint Register(DDNode node)
        {
            uint handle = nextHandle++;
            Nodes[handle] = node;
            return handle;
        }

        internal static void Unregister(uint handle)
        {
            Nodes.Remove(handle);
        }

        internal static DDNode Find(uint handle)
        {
            DDNode node;
            return Nodes.TryGetValue(handle, out node) ? node : null;
        }

        internal static DDTree GetTree(int id)
        {
            DDTree tree;
            if (!Trees.TryGetValue(id, out tree))
            {
                tree = new DDTree(id);
                Trees[id] = tree;
            }

            return tree;
        }

        /// <summary>
        /// Finds the object at a path: "//Name/Pool/X" in the dictionary whose root is named Name,
        /// "/Pool/X" in the current dictionary. Null if there is none.
        /// </summary>
        internal static DDNode Resolve(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            if (path.StartsWith("//", StringComparison.Ordinal))
            {
                string rest = path.Substring(2);
                int slash = rest.IndexOf('/');
                string rootName = slash < 0 ? rest : rest.Substring(0, slash);
                DDTree tree = Trees.Values.FirstOrDefault(t => t.Root.Name == rootName);
                return tree == null ? null : tree.Root.Walk(slash < 0 ? string.Empty : rest.Substring(slash));
            }

            DDTree current = Current ?? GetTree(0);
            return current.Root.Walk(path);
        }
    }
}
