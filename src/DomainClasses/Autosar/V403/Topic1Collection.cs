/*
 * Holds Topic1 elements in order and looks them up by ShortName. Every way in (Add, AddNew, Insert
 * and the string indexer) puts the element into the base list first and then sets its
 * ParentElement to this collection.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Topic1Collection.
	/// </summary>
	
	public class Topic1Collection : AutosarObjectCollection< Topic1 >, ITopic1Collection, IAutosarObjectCollection< Topic1 > , IAutosarObjectBase, IEnumerable, IReferrableCollection
    {
        
        #region Constructors
		public Topic1Collection() {}

		public Topic1Collection(IAutosarObjectBase parent) : base(parent) {}

        #endregion

        #region Properties
		/// <summary>
		/// Lookup and replacement by ShortName use a linear scan and act only on the first match,
		/// so with duplicate names the later entries cannot be reached through this indexer.
		/// </summary>
		public Topic1 this[string shortName] 
		{
			get 
			{
				IEnumerator ie = this.GetEnumerator();

                while (ie.MoveNext())
                {
					Topic1 o = (Topic1)ie.Current;
                    if (o.ShortName == shortName)
						return o;
                }
				return null;
			}

			// Setting an existing name replaces that element in place, and setting null removes
			// it. Setting an unknown name appends the value, while null for an unknown name does
			// nothing.
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
                            this[i] = value;
                            value.ParentElement = this;
						}
						else
							this.RemoveAt(i);

						return;
					}
				}

				if (value != null)
				{
				    this.Add(value);
                    value.ParentElement = this;
				}
			}
		}
		#endregion
    
        #region Methods
        public void Add(Topic1 item)
        {
            base.Add(item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        /// <summary>
        /// ParentElement is set before ShortName, so the element already belongs to this collection
        /// when its name is assigned.
        /// </summary>
        public Topic1 AddNew(string shortName)
        {
            Topic1 newItem = new Topic1();
            base.Add(newItem as IAutosarObjectBase);
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

        public void Insert(int index, Topic1 item)
        {
            base.Insert(index, item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        #endregion
	}
}
