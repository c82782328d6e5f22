using System;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of scale constraints that re-parents every added or inserted item to itself.
    /// </summary>
    public class ScaleConstrCollection : Foundation.AutosarObjectCollection<ScaleConstr>, IScaleConstrCollection
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstrCollection" /> class.
        /// </summary>
        public ScaleConstrCollection() 
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstrCollection"/> class. This constructor also sets
        /// the parent relationship to the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ScaleConstrCollection(Foundation.IAutosarObjectBase parent) 
            : base(parent) { }

        #region Methods

        /// <summary>
        /// Adds new element to the collection.
        /// </summary>
        public void Add(ScaleConstr item)
        {
            base.Add(item);
            // Parent is set after the item is stored, so the item's previous parent link is
            // overwritten.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds new element to the collection.
        /// </summary>
        [Obsolete("Function AddNew() is deprecated due to inconsistency and will be removed. Use AutosarObjectCollection.Add<TT>() instead.")]
        public ScaleConstr AddNew()
        {
            // Created without a parent; the parent link comes only from the assignment two lines
            // below.
            ScaleConstr newScaleConstr = new ScaleConstr();
            base.Add(newScaleConstr);
            newScaleConstr.ParentElement = this;
            return newScaleConstr;
        }

        /// <summary>
        /// Inserts an element in the collection at the desired position.
        /// </summary>   
        public void Insert(int index, ScaleConstr item)
        {
            // Same index rules as the base Insert; the parent is set only once insertion succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
