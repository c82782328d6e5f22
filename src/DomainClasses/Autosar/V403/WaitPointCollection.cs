/*
 * Holds WaitPoint objects for a parent object and lets callers look them up, replace them or
 * remove them by short name. Every item added through this class's own members gets the collection
 * as its ParentElement. Add, Insert, AddNew and the string indexer call the hidden base members
 * and then set the parent. The ISortableCollection member forwards to the collection's Sort.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class WaitPointCollection : AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.WaitPoint>, torneTec.DomainClasses.Autosar.V403.IWaitPointCollection, ISortableCollection
	{
		#region Constructors

		public WaitPointCollection()
            : base()
		{
		}
  
		public WaitPointCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
		{
		}

		#endregion

		#region Accessor Methods
        
		new public torneTec.DomainClasses.Autosar.V403.WaitPoint this[string shortName]
		{
			get
			{
                // Linear scan that returns the first item whose ShortName matches, or null when
                // none does.
                foreach (torneTec.DomainClasses.Autosar.V403.WaitPoint o in this)
                {
                    if (o.ShortName == shortName)
                    {
                        return o;
                    }
                }
                return null;
			}

            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // Only the first match is changed. A non-null value replaces it at the same
                    // position and is reparented; null removes it.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // With no match, a non-null value is appended and reparented. Assigning null for a
                // name that is not present does nothing.
                if (value != null)
                {
                    ((AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.WaitPoint>)this).Add(value);                
                    value.ParentElement = this;
                }
            }
		}
		#endregion // Accessor Methods

		#region Other Methods
        /// <summary>
        /// The cast calls the base Add that this method hides, so the call does not loop back into
        /// this method. The parent is set once the item is stored.
        /// </summary>
        public new void Add(torneTec.DomainClasses.Autosar.V403.WaitPoint item)
        {
            ((AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.WaitPoint>) this).Add(item);  
            item.ParentElement = this;
        }			
        public torneTec.DomainClasses.Autosar.V403.WaitPoint AddNew(string shortName)
        {
            torneTec.DomainClasses.Autosar.V403.WaitPoint item;
            item = new WaitPoint();   
            ((AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.WaitPoint>) this).Add(item);                          
            item.ParentElement = this;
            // The ShortName is set only after the new item is in the collection and has its
            // parent.
            item.ShortName = shortName;
            return item;
        }			
        public new void Insert(int index, torneTec.DomainClasses.Autosar.V403.WaitPoint item)
        {
            ((AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.WaitPoint>) this).Insert(index, item);                          
            item.ParentElement = this;
        }			
		#endregion // Other Methods

        #region ISortableCollection Members
        /// <summary>
        /// Exposes the inherited Sort through the interface. It takes no arguments, so the ordering
        /// rule is whatever that Sort uses.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();               
        }
        #endregion
	};
}
