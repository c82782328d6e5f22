namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Typed collection of result points; every add path sets the item's parent to this collection.
    /// </summary>
    public class AsynchronousServerCallResultPointCollection
        : AutosarObjectCollection<AsynchronousServerCallResultPoint>, IAsynchronousServerCallResultPointCollection, ISortableCollection
    {
        #region CONSTRUCTION

        /// <summary/>
        public AsynchronousServerCallResultPointCollection()
        {
        }

        /// <summary/>
        public AsynchronousServerCallResultPointCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region INDEXER

        /// <summary>
        /// Gets or sets a member by short name.
        /// </summary>
        /// <remarks>
        /// In the get case, the identifier is unique inside a collection of referrable objects.
        /// </remarks>
        public AsynchronousServerCallResultPoint this[string shortName]
        {
            // Linear search that returns the first match, or null if no short name matches;
            // duplicates after the first are never found.
            get
            {
                IEnumerator enumerator = (IEnumerator)this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    AsynchronousServerCallResultPoint item = (AsynchronousServerCallResultPoint)enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first item with a matching short name, removes it when value is null,
            // or appends value when there is no match. A null value with no match does nothing.
            set
            {
                for (int i = 0; i < this.Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The new item is stored at the old position; its own short name is
                            // not checked against the key.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region COLLECTION METHODS

        /// <summary>
        /// Adds an object.
        /// </summary>
        public new void Add(AsynchronousServerCallResultPoint item)
        {
            base.Add(item);
            // Parent is set after the base add; a null item throws here after base.Add has already
            // run.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        /// <param name="shortName">Value for the short-name attribute</param>
        public AsynchronousServerCallResultPoint AddNew(string shortName)
        {
            AsynchronousServerCallResultPoint newObject = new AsynchronousServerCallResultPoint();
            base.Add(newObject);
            newObject.ParentElement = this;
            // The short name is set after the item joins the collection, so duplicate names are
            // not rejected here.
            newObject.ShortName = shortName;
            return newObject;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        public new void Insert(int index, AsynchronousServerCallResultPoint item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface method
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Calls the base class Sort; its order is defined there.
            Sort();
        }

        #endregion

    } // class AsynchronousServerCallResultPointCollection

} // namespace torneTec.DomainClasses.Autosar.V403
