namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation; 

    /// <summary>
    /// Definition of class collection DynamicPartAlternativeCollection.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DynamicPartAlternativeCollection : AutosarObjectCollection<DynamicPartAlternative>, IDynamicPartAlternativeCollection
    {
        #region Constructors

        /// <summary>
        /// Default constructor of class DynamicPartAlternativeCollection.
        /// </summary>
        public DynamicPartAlternativeCollection()
        {
        }

        /// <summary>
        /// Constructor of class DynamicPartAlternativeCollection.
        /// </summary>
        public DynamicPartAlternativeCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method Add of class DynamicPartAlternativeCollection.
        /// </summary>
        public new void Add(DynamicPartAlternative item)
        {
            // Setting the parent after adding means every alternative in the collection points
            // back to it, however it was added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Method AddNew of class DynamicPartAlternativeCollection.
        /// </summary>
        public DynamicPartAlternative AddNew()
        {
            // The new alternative has no values set; its IPduRef is created only when first read.
            DynamicPartAlternative item = new DynamicPartAlternative();
            this.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Method Insert of class DynamicPartAlternativeCollection.
        /// </summary>
        public new void Insert(int index, DynamicPartAlternative item)
        {
            // Insert uses the same parent rule as Add so items placed by index are also linked
            // back.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
