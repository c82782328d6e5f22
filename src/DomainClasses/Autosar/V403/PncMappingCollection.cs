using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// List of partial network requirements that are mapped to ECUs.
    /// </summary>
    public class PncMappingCollection : AutosarObjectCollection<PncMapping>, IPncMappingCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PncMappingCollection"/> class.
        /// </summary>
        public PncMappingCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PncMappingCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PncMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="item">The item.</param>
        public new void Add(PncMapping item)
        {
            // The item is added before it is re-parented, so an item the base Add rejects keeps
            // its old parent.
            base.Add(item); 
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of type 'PncMapping',
        /// initializes it and adds it to the collection of PncMappingCollection.
        /// </summary>
        /// <returns></returns>
        public PncMapping AddNew()
        {
            // The parameterless constructor leaves no parent, which the next lines set to this
            // collection.
            PncMapping item = new PncMapping();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts the specified item at the given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public new void Insert(int index, PncMapping item)
        {
            // Insert re-parents the item just as Add does, so the parent stays correct wherever
            // the item goes in the list.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
