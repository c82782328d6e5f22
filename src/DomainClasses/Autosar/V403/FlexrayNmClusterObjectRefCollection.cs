/*
 * Holds the cluster references of a coupling and points each item's ParentElement at the
 * collection whenever an item is added or inserted through this class.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayNmClusterObjectRefCollection : AutosarObjectCollection<FlexrayNmClusterObjectRef>, IFlexrayNmClusterObjectRefCollection, ISortableCollection
    {
        // Constructors
        public FlexrayNmClusterObjectRefCollection() : base() {}

        public FlexrayNmClusterObjectRefCollection(IAutosarObjectBase parent): base(parent) {}


        #region IFlexrayNmClusterObjectRefCollection Members

        /// <summary>
        /// These methods hide the base methods with new rather than overriding them, so a call made
        /// through a base-class reference skips the ParentElement assignment.
        /// </summary>
        public new void Add(FlexrayNmClusterObjectRef item) {
            base.Add(item);
            item.ParentElement = this;
        }
        public FlexrayNmClusterObjectRef AddNew() {
            FlexrayNmClusterObjectRef newItem = new FlexrayNmClusterObjectRef();
            Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }
        public new void Insert(int index, FlexrayNmClusterObjectRef item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Exposes the inherited sort through the interface. Because this.Sort() cannot bind to an
        /// explicit implementation, the call does not recurse.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion
    }
}
