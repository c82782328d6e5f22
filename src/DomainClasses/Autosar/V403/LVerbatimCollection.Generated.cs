namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Typed list of LVerbatim items whose Add, AddNew and Insert also set each item's
    /// ParentElement to this collection, so items always point back to their owner.
    /// </summary>
    public class LVerbatimCollection: AutosarObjectCollection<LVerbatim>,ILVerbatimCollection
    {
        
        /// <summary>
        /// Initializes a new instance of the LVerbatimCollection class.
        /// </summary>
        public LVerbatimCollection()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the LVerbatimCollection class.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public LVerbatimCollection(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Adds an object of type LVerbatim to the collection.
        /// </summary>
        /// <param name="item">The object of type LVerbatim that has to be added.</param>
        /// <remarks>
        /// The parent object of item must be set already and must be identical with
        /// the parent object of the LVerbatimCollection object which contains the item.
        /// </remarks>
        public new void Add(LVerbatim item)
        {
            // The item is stored first and re-parented after; a null item reaches base.Add before
            // the ParentElement assignment can fail on it.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new default object of type LVerbatim to the collection.
        /// </summary>
        /// <returns>Returns the new created object.</returns>
        public LVerbatim AddNew()
        {
            // The new object is built without a parent and only gets one once it sits in the list,
            // so a caller never sees an unowned item.
            LVerbatim newObject = new LVerbatim();
            base.Add(newObject);
            newObject.ParentElement = this;
            return newObject;
        }
        
        /// <summary>
        /// Inserts an object of type LVerbatim into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        /// <remarks>
        /// The parent object of item must be set already and must be identical with
        /// the parent object of the LVerbatimCollection object which contains the item.
        /// </remarks>
        public new void Insert(int index, LVerbatim item)
        {
            // Insert keeps the same ownership rule as Add: whatever parent the item had before, it
            // now belongs to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
