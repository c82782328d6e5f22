using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    /// <summary>
    /// Collection of transmission mode conditions that keeps each item's parent pointing at this
    /// collection.
    /// </summary>
    [ComVisible(false)]
    public class ModeDrivenTransmissionModeConditionCollection
        : AutosarObjectCollection<ModeDrivenTransmissionModeCondition>
        , IModeDrivenTransmissionModeConditionCollection
    {
        #region Constructors
        public ModeDrivenTransmissionModeConditionCollection() { }
        public ModeDrivenTransmissionModeConditionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObjectCollection<ModeDrivenTransmissionModeCondition> Members

        /// <summary>
        /// Adds the specified ModeDrivenTransmissionModeCondition to this collection and sets its parent.
        /// </summary>
        /// <param name="item">The ModeDrivenTransmissionModeCondition to add.</param>
        public void Add(ModeDrivenTransmissionModeCondition item)
        {
            base.Add(item);
            // The parent is set after adding, so an item added here always has this collection as
            // its parent even if it had another before.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ModeDrivenTransmissionModeCondition objects to this collection.
        /// </summary>
        /// <returns>the newly added ModeDrivenTransmissionModeCondition.</returns>
        public ModeDrivenTransmissionModeCondition AddNew()
        {
            // Created with the parameterless constructor; the parent is assigned below rather than
            // passed in.
            ModeDrivenTransmissionModeCondition m = new ModeDrivenTransmissionModeCondition();
            // add item to the internal list
            base.Add(m);
            // set the parent element to this collection
            m.ParentElement = this;

            return m;
        }

        /// <summary>
        /// Inserts the specified value for a ModeDrivenTransmissionModeCondition into the collection's internal list at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item">The new item.</param>
        public void Insert(int index, ModeDrivenTransmissionModeCondition item)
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
