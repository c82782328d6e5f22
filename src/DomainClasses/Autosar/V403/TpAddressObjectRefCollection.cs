using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Representation of a collection of <see cref="TpAddressObjectRef" /> 
    /// objects.
    /// </summary>
    public class TpAddressObjectRefCollection : AutosarObjectCollection<TpAddressObjectRef>, ITpAddressObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressObjectRefCollection"/> class.
        /// </summary>
        public TpAddressObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressObjectRefCollection"/>.
        /// </summary>
        /// <param name='parent'>
        /// Parent object.
        /// </param>
        public TpAddressObjectRefCollection(IAutosarObjectBase parent) 
            : base(parent)
        {
        }

        /// <summary>
        /// Add an <see cref="TpAddressObjectRef"/> to the <see cref="TpAddressObjectRefCollection"/> instance.
        /// </summary>
        /// <param name='item'>
        /// Item to add.
        /// </param>
        public void Add(TpAddressObjectRef item)
        {
            // Sets the owning collection as parent, so references can resolve relative to their
            // location.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add a new <see cref="TpAddressObjectRef"/> to the <see cref="TpAddressObjectRefCollection"/> instance.
        /// </summary>
        public TpAddressObjectRef AddNew()
        {
            // A new reference starts with no target and the default Dest until it is filled in.
            TpAddressObjectRef item = new TpAddressObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary> 
        /// Insert an <see cref="TpAddressObjectRef"/> to the <see cref="TpAddressObjectRefCollection"/> instance at the given index.
        /// </summary>
        /// <param name='index'>
        /// The zero-based index to insert the element at.
        /// </param>
        /// <param name='item'>
        /// Item to insert.
        /// </param>
        public void Insert(int index, TpAddressObjectRef item)
        {
            // The parent is assigned after the base insert, so a bad index throws before the item
            // is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }
}
