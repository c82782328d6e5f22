/*
 * Holds the operations of one owner in list order and keeps each member's ParentElement pointing
 * at the collection whenever an item is added, inserted or set by name. A short-name indexer can
 * look items up, replace them, remove them or append new ones, and the list can be sorted through
 * ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Collections

    public class ClientServerOperationCollection : AutosarObjectCollection<ClientServerOperation>, IClientServerOperationCollection, ISortableCollection
    {
        public ClientServerOperationCollection()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerOperationCollection(IAutosarObjectBase parent)
          :base(parent)
        { }   
		
		#region Indexer
        
        public ClientServerOperation this[string shortName]
        {
            get
            {
                // Linear scan that returns the first operation whose ShortName equals the key
                // exactly, or null when none matches.
                IEnumerator listEnumerator = GetEnumerator();
                while (listEnumerator.MoveNext())
                {
                    ClientServerOperation curClientServerOperation = (ClientServerOperation)listEnumerator.Current;
                    if (curClientServerOperation.ShortName == shortName)
                    {
                        return curClientServerOperation;
                    }
                }
                return null;
            }
            set
            {
                // Acts on the first match only: a non-null value replaces it in place and null
                // removes it. With no match, a non-null value is appended and null does nothing.
                // Example: for items A, B, setting this["B"] to null leaves A; setting this["C"]
                // to x gives A, B, x.
                for (int index = 0; index < this.Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(index);
                        }
                        return;
                    }
                }
                // at this point no item with shortName is in collection
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        #endregion

        #region Methods
        
        public void Add(ClientServerOperation item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Parents the new operation and sets its short name after adding it. No check is made for
        /// an existing item with the same name, so duplicates can arise and the indexer then finds
        /// only the first.
        /// </summary>
        public ClientServerOperation AddNew(string shortName)
        {
            ClientServerOperation newClientServerOperation = new ClientServerOperation();
            base.Add(newClientServerOperation);
            newClientServerOperation.ParentElement = this;
            newClientServerOperation.ShortName = shortName;
            return newClientServerOperation;
        }
        
        public void Insert(int index, ClientServerOperation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
       #endregion
       
       #region ISortableCollection Members
        
        void ISortableCollection.Sort()
        {
            // Resolves to the inherited public Sort, not back to this explicit implementation.
            this.Sort();  
        }

        #endregion
    }

    #endregion
    
}
