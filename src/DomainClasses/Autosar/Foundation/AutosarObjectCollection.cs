using System.Collections.Generic;


namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// This class represents a collection of objects of type TT. It is used to represent an AUTOSAR collection of objects.
    /// </summary>
    /// <typeparam name="TT">The type of AUTOSAR objects that are contained in this AUTOSAR collection.</typeparam>
    public class AutosarObjectCollection<TT> : List<IAutosarObjectBase>, IAutosarObjectCollection<TT> where TT : class, IAutosarObjectBase
    {
        #region Fields

        /// <summary>
        /// The parent may be the owning model element or another collection; RootElement follows
        /// these links upward.
        /// </summary>
        private IAutosarObjectBase _parentElement;

        #endregion


        #region Constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public AutosarObjectCollection() : base()
        {
        }

        /// <summary>
        /// This constructor assigns a parent to this AUTOSAR collection. The parent can be the containing AUTOSAR model element or another AUTOSAR collection.
        /// </summary>
        /// <param name="parent">The parent of this AUTOSAR collection.</param>
        public AutosarObjectCollection(IAutosarObjectBase parent)
        {
            ParentElement = parent;
        }

        #endregion


        #region IAutosarObjectBase Members

        /// <summary>
        /// <see cref="IAutosarObject.ParentElement"/>
        /// </summary>
        public IAutosarObjectBase ParentElement
        {
            get { return _parentElement; }
            set { _parentElement = value; }
        }

        /// <summary>
        /// Returns the root element of the AUTOSAR object graph.
        /// </summary>
        public IAutosarRootElement RootElement
        {
            get
            {
                // The walk stops at the first object with no parent; it relies on the parent links
                // never forming a cycle.
                IAutosarObjectBase current = this; while (current.ParentElement != null) { current = current.ParentElement; } // Find root.

                // The result is null when the topmost object is not an IAutosarRootElement, such
                // as a tree that is not yet attached.
                return current as IAutosarRootElement;
            }
        }

        #endregion


        #region IAutosarObjectCollection

        /// <summary>
        /// This is the indexer to get and set the AUTOSAR objects contained in this AutosarObjectCollection.
        /// </summary>
        public virtual new TT this[int index]
        {
            // The cast throws if a base-list entry is not a TT, for example one added as another
            // IAutosarObjectBase through the base List.
            get { return (TT)base[index]; }
            set
            {
                if (value != null)
                {
                    // This replaces the entry in place, so the setter cannot add a new index; an
                    // index out of range throws.
                    base[index] = value;
                    // The item's parent becomes this collection and not the owning element;
                    // RootElement still reaches the root through the collection's own parent.
                    value.ParentElement = this;
                }
                else
                {
                    // Assigning null removes the entry, so every later item moves down one index
                    // and Count goes down by one.
                    RemoveAt(index);
                }
            }
        }

        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// <see cref="IAutosarObject.AcceptVisitor(IVisitor)"/>
        /// </summary>
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<AutosarObjectCollection<TT>>(this);

            visitor.CurrentLevel += 1;
            foreach(TT item in this)
            {
                // This test uses > where the model classes use <, so items are still visited when
                // the level equals MaxLevel.
                if (visitor.CurrentLevel > visitor.MaxLevel) break;

                item.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        #endregion

        #region GetSubcollection

        /// <seealso cref="IAutosarObjectCollection{TT}.GetSubcollection{T}" />
        public AutosarObjectSubcollection<T, TT> GetSubcollection<T>() where T : class, IAutosarObjectBase
        {
            return new AutosarObjectSubcollection<T, TT>(this);
        }

        #endregion

        /// <summary>
        /// Enumerates the items as <typeparamref name="TT" />.
        /// </summary>
        IEnumerator<TT> IEnumerable<TT>.GetEnumerator()
        {
            foreach (IAutosarObjectBase item in (List<IAutosarObjectBase>)this)
            {
                yield return (TT)item;
            }
        }
    }

    /// <summary>
    /// Members that all AUTOSAR collections share, reachable through their interfaces.
    /// </summary>
    public static class AutosarObjectCollectionExtensions
    {
        /// <summary>
        /// Adds a new element without a short name yet, the way the AddNew(string shortName) methods of the
        /// named collections do; the caller gives the element its short name afterwards.
        /// </summary>
        /// <typeparam name="TT">The type of AUTOSAR objects that are contained in the collection.</typeparam>
        /// <param name="collection">The collection that receives the new element.</param>
        /// <returns>The new element, attached to the collection.</returns>
        public static TT AddNew<TT>(this IAutosarObjectCollection<TT> collection) where TT : class, IAutosarObjectBase, new()
        {
            TT item = new TT();
            ((System.Collections.IList)collection).Add(item);
            item.ParentElement = collection;
            return item;
        }
    }
}
