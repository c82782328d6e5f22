using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// A view of the items of a collection that are of type <typeparamref name="TSub" />, as returned by
    /// <see cref="IAutosarObjectCollection{TT}.GetSubcollection{T}" />. It stores nothing of its own: positions
    /// count only the <typeparamref name="TSub" /> items, and removing or replacing an item changes the
    /// underlying collection.
    /// </summary>
    /// <typeparam name="TSub">The type of the items in this view.</typeparam>
    /// <typeparam name="TT">The item type of the underlying collection.</typeparam>
    public class AutosarObjectSubcollection<TSub, TT> : IAutosarObjectCollection<TSub>, IEnumerable<TSub>
        where TSub : class, IAutosarObjectBase
        where TT : IAutosarObjectBase
    {
        private IAutosarObjectCollection<TT> _collection;

        /// <summary>
        /// Creates the view over the given collection.
        /// </summary>
        public AutosarObjectSubcollection(IAutosarObjectCollection<TT> collection)
        {
            _collection = collection;
        }

        /// <seealso cref="IAutosarObjectBase.ParentElement" />
        public IAutosarObjectBase ParentElement
        {
            get { return _collection.ParentElement; }
            set { _collection.ParentElement = value; }
        }

        /// <seealso cref="IAutosarObjectBase.RootElement" />
        public IAutosarRootElement RootElement
        {
            get { return _collection.RootElement; }
        }

        /// <summary>
        /// The number of <typeparamref name="TSub" /> items in the underlying collection.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                foreach (object item in _collection)
                {
                    if (item is TSub)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// The <paramref name="index" />-th <typeparamref name="TSub" /> item; setting it replaces that item in the
        /// underlying collection.
        /// </summary>
        public TSub this[int index]
        {
            get { return ItemAt(index); }
            set { _collection[_collection.IndexOf(ItemAt(index))] = (TT)(object)value; }
        }

        /// <summary>
        /// Removes every <typeparamref name="TSub" /> item from the underlying collection.
        /// </summary>
        public void Clear()
        {
            // The items are gathered first, so the underlying collection is not changed while it is
            // being enumerated.
            foreach (TSub item in new List<TSub>(this))
            {
                _collection.Remove(item);
            }
        }

        /// <seealso cref="IAutosarObjectCollection{TT}.Contains" />
        public bool Contains(IAutosarObjectBase item)
        {
            return item is TSub && _collection.Contains(item);
        }

        /// <summary>
        /// The position of <paramref name="item" /> among the <typeparamref name="TSub" /> items, or -1.
        /// </summary>
        public int IndexOf(IAutosarObjectBase item)
        {
            int index = 0;
            foreach (object element in _collection)
            {
                if (element is TSub)
                {
                    if (element == item)
                    {
                        return index;
                    }
                    index++;
                }
            }
            return -1;
        }

        /// <seealso cref="IAutosarObjectCollection{TT}.Remove" />
        public bool Remove(IAutosarObjectBase item)
        {
            return item is TSub && _collection.Remove(item);
        }

        /// <summary>
        /// Removes the <paramref name="index" />-th <typeparamref name="TSub" /> item from the underlying collection.
        /// </summary>
        public void RemoveAt(int index)
        {
            _collection.Remove(ItemAt(index));
        }

        /// <seealso cref="IAutosarObjectCollection{TT}.GetSubcollection{T}" />
        public AutosarObjectSubcollection<T, TSub> GetSubcollection<T>() where T : class, IAutosarObjectBase
        {
            return new AutosarObjectSubcollection<T, TSub>(this);
        }

        /// <summary>
        /// Enumerates the <typeparamref name="TSub" /> items in the order of the underlying collection.
        /// </summary>
        public IEnumerator<TSub> GetEnumerator()
        {
            foreach (object item in _collection)
            {
                if (item is TSub)
                {
                    yield return (TSub)item;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <seealso cref="IAutosarObjectBase.AcceptVisitor(IVisitor)" />
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            foreach (TSub item in this)
            {
                if (visitor.CurrentLevel > visitor.MaxLevel) break;

                item.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The <paramref name="index" />-th <typeparamref name="TSub" /> item of the underlying collection.
        /// </summary>
        private TSub ItemAt(int index)
        {
            int position = 0;
            foreach (object item in _collection)
            {
                if (item is TSub)
                {
                    if (position == index)
                    {
                        return (TSub)item;
                    }
                    position++;
                }
            }
            throw new System.ArgumentOutOfRangeException("index");
        }
    }
}
