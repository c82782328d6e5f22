using System;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of data groups that re-parents every added or inserted item to itself.
    /// </summary>
    public class SdgCollection : Foundation.AutosarObjectCollection<Sdg>, ISdgCollection
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCollection" /> class.
        /// </summary>
        public SdgCollection() 
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCollection"/> class. This constructor also sets
        /// the parent relationship to the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SdgCollection(Foundation.IAutosarObjectBase parent) 
            : base(parent) { }

        #region Methods

        /// <summary>
        /// Adds new element to the collection.
        /// </summary>
        public void Add(Sdg item)
        {
            base.Add(item);
            // Parent is set after the item is stored, replacing any earlier parent link.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds new element to the collection.
        /// </summary>
        [Obsolete("Function AddNew() is deprecated due to inconsistency and will be removed. Use AutosarObjectCollection.Add<TT>() instead.")]
        public Sdg AddNew()
        {
            // Created without a parent; the link is set only after it is added.
            Sdg newSdg = new Sdg();
            base.Add(newSdg);
            newSdg.ParentElement = this;
            return newSdg;
        }

        /// <summary>
        /// Inserts an element in the collection at the desired position.
        /// </summary>   
        public void Insert(int index, Sdg item)
        {
            // Same index rules as the base Insert; the parent is set only once insertion succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
