namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Strongly typed collection of SwcInternalBehavior objects.
    /// </summary>
    public partial class SwcInternalBehaviorCollection : AutosarObjectCollection<SwcInternalBehavior>, ISwcInternalBehaviorCollection
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SwcInternalBehaviorCollection without a parent.
        /// </summary>
        public SwcInternalBehaviorCollection() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwcInternalBehaviorCollection class.
        /// </summary>
        /// <param name="parent">The <see cref="IAutosarObjectBase"/> object the created 
        /// instance of the SwcInternalBehaviorCollection will belong to.</param>
        public SwcInternalBehaviorCollection(IAutosarObjectBase parent) : base(parent)
        {           
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the child with the specified key value.
        /// </summary>
        /// <param name="shortName">The value of the child to be located.</param>
        /// <value>
        /// If the specified key value exists in the collection, the element with 
        /// the specified key value; Otherwise, null. If a value is assigned that 
        /// is different from null it is added to the collection. If there is 
        /// already an element with the same key in the collection for the value 
        /// passed, it gets overwritten; If the value passed is null, the element 
        /// with the specified key value will removed from the collection.
        /// </value>
        public new SwcInternalBehavior this[string shortName]
        {
            get
            {
                // Linear scan by ShortName, first match wins; with duplicate names the later
                // behaviors can only be reached by index.
                foreach (SwcInternalBehavior item in this)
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
                // Only the first behavior with this ShortName is affected; the scan stops as soon
                // as it is handled.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // already in list
                        if (value != null)
                        {
                            // Replacing in place keeps the behavior at the same position in the
                            // written XML.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // remove from list
                            this.RemoveAt(i);
                        }
    
                        return;          
                    }
                }
    
                // not already in list
                if (value != null)
                {
                    // A new name is appended at the end; a null value for an unknown name leaves
                    // the collection as it is.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of the collection. The method also sets 
        /// the <i>ParentElement</i> property of the given value object to this collection.
        /// </summary>
        /// <param name="item">The <see cref="SwcInternalBehavior"/> object to be added to 
        /// the end of the collection.</param>
        public void Add(SwcInternalBehavior item)
        {
            base.Add(item);
            // ParentElement is assigned after base.Add, so the behavior is already in the list
            // when its parent changes.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="SwcInternalBehavior"/> instance and appends it to 
        /// the end of the collection.
        /// </summary>
        /// <param name="shortName">The <see cref="IReferrable.ShortName"/> of the new 
        /// <see cref="SwcInternalBehavior"/> object to be added to the end of the collection.</param>
        /// <returns>An <see cref="SwcInternalBehavior"/> object.</returns>
        public SwcInternalBehavior AddNew(string shortName)
        {
            // Behaviors are always created as plain SwcInternalBehavior here, unlike the generic
            // AddNew of the event collection.
            SwcInternalBehavior value = new SwcInternalBehavior();
            base.Add(value);
            value.ParentElement = this;

            // The ShortName is not checked against existing entries, so a duplicate name can be
            // added.
            value.ShortName = shortName;

            return value;
        }

        /// <summary>
        /// Inserts an object into the collection at the specified index. The 
        /// method also sets the <i>ParentElement</i> property of the given value object to 
        /// this collection.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be 
        /// inserted.</param>
        /// <param name="item">The <see cref="SwcInternalBehavior"/> object to 
        /// insert.</param>
        public void Insert(int index, SwcInternalBehavior item)
        {
            // The index uses the base list rules; the parent link is set only once the insert has
            // worked.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
