/*
 * Keeps MultidimensionalTime items in order and makes the collection itself the ParentElement of
 * every item added through Add, AddNew or Insert.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultidimensionalTimeCollection : d.AutosarObjectCollection<MultidimensionalTime>, IMultidimensionalTimeCollection
    {
        #region Constructors / Destructor
        public MultidimensionalTimeCollection() : base() {}
        public MultidimensionalTimeCollection(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Overridden members
        /// <summary>
        /// Declared with new rather than override, so this parent assignment runs only when Add is
        /// called through a MultidimensionalTimeCollection reference, not through the base type.
        /// </summary>
        public new void Add(MultidimensionalTime item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        #endregion

        #region New methods
        public MultidimensionalTime AddNew()
        {
            MultidimensionalTime item = new MultidimensionalTime();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, MultidimensionalTime item)
        {
            // The parent is set only after base.Insert returns, so an insert that throws leaves
            // the item's ParentElement untouched.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
