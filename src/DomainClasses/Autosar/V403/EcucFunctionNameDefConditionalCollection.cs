using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    [Serializable()]
    public class EcucFunctionNameDefConditionalCollection : AutosarObjectCollection<EcucFunctionNameDefConditional>, IEcucFunctionNameDefConditionalCollection
    {
        /// <summary>
        /// Creates a new empty AUTOSAR <c>EcucFunctionNameDefConditionalCollection</c> with a size equal to or greater than the initial capacity.
        /// </summary>
        public EcucFunctionNameDefConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new empty AUTOSAR <c>EcucFunctionNameDefConditionalCollection</c>, and sets its <c>ParentElement</c> property to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public EcucFunctionNameDefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds <paramref name="item"/> to this collection.
        /// </summary>
        /// <param name="item">The element to add.</param>
        public new void Add(EcucFunctionNameDefConditional item)
        {
            // The collection, not the owning definition, becomes each item's ParentElement, so an
            // item's parent chain passes through this collection.
            base.Add(item);
            // ParentElement is set after the base add; if base.Add throws, the item keeps its old
            // parent. A null item passes to base.Add before it is dereferenced here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="EcucFunctionNameDefConditional"/>, adds it to this collection, and sets its <c>ParentElement</c> property to this collection.
        /// </summary>
        /// <returns>The new <see cref="EcucFunctionNameDefConditional"/> element.</returns>
        public new EcucFunctionNameDefConditional AddNew()
        {
            // Built with the parameterless constructor and parented right after, giving the same
            // result as Add with a fresh item.
            EcucFunctionNameDefConditional item = new EcucFunctionNameDefConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts <paramref name="item"/> to this collection at position <paramref name="index"/>.
        /// </summary>
        /// <param name="index">The position to insert at.</param>
        /// <param name="item">The element to insert.</param>
        public new void Insert(int index, EcucFunctionNameDefConditional item)
        {
            base.Insert(index, item);
            // As with Add, the item's parent becomes this collection, and an out-of-range index
            // throws before the parent is changed.
            item.ParentElement = this;
        }
    }
}
