namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a list of <c><see cref="PrmChar">PrmChar</see></c> elements.
    /// </summary>
    public class PrmCharCollection : AutosarObjectCollection<PrmChar>, IPrmCharCollection, ISortableCollection
    {
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharCollection"></see></c> class.
        /// </summary>
        public PrmCharCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharCollection"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmCharCollection(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Adds an element to the end of the collection.
        /// </summary>
        /// <param name="item">Element to add.</param>
        public void Add(PrmChar item)
        {
            // The item is added before its parent link is set, so a null item fails here or on the
            // next line and is never given a parent.
            base.Add(item);
            // The parent is the collection itself, so walking up passes through it before the
            // owning element.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new element and adds it to the end of the collection.
        /// </summary>
        /// <remarks>You can use this method if you want to add a collection of mixed types.</remarks>
        /// <returns>The newly created element.</returns>
        public PrmChar AddNew()
        {
            PrmChar val = new PrmChar();
            base.Add(val);
            val.ParentElement = this;
            return val;
        }
        
        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted. When 1 item is in the collection, specify 0 to insert in front of it or 1 to insert it after the first item.</param>
        /// <param name="item">New element to insert.</param>
        public void Insert(int index, PrmChar item)
        {
            // An index outside zero to Count fails in the base insert, before the parent link is
            // touched.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Explicit implementation so sorting through the interface reaches the list's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
