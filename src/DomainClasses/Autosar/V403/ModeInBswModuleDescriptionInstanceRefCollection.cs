using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    /// <summary>
    /// Collection of mode instance references that keeps each item's parent pointing at this
    /// collection.
    /// </summary>
    [ComVisible(false)]
    public class ModeInBswModuleDescriptionInstanceRefCollection
        : AutosarObjectCollection<ModeInBswModuleDescriptionInstanceRef>
        , IModeInBswModuleDescriptionInstanceRefCollection
    {
        #region Constructors
        public ModeInBswModuleDescriptionInstanceRefCollection() { }
        public ModeInBswModuleDescriptionInstanceRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObjectCollection<ModeInBswModuleDescriptionInstanceRef> Members

        /// <summary>
        /// Adds the specified ModeInBswModuleDescriptionInstanceRef to this collection and sets its parent.
        /// </summary>
        /// <param name="item">The ModeInBswModuleDescriptionInstanceRef to add.</param>
        public void Add(ModeInBswModuleDescriptionInstanceRef item)
        {
            base.Add(item);
            // Sets the parent only after the base list accepted the item, so a rejected add leaves
            // the item unchanged.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ModeInBswModuleDescriptionInstanceRef objects to this collection.
        /// </summary>
        /// <returns>the newly added ModeInBswModuleDescriptionInstanceRef.</returns>
        public ModeInBswModuleDescriptionInstanceRef AddNew()
        {
            // Created without a parent; the collection sets it once the item is stored.
            ModeInBswModuleDescriptionInstanceRef m = new ModeInBswModuleDescriptionInstanceRef();
            // add item to the internal list
            base.Add(m);
            // set the parent element to this collection
            m.ParentElement = this;

            return m;
        }

        /// <summary>
        /// Inserts the specified value for a ModeInBswModuleDescriptionInstanceRef into the collection's internal list at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item">The new item.</param>
        public void Insert(int index, ModeInBswModuleDescriptionInstanceRef item)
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
