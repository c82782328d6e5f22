namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Collection of variable accesses that can also be looked up by short name.
    /// </summary>
    public class VariableAccessCollection : AutosarObjectCollection<VariableAccess>, IVariableAccessCollection, IAutosarObjectCollection<VariableAccess>, IAutosarObjectBase, IEnumerable, IReferrableCollection, ISortableCollection
    {
        ///The indexer.
        ///shortName  of result element
        ///Element with given shortName.
        /// <summary>
        ///This indexer is used for accessing the elements in the collection using the shortName (case-sensitive).
        ///If key does not exist then null is returned.
        ///</summary>
		public VariableAccess this[string shortName]
        {			
			// A linear search whose first match wins, so with duplicate short names only the
			// earliest one is found.
			get
            {				
				IEnumerator enumerator = GetEnumerator();
				while (enumerator.MoveNext())
                {
					VariableAccess item = ((VariableAccess)(enumerator.Current));
					if ((item.ShortName == shortName))
                    {
						return item;
					}
				}
				return null;
			}			
			set
            {				
				// Setting replaces the first element with a matching short name, and null removes
				// it; with no match, a non-null value is appended and null does nothing.
				for (int i = 0; (i < Count); i = (i + 1))
                {
					if ((this[i].ShortName == shortName))
                    {
						if ((value != null))
                        {
							// The new value is stored under the given key without checking that
							// its own ShortName matches that key.
							this[i] = value;
							value.ParentElement = this;
						}
						else
                        {
							RemoveAt(i);
						}
						return;
					}
				}
				if ((value != null))
                {
					Add(value);
					value.ParentElement = this;
				}
			}
		}
        
		public VariableAccessCollection()
        {
        }
        
		public VariableAccessCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
		public void Add(VariableAccess item)
        {			
			base.Add(item);
			item.ParentElement = this;
		}
        
		/// <summary>
        ///This method  allows to create and add a new element 'VARIABLE-ACCESS'.
		///</summary>
        ///The new created object.
		public VariableAccess AddNew(string shortName)
        {			
			// The short name is assigned after the item is added and parented.
			VariableAccess item = new VariableAccess();
			base.Add(item);
			item.ParentElement = this;
			item.ShortName = shortName;
			return item;
		}
        
		public void Insert(int index, VariableAccess item)
        {			
			base.Insert(index, item);
			item.ParentElement = this;
		}
        
		void ISortableCollection.Sort()
        {
			this.Sort();
		}
	}
}
