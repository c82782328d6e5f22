using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
#region Usings
#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Channel list with lookup by short name. Every item it takes in gets this list as parent.
    /// </summary>
    public class CanTpChannelCollection : AutosarObjectCollection<CanTpChannel>, ICanTpChannelCollection, ISortableCollection
    {
        #region Public members
        /// <summary>
        /// Default constructor
        /// </summary>
        public CanTpChannelCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor which takes the parent element as parameter.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public CanTpChannelCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Return the item with the short name <paramref name="shortName"/>.        
        /// </summary>
        /// <returns>item with the short name <paramref name="shortName"/> or null.</returns>
        ///  <param Name="shortName">ShortName for the element</param>
        public CanTpChannel this[string shortName]
        {
            // Linear search returning the first match, or null when none matches.
            get
            {
                System.Collections.IEnumerator en = this.GetEnumerator();
                while (en.MoveNext())
                {
                    CanTpChannel currentItem = (CanTpChannel)en.Current;
                    if (currentItem.ShortName == shortName)
                        return currentItem;
                }
                return null;
            }
            set
            {
                // The setter replaces the first item with this short name, removes it when value
                // is null, or appends value when no match exists.
                for (int i = 0; i < this.Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacing item keeps its own short name, which may differ from
                            // the key used.
                            base[i] = value;
                            value.ParentElement = this;                            
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                //if the collection item was not found add it to the collection.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Add an item to the <see cref="CanTpChannelCollection"/>.
        /// </summary>
        /// <param name="item">The item which should be added to the collection.</param>
        public new void Add(CanTpChannel item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Create a new <see cref="CanTpChannel"/> and append it to the collection.        
        /// </summary>
        /// <returns> The new <see cref="CanTpChannel"/> object.</returns>
        /// <param Name="shortName">ShortName for the new element</param>
        public CanTpChannel AddNew(string shortName)
        {
            // The short name is set after the parent, so it is assigned while the item is already
            // in the list.
            CanTpChannel newItem = new CanTpChannel ();
            
            base.Add(newItem);
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

        /// <summary>
        /// Inserts an item to the <see cref="CanTpChannelCollection"/> at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item which should be inserted to the collection.</param>
        public new void Insert(int index, CanTpChannel item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Member
        /// <summary>
        /// Sort the collection in ascending order.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // Calls the collection's own Sort; the order depends on the item comparison.
            this.Sort();
        }
        #endregion
    }
}
