using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    /// <summary>
    /// Collection of mode request type maps that keeps each item's parent pointing at this
    /// collection.
    /// </summary>
    [ComVisible(false)]
    public class ModeRequestTypeMapCollection
        : AutosarObjectCollection<ModeRequestTypeMap>
        , IModeRequestTypeMapCollection
    {
        #region Constructors
        public ModeRequestTypeMapCollection() { }
        public ModeRequestTypeMapCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObjectCollection<ModeRequestTypeMap> Members

        /// <summary>
        /// Adds the specified ModeRequestTypeMap to this collection and sets its parent.
        /// </summary>
        /// <param name="item">The ModeRequestTypeMap to add.</param>
        public void Add(ModeRequestTypeMap item)
        {
            base.Add(item);
            // The parent is assigned after the add so the item always belongs to this collection
            // afterwards.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ModeRequestTypeMap objects to this collection.
        /// </summary>
        /// <returns>the newly added ModeRequestTypeMap.</returns>
        public ModeRequestTypeMap AddNew()
        {
            // Built without a parent; the collection assigns itself once the item is stored.
            ModeRequestTypeMap m = new ModeRequestTypeMap();
            // add item to the internal list
            base.Add(m);
            // set the parent element to this collection
            m.ParentElement = this;

            return m;
        }

        /// <summary>
        /// Inserts the specified value for a ModeRequestTypeMap into the collection's internal list at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item">The new item.</param>
        public void Insert(int index, ModeRequestTypeMap item)
        {
            // simply pass to our base-internal list
            base.Insert(index, item);
            // make sure we set the new parent as well
            item.ParentElement = this;
        }
        #endregion
    }
    #endregion
}
