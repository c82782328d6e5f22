/*
 * Keeps an ordered list of ECU instance references. Each reference is pointed back to this
 * collection as its parent whenever it is added, created or inserted.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // AUTOSAR 4.1.1, (IAUTOSAR_00014)
    public class EcuInstanceObjectRefCollection : AutosarObjectCollection<EcuInstanceObjectRef>, IEcuInstanceObjectRefCollection, IAutosarObjectCollection<EcuInstanceObjectRef>, ISortableCollection
    {


        #region Constructors
        public EcuInstanceObjectRefCollection()
            : base()
        {
        }

        public EcuInstanceObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Methods

        public void Add(EcuInstanceObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public EcuInstanceObjectRef AddNew()
        {
            // Built with the parameterless constructor, so the parent comes only from the
            // assignment after it is added.
            EcuInstanceObjectRef newObject = new EcuInstanceObjectRef();
            base.Add(newObject);
            newObject.ParentElement = this;
            return newObject;
        }

        public void Insert(int index, EcuInstanceObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This explicit implementation forwards the sortable-collection call to the inherited
        /// Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion

    }
}
