namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region KeywordCollection
    /// <summary>
    /// An ordered list of keywords that can be looked up by short name. Each entry added through
    /// these methods gets the collection as its parent.
    /// </summary>
    public class KeywordCollection : AutosarObjectCollection<Keyword>, IKeywordCollection, ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordCollection"/> class.
        /// </summary>
        public KeywordCollection()
            : base()
        {
        } // End of KeywordCollection

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordCollection"/> class.
        /// </summary>
        public KeywordCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of KeywordCollection

        #endregion

        #region Properties

        /// <summary>
        /// Indexer via <code>ShortName</code>.
        /// </summary>
        public Keyword this[string shortName]
        {
            get
            {
                // This is a linear scan by short name that returns the first match or null. A null
                // key matches entries whose short name is null.
                System.Collections.IEnumerator Enumerator = (System.Collections.IEnumerator)this.GetEnumerator();
                while (Enumerator.MoveNext())
                {
                    Keyword Current = (Keyword)Enumerator.Current;
                    if (Current.ShortName == shortName)
                    {
                        return Current;
                    }
                }
                return null;
            }
            set
            {
                // Only the first matching entry is replaced, or removed when the value is null.
                // Later entries with the same short name stay untouched.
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
                // When no entry matches, a non-null value is appended as is. Its own short name
                // may differ from the key.
                if (value != null) { this.Add(value); value.ParentElement = this; }
            }
        } // End of public Keyword this[string shortName]

        #endregion

        #region Methods

        /// <summary>
        /// Add new element to collection.
        /// </summary>
        /// <param name="item">The element.</param>
        public void Add(Keyword item)
        {
            base.Add(item);
            item.ParentElement = this;
        } // End of Add

        /// <summary>
        /// Add new element to collection and sets the <code>ShortName</code>.
        /// </summary>
        /// <param name="shortName">The short name of the new element.</param>
        public Keyword AddNew(string shortName)
        {
            Keyword item = new Keyword();
            base.Add(item);
            item.ParentElement = this;
            // The short name is assigned after the keyword is added, so a failure in the add
            // leaves no named orphan behind.
            item.ShortName = shortName;
            return item;
        } // End of AddNew(string shortName)

        /// <summary>
        /// Inserts a new element into collection.
        /// </summary>
        /// <param name="index">The insertion index.</param>
        /// <param name="item">The element.</param>
        public void Insert(int index, Keyword item)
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
    } // End of Class KeywordCollecton
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
