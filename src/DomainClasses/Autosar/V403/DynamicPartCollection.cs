namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation; 

    /// <summary>
    /// Definition of class collection DynamicPartCollection.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DynamicPartCollection : AutosarObjectCollection<DynamicPart>, IDynamicPartCollection
    {
        #region Constructors

        /// <summary>
        /// Default constructor of class DynamicPartCollection.
        /// </summary>
        public DynamicPartCollection()
        {
        }

        /// <summary>
        /// Constructor of class DynamicPartCollection.
        /// </summary>
        public DynamicPartCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method Add of class DynamicPartCollection.
        /// </summary>
        public new void Add(DynamicPart item)
        {
            // Every part added here is reparented to this collection, even if it came from another
            // one.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Method AddNew of class DynamicPartCollection.
        /// </summary>
        public DynamicPart AddNew()
        {
            // The new part starts with empty collections and no variation point.
            DynamicPart item = new DynamicPart();
            this.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Method Insert of class DynamicPartCollection.
        /// </summary>
        public new void Insert(int index, DynamicPart item)
        {
            // Insert reparents the part exactly as Add does, so order and ownership stay in step.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
