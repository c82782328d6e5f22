// Stand-in for the host tool's Data Dictionary: iterators over DD objects.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// The child objects of an object that are of T's kind (all children for T = DDObject), in
    /// child order.
    /// </summary>
    public class ChildObjectIterator<T> : IEnumerable<T>
        where T : DDObject
    {
        private readonly DDObject parent;

        /// <summary>
        /// Iterates the children of parent.
        /// </summary>
        public ChildObjectIterator(DDObject parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The children of T's kind.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            ObjectKindEnum? kind = DDObject.NewView<T>().ViewKind;
            IEnumerable<DDNode> children = this.parent == null || this.parent.Node == null ? Enumerable.Empty<DDNode>() : this.parent.Node.Children.ToList();
            return children.Where(c => !kind.HasValue || c.Kind == kind.Value).Select(DDObject.ViewOf<T>).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// All objects of T's kind below an object (depth first, in child order).
    /// </summary>
    public class DDTreeTraversator<T> : IEnumerable<T>
        where T : DDObject
    {
        private readonly DDObject root;

        /// <summary>
        /// Traverses the tree below root.
        /// </summary>
        public DDTreeTraversator(DDObject root)
        {
            this.root = root;
        }

        /// <summary>
        /// The objects of T's kind below the root.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            ObjectKindEnum? kind = DDObject.NewView<T>().ViewKind;
            IEnumerable<DDNode> nodes = this.root == null || this.root.Node == null ? Enumerable.Empty<DDNode>() : this.root.Node.Descendants().ToList();
            return nodes.Where(n => !kind.HasValue || n.Kind == kind.Value).Select(DDObject.ViewOf<T>).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
