/*
 * Holds the server call points of a runnable entity, with asynchronous and synchronous ones in one
 * ordered list, and parents every item it takes in to this collection. Typed subcollections for
 * each kind are built around this collection on first access. Items can be found, replaced,
 * removed or appended by short name, and created by kind with an optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RunnableEntity_ServerCallPointsCollection : AutosarObjectCollection<IRunnableEntity_ServerCallPoint>, IRunnableEntity_ServerCallPointsCollection, ISortableCollection
    {
        private IAutosarObjectCollection<AsynchronousServerCallPoint> _asynchronousServerCallPoints;
        private IAutosarObjectCollection<SynchronousServerCallPoint> _synchronousServerCallPoints;

        public RunnableEntity_ServerCallPointsCollection()
            : base()
        {
        }

        public RunnableEntity_ServerCallPointsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IAutosarObjectCollection<AsynchronousServerCallPoint> AsynchronousServerCallPoints
        {
            get
            {
                if (this._asynchronousServerCallPoints == null)
                {
                    // Created once and cached with this collection passed in as its owner, so
                    // repeated reads return the same instance.
                    this._asynchronousServerCallPoints = new AutosarObjectChoiceSubcollection<AsynchronousServerCallPoint, IRunnableEntity_ServerCallPoint>(this);
                }

                return this._asynchronousServerCallPoints;
            }
        }

        public IAutosarObjectCollection<SynchronousServerCallPoint> SynchronousServerCallPoints
        {
            get
            {
                if (this._synchronousServerCallPoints == null)
                {
                    this._synchronousServerCallPoints = new AutosarObjectChoiceSubcollection<SynchronousServerCallPoint, IRunnableEntity_ServerCallPoint>(this);
                }

                return this._synchronousServerCallPoints;
            }
        }

        public new IRunnableEntity_ServerCallPoint this[string shortName]
        {
            get
            {
                // Returns the first item of either kind whose short name matches, or null.
                foreach (IRunnableEntity_ServerCallPoint item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first matching item is replaced or, for a null value, removed. Without
                // a match, a non-null value is appended and a null value changes nothing.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }

                        return;
                    }
                }

                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(IRunnableEntity_ServerCallPoint item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public new TT AddNew<TT>(string shortName)
            where TT : IRunnableEntity_ServerCallPoint, new()
        {
            // The short name is assigned after the item is added and parented, and it is assigned
            // even when it is null, unlike in the by-kind helpers below.
            TT item = new TT();
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        public new void Insert(int index, IRunnableEntity_ServerCallPoint item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member that forwards to the inherited Sort, so sorting through
        /// ISortableCollection reorders this list.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #region AddNew by kind

        /// <summary>
        /// Adds a new <see cref="AsynchronousServerCallPoint" />; its short name is set when one is given.
        /// </summary>
        public AsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(string shortName = null)
        {
            return AddNewItem<AsynchronousServerCallPoint>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="SynchronousServerCallPoint" />; its short name is set when one is given.
        /// </summary>
        public SynchronousServerCallPoint AddNewSynchronousServerCallPoint(string shortName = null)
        {
            return AddNewItem<SynchronousServerCallPoint>(shortName);
        }

        /// <summary>
        /// Creates an item, adds it and sets its short name when one is given.
        /// </summary>
        private TT AddNewItem<TT>(string shortName) where TT : IIdentifiable, IRunnableEntity_ServerCallPoint, new()
        {
            // Goes through this class's Add, so the item is parented to this collection. A null
            // short name leaves whatever name the new item started with, so
            // AddNewAsynchronousServerCallPoint() adds an item without assigning a name.
            TT item = new TT();
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        #endregion
    }
}
