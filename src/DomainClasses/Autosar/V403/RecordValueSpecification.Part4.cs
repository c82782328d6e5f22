using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ReferenceBaseCollection
    
    /// <summary>
    /// Represents a collection of ReferenceBases.
    /// </summary>
    public class ReferenceBaseCollection : AutosarObjectCollection<ReferenceBase>, IReferenceBaseCollection
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the ReferenceBaseCollection class.
        /// </summary>
        public ReferenceBaseCollection() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ReferenceBaseCollection class with the specified parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ReferenceBaseCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Constructors
        
        #region Attributes
        #endregion Attributes
        
        #region Properties	
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public new void Add(ReferenceBase item)
        {
            // Adding the item here also re-parents it to this collection.
            base.Add(item);
            
            // Set parent relationship
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new instance of ReferenceBase and adds it to the collection.
        /// </summary>
        /// <returns>The newly added instance of ReferenceBase.</returns>
        public ReferenceBase AddNew()
        {
            ReferenceBase newItem = new ReferenceBase();
            // Add already sets the parent, so the assignment below repeats it.
            this.Add(newItem);
            
            // Set parent relationship
            newItem.ParentElement = this;
            
            return newItem;
        }
        
        /// <summary>
        /// Inserts an item at the specified index.
        /// </summary>
        /// <param name="index">The index to insert the item at.</param>
        /// <param name="item">The item to be inserted.</param>
        public new void Insert(int index, ReferenceBase item)
        {
            // An inserted item gets the same parent link that an added item gets.
            base.Insert(index, item);
            
            // Set parent relationship
            item.ParentElement = this;
        }
        #endregion Methods
    }
    #endregion ReferenceBaseCollection
}
