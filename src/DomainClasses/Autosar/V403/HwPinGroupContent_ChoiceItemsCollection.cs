using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPinGroupContent_ChoiceItemsCollection

    /// <summary>
    ///This collection holds <see methode="HwPinGroupContent_ChoiceItem"/>objects. It provides subsets of its items by type in specialized collections.Collection for 'HW-PIN-GROUP-CONTENT-CHOICE-ITEMS'
    /// </summary>
    public class HwPinGroupContent_ChoiceItemsCollection : AutosarObjectCollection<IHwPinGroupContent_ChoiceItem>, IHwPinGroupContent_ChoiceItemsCollection
    {
        public HwPinGroupContent_ChoiceItemsCollection()
        : base()
        {
        }

        public HwPinGroupContent_ChoiceItemsCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        private IAutosarObjectCollection<HwPin> _hwPins;
        
        /// <summary>
        /// Subcollection to access the HW-PINs in this collection
        /// </summary>
        public IAutosarObjectCollection<HwPin> HwPins
        {
            get
            {
                if(_hwPins == null)
                {
                    // The subcollection is created once on first access and then reused; it takes
                    // this collection as its source, so it presents the HW-PIN items held here
                    // rather than a copy taken at that moment.
                    _hwPins = new AutosarObjectChoiceSubcollection<HwPin,IHwPinGroupContent_ChoiceItem>(this);
                }
                return _hwPins;
            }
        } 
        
        private IAutosarObjectCollection<HwPinGroup> _hwPinGroups;
        
        /// <summary>
        /// Subcollection to access the HW-PIN-GROUPs in this collection
        /// </summary>
        public IAutosarObjectCollection<HwPinGroup> HwPinGroups
        {
            get
            {
                if(_hwPinGroups == null)
                {
                    // Same lazy, single creation as HwPins, here filtering the shared item list
                    // down to HW-PIN-GROUP entries.
                    _hwPinGroups = new AutosarObjectChoiceSubcollection<HwPinGroup,IHwPinGroupContent_ChoiceItem>(this);
                }
                return _hwPinGroups;
            }
        } 

                        
        /// <summary>
        /// Gets or sets the first item with specified ShortName. If the item is not contained in this collection, <see langword="null"/> is returned.
        /// </summary>
        /// <value>
        /// Corresponds to the XML element 'SHORT-NAME'.
        /// </value>
        public new IHwPinGroupContent_ChoiceItem this[string shortName]
        {
          get
          {
            // The lookup is linear and returns the first match, so with duplicate short names the
            // later items can never be reached through this indexer.
            IEnumerator items = this.GetEnumerator();
            while (items.MoveNext())
            {
              IHwPinGroupContent_ChoiceItem item = (IHwPinGroupContent_ChoiceItem)items.Current;
              // String equality here is ordinal and case-sensitive, and a null shortName matches
              // an item whose ShortName is null.
              if (item.ShortName == shortName)
              {
                return item;
              }
            }

            return null;
          }
          set
          {
            for (int i = 0; i < this.Count; i++)
            {
              if (this[i].ShortName == shortName)
              {
                // Assigning null removes only the first item with that name; any later duplicates
                // stay in the collection.
                if (value == null)
                {
                  this.RemoveAt(i);
                }
                else
                {
                  // The replacement keeps the position of the old item, so document order does not
                  // change.
                  this[i] = value;
                  value.ParentElement = this;
                }

                // The method returns after the first match, so only one item is ever replaced or
                // removed per assignment.
                return;
              }
            }

            // When no item matches, a non-null value is appended, while a null value leaves the
            // collection as it was.
            if (value != null)
            {
              this.Add(value);
              value.ParentElement = this;
            }
          }
        }
    
        /// <summary>
        /// Adds an object to the end of the collection. Is a typesafe method of <see cref="M:Items.Add" />.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        public void Add(IHwPinGroupContent_ChoiceItem item)
        {
            base.Add(item);
            // The parent is set after base.Add, so a null item will fail here on the dereference.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates and adds an object of type TT to the end of the collection.
        /// </summary>
        /// <typeparam name="TT">The type of object to create. Must be derived from IHwPinGroupContent_ChoiceItem.</typeparam>
        /// <param name="shortName">short name of the object to create</param>
        public TT AddNew<TT>(string shortName) where TT : IHwPinGroupContent_ChoiceItem, new()
        {
            TT newItem = new TT();
            base.Add(newItem);
            // ShortName is assigned after ParentElement is set, so by the time the name is given
            // the item is already attached to this collection.
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

        
                /// <summary>
        /// Inserts an item at the provided index into the collection.
        /// </summary>
        /// <param name="index">The index to insert the item at.</param>
        /// <param name="item">The item to be inserted into the collection.</param>
        public void Insert(int index, IHwPinGroupContent_ChoiceItem item)
        {
            base.Insert(index, item);
            // As in Add, the new item is re-parented to this collection once it is in place.
            item.ParentElement = this;
        }
        }
    
    #endregion    
}
