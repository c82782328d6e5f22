using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Interfaces

    public partial class DataTypeMapCollection : AutosarObjectCollection<DataTypeMap>, IDataTypeMapCollection, IAutosarObjectCollection<DataTypeMap>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// Creates a new, empty collection.
        /// </summary>
        public DataTypeMapCollection()
        {
        }

        /// <summary>
        /// Creates a new, empty collection with the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DataTypeMapCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified instance to the end of the collection and sets its parent element to this instance.
        /// </summary>
        /// <param name="item">The instance to be added.</param>
        public void Add(DataTypeMap item)
        {
            // The base add works on IAutosarObjectBase; after it, the parent is set to this
            // collection, not to the object that owns the collection.
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        } 

        /// <summary>
        /// Adds a newly created instance to the end of the collection and sets its parent element to this instance.
        /// </summary>
        public DataTypeMap AddNew()
        {
            // Created without a parent; the parent is set just after adding, so the new map always
            // ends up under this collection.
            var item = new DataTypeMap();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        } 

        /// <summary>
        /// Inserts an instance into the collection at the specified index and sets its parent element to this instance.
        /// </summary>
        /// <param name="index">The index at which item should be inserted.</param>
        /// <param name="item">The instance to be added.</param>
        public void Insert(int index, DataTypeMap item)
        {
            // Index rules, such as a range from 0 to Count, come from the base Insert; the parent
            // is only set once the insert has succeeded.
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
    #endregion
}
