using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A Collection of IPduPortObjectRef objects.
    /// </summary>
    public class IPduPortObjectRefCollection : AutosarObjectCollection<IPduPortObjectRef>, IIPduPortObjectRefCollection
    {
        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduPortObjectRefCollection()
        {
        }

        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="parent">the parent for this object.</param>
        public IPduPortObjectRefCollection(IAutosarObjectBase parent) : base(parent)
       {
       }

        #endregion
        #region Accessors
        
        /// <summary>
        /// Add method
        /// </summary>
        /// <param name="item">item to add.</param>
        public void Add(IPduPortObjectRef item)
        {
            base.Add(item);
            // Parenting follows the base Add, so a failed add leaves the item's parent untouched.
            item.ParentElement = this;
        } 

        /// <summary>
        /// Create and add a new item to this collection.
        /// </summary>
        public IPduPortObjectRef AddNew()
        {
            // The new reference has no target and Dest keeps its default until a target is
            // assigned.
            IPduPortObjectRef retVal = new IPduPortObjectRef();
            base.Add(retVal);
            retVal.ParentElement = this;
            return retVal;
        }

        /// <summary>
        /// Insert method
        /// </summary>
        /// <param name="index">index position.</param>
        /// <param name="item">item to insert.</param>
        public void Insert(int index, IPduPortObjectRef item)
        {
            base.Insert(index, item);
            // Inserted items are re-parented just like items added through Add.
            item.ParentElement = this;
        }

        #endregion
    }
}
