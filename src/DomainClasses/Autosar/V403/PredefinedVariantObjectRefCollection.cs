namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a list of <c><see cref="PredefinedVariantObjectRef">PredefinedVariantObjectRef</see></c> elements.
    /// </summary>
    public class PredefinedVariantObjectRefCollection : AutosarObjectCollection<PredefinedVariantObjectRef>, IPredefinedVariantObjectRefCollection, ISortableCollection
    {
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PredefinedVariantObjectRefCollection"></see></c> class.
        /// </summary>
        public PredefinedVariantObjectRefCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PredefinedVariantObjectRefCollection"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PredefinedVariantObjectRefCollection(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Adds an element to the end of the collection.
        /// </summary>
        /// <param name="item">Element to add.</param>
        public void Add(PredefinedVariantObjectRef item)
        {
            // The item is added before its parent link is set, so a null item fails here or on the
            // next line and is never given a parent.
            base.Add(item);
            // The parent is the collection rather than its owner, so walking up from an item
            // passes through this collection first.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new element and adds it to the end of the collection.
        /// </summary>
        /// <remarks>You can use this method if you want to add a collection of mixed types.</remarks>
        /// <returns>The newly created element.</returns>
        public PredefinedVariantObjectRef AddNew()
        {
            // A fresh element lets callers fill it in place after it is already linked into the
            // tree.
            PredefinedVariantObjectRef val = new PredefinedVariantObjectRef();
            base.Add(val);
            val.ParentElement = this;
            return val;
        }
        
        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted. When 1 item is in the collection, specify 0 to insert in front of it or 1 to insert it after the first item.</param>
        /// <param name="item">New element to insert.</param>
        public void Insert(int index, PredefinedVariantObjectRef item)
        {
            // An index outside zero to Count fails in the base insert, before the parent link is
            // touched.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Explicit implementation so sorting through the interface reaches the list's own Sort;
        /// the item ordering comes from the element type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
