using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPortMappingCollection

    /// <summary>
    ///This collection holds <see methode="HwPortMapping"/>objects. The maximum number is the same as the multiplicity of the associated item (i.e. ComplexDatatType)
    /// </summary>
    public class HwPortMappingCollection : AutosarObjectCollection<HwPortMapping>, IHwPortMappingCollection
    {
        public HwPortMappingCollection()
        : base()
        {
        }

        public HwPortMappingCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

                                        
        /// <summary>
        /// Adds an object to the end of the collection. Is a typesafe method of <see cref="M:Items.Add" />.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        public void Add(HwPortMapping item)
        {
            base.Add(item);
            // The parent is set after base.Add, so a null item fails here on the dereference.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates and adds a new element to the end of the current collection.
        /// </summary>
        /// <returns>returns the created object</returns>
        public HwPortMapping AddNew()
        {
            HwPortMapping newItem = new HwPortMapping();
            base.Add(newItem);
            // The new mapping is parented to this collection right after it is added.
            newItem.ParentElement = this;
            return newItem;

        }


                /// <summary>
        /// Inserts an item at the provided index into the collection.
        /// </summary>
        /// <param name="index">The index to insert the item at.</param>
        /// <param name="item">The item to be inserted into the collection.</param>
        public void Insert(int index, HwPortMapping item)
        {
            base.Insert(index, item);
            // The inserted mapping is re-parented to this collection once it is in place.
            item.ParentElement = this;
        }
        }
    #endregion
}
