using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A Collection of IPduMapping objects.
    /// </summary>
    public class IPduMappingCollection : AutosarObjectCollection<IPduMapping>, IIPduMappingCollection
    {
        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduMappingCollection()
        {
        }

        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="parent">the parent for this object.</param>
        public IPduMappingCollection(IAutosarObjectBase parent) : base(parent)
       {
       }

        #endregion
        #region Accessors
        
        /// <summary>
        /// Add method
        /// </summary>
        /// <param name="item">item to add.</param>
        public void Add(IPduMapping item)
        {
            base.Add(item);
            // The parent is set after the item is added, so if the base Add throws, the item keeps
            // its old parent.
            item.ParentElement = this;
        } 

        /// <summary>
        /// Create and add a new item to this collection.
        /// </summary>
        public IPduMapping AddNew()
        {
            // The item is created without a parent and parented only after it has been added to
            // the collection.
            IPduMapping retVal = new IPduMapping();
            base.Add(retVal);
            retVal.ParentElement = this;
            return retVal;
        }

        /// <summary>
        /// Insert method
        /// </summary>
        /// <param name="index">index position.</param>
        /// <param name="item">item to insert.</param>
        public void Insert(int index, IPduMapping item)
        {
            base.Insert(index, item);
            // The inserted item is re-parented to this collection, like items added through Add.
            item.ParentElement = this;
        }

        #endregion
    }
}
