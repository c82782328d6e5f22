using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A Collection of IPduObjectRef objects.
    /// </summary>
    public class IPduObjectRefCollection : AutosarObjectCollection<IPduObjectRef>, IIPduObjectRefCollection
    {
        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduObjectRefCollection()
        {
        }

        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="parent">the parent for this object.</param>
        public IPduObjectRefCollection(IAutosarObjectBase parent) : base(parent)
       {
       }

        #endregion
        #region Accessors
        
        /// <summary>
        /// Add method
        /// </summary>
        /// <param name="item">item to add.</param>
        public void Add(IPduObjectRef item)
        {
            base.Add(item);
            // The reference is re-parented to this collection after the base Add succeeds.
            item.ParentElement = this;
        } 

        /// <summary>
        /// Create and add a new item to this collection.
        /// </summary>
        public IPduObjectRef AddNew()
        {
            // The new reference starts with no target, so Dest keeps the enum default until a
            // target is assigned.
            IPduObjectRef retVal = new IPduObjectRef();
            base.Add(retVal);
            retVal.ParentElement = this;
            return retVal;
        }

        /// <summary>
        /// Insert method
        /// </summary>
        /// <param name="index">index position.</param>
        /// <param name="item">item to insert.</param>
        public void Insert(int index, IPduObjectRef item)
        {
            base.Insert(index, item);
            // The inserted reference is re-parented to this collection after the base Insert
            // succeeds.
            item.ParentElement = this;
        }

        #endregion
    }
}
