using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPinGroupObjectRefCollection

    /// <summary>
    ///This collection holds <see methode="HwPinGroupObjectRef"/>objects. Holds references to HwPinGroup objects
    /// </summary>
    public class HwPinGroupObjectRefCollection : AutosarObjectCollection<HwPinGroupObjectRef>, IHwPinGroupObjectRefCollection,ISortableCollection
    {
        public HwPinGroupObjectRefCollection()
        : base()
        {
        }

        public HwPinGroupObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

                                        
        /// <summary>
        /// Adds an object to the end of the collection. Is a typesafe method of <see cref="M:Items.Add" />.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        public void Add(HwPinGroupObjectRef item)
        {
            base.Add(item);
            // The parent is set after base.Add, so a null item will fail here on the dereference.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates and adds a new element to the end of the current collection.
        /// </summary>
        /// <returns>returns the created object</returns>
        public HwPinGroupObjectRef AddNew()
        {
            HwPinGroupObjectRef newItem = new HwPinGroupObjectRef();
            base.Add(newItem);
            // AddNew uses the parameterless constructor and sets the parent afterwards, which
            // gives the same result as Add.
            newItem.ParentElement = this;
            return newItem;

        }


                /// <summary>
        /// Inserts an item at the provided index into the collection.
        /// </summary>
        /// <param name="index">The index to insert the item at.</param>
        /// <param name="item">The item to be inserted into the collection.</param>
        public void Insert(int index, HwPinGroupObjectRef item)
        {
            base.Insert(index, item);
            // The inserted item is re-parented to this collection once it is in the list.
            item.ParentElement = this;
        }
            
        /// <summary>
        /// This method sorts the collection
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the base Sort, so the sort order is
            // whatever that Sort method defines.
            Sort();
        }

    }
    #endregion
}
