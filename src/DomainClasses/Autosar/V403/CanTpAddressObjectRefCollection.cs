using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
#region Usings
#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// List of CanTpAddress references that makes itself the parent of every item it takes in.
    /// </summary>
    public class CanTpAddressObjectRefCollection : AutosarObjectCollection<CanTpAddressObjectRef>, ICanTpAddressObjectRefCollection
    {
        #region Public members
        /// <summary>
        /// Default constructor
        /// </summary>
        public CanTpAddressObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor which takes the parent element as parameter.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public CanTpAddressObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Add an item to the <see cref="CanTpAddressObjectRefCollection"/>.
        /// </summary>
        /// <param name="item">The item which should be added to the collection.</param>
        public new void Add(CanTpAddressObjectRef item)
        {
            // Parent is set after adding; a null item fails here, after the base call.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Create a new <see cref="CanTpAddressObjectRef"/> and append it to the collection.        
        /// </summary>
        /// <returns> The new <see cref="CanTpAddressObjectRef"/> object.</returns>
        public CanTpAddressObjectRef AddNew()
        {
            // The new reference has no target and Dest keeps its default until set.
            CanTpAddressObjectRef newItem = new CanTpAddressObjectRef ();
            
            base.Add(newItem);
            newItem.ParentElement = this;

            return newItem;
        }

        /// <summary>
        /// Inserts an item to the <see cref="CanTpAddressObjectRefCollection"/> at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item which should be inserted to the collection.</param>
        public new void Insert(int index, CanTpAddressObjectRef item)
        {
            // Inserted items get this list as parent just like appended ones.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
