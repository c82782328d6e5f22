namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region J1939TpNodeCollection
    /// <summary>
    /// An ordered list of J1939 TP nodes. Each entry added through these methods gets the
    /// collection as its parent, and nodes can be looked up by short name.
    /// </summary>
    public class J1939TpNodeCollection : AutosarObjectCollection<J1939TpNode>, IJ1939TpNodeCollection, ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeCollection"/> class.
        /// </summary>
        public J1939TpNodeCollection()
            : base()
        {
        } // End of J1939TpNodeCollection

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeCollection"/> class.
        /// </summary>
        public J1939TpNodeCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of J1939TpNodeCollection

        #endregion

        #region Properties

        /// <summary>
        /// Indexer via <code>ShortName</code>.
        /// </summary>
        public J1939TpNode this[string shortName]
        {
            // This is a linear scan that returns the first match. Duplicate short names are
            // allowed, and later duplicates cannot be reached through this indexer. If nothing
            // matches, it returns null.
            get
            {
                System.Collections.IEnumerator Enumerator = (System.Collections.IEnumerator)this.GetEnumerator();
                while (Enumerator.MoveNext())
                {
                    J1939TpNode Current = (J1939TpNode)Enumerator.Current;
                    if (Current.ShortName == shortName)
                    {
                        return Current;
                    }
                }
                return null;
            }
            set
            {
                // Only the first entry with the given short name is replaced or removed. Setting
                // null removes that entry, and if there is no match, setting null does nothing.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value; value.ParentElement = this;
                        }
                        else { this.RemoveAt(i); }
                        return;
                    }
                }
                // With no match, the value is appended. Its short name is not checked against the
                // key, so it can later be found under a different name.
                if (value != null) { this.Add(value); value.ParentElement = this; }
            }
        } // End of public J1939TpNode this[string shortName]

        #endregion

        #region Methods

        /// <summary>
        /// Add new element to collection.
        /// </summary>
        /// <param name="item">The element.</param>
        public void Add(J1939TpNode item)
        {
            base.Add(item);
            // The parent is set after the base insert, so an exception from the base leaves the
            // item's parent unchanged.
            item.ParentElement = this;
        } // End of Add

        /// <summary>
        /// Add new element to collection and sets the <code>ShortName</code>.
        /// </summary>
        /// <param name="shortName">The short name of the new element.</param>
        public J1939TpNode AddNew(string shortName)
        {
            J1939TpNode item = new J1939TpNode();
            base.Add(item);
            item.ParentElement = this;
            // The short name is set after the node is added, so the new entry briefly sits in the
            // collection with no short name.
            item.ShortName = shortName;
            return item;
        } // End of AddNew(string shortName)

        /// <summary>
        /// Inserts a new element into collection.
        /// </summary>
        /// <param name="index">The insertion index.</param>
        /// <param name="item">The element.</param>
        public void Insert(int index, J1939TpNode item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        } // End of Insert
        #endregion
        #region ISortableCollection implementation
        void ISortableCollection.Sort()
        {
            this.Sort();
        } // End of ISortableCollection.Sort() 
        #endregion
    } // End of Class J1939TpNodeCollecton
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
