namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
	using torneTec.DomainClasses.Autosar.Foundation;

    // ========= user code - do not touch the following line ============
    

    /// <summary>
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class EcucContainerValueCollection: AutosarObjectCollection<EcucContainerValue>, IEcucContainerValueCollection
    {
		#region Constructors

        /// <summary>
        /// Creates a new object of type  EcucContainerValueCollection.
        /// </summary> 
        public EcucContainerValueCollection():
            base()
        {
        }

        /// <summary>
        /// Creates a new object of type  EcucContainerValueCollection.
        /// </summary> 
        public EcucContainerValueCollection(IAutosarObjectBase parent):
            base(parent)
        {
        }
       
		#endregion Constructors

		#region Methods


	    /// <summary>
        /// Adds a new element of type EcucContainerValue and adds it specified collection.
        /// </summary> 
		/// <param name="item">item to add</param>
        public void Add(EcucContainerValue item)
        {
            base.Add( item );
            item.ParentElement = this;
        }


        /// <summary>
        /// Adds a new element of type EcucContainerValue and adds it to this collection.
        /// </summary> 
        /// <remarks>
        /// This meta-class represents the ability to add a new ECUC-CONTAINER-VALUE to the EcucContainerValues.
        /// </remarks>
        public EcucContainerValue AddNew(string shortName)
        {
			// The parent link is set before the short name, so anything reacting to a short name
			// change already sees the item attached.
			EcucContainerValue wItem = new EcucContainerValue();
            base.Add( wItem );
            wItem.ParentElement = this;
			wItem.ShortName = shortName;
            return wItem;
        }

		/// <summary>
        /// Inserts an element of type EcucContainerValue at a defined index in this collection.
        /// </summary> 
		public void Insert(int index, EcucContainerValue item)
        {
			base.Insert( index, item );
            item.ParentElement = this;
        }

	    /// <summary>
        /// This method returns an element of type EcucContainerValue for the given short name from this collection.
        /// </summary> 
        new public EcucContainerValue this[string shortName] 
        {
            get 
            {
				// Returns the first match in collection order; duplicates after it are not found.
				// A null name matches an item whose short name is null.
				System.Collections.IEnumerator wItems = (System.Collections.IEnumerator) this.GetEnumerator();
                while (wItems.MoveNext())
                {
					EcucContainerValue wItem = ((EcucContainerValue)wItems.Current);
                    if (wItem.ShortName == shortName) 
                        return wItem;
                }
                return null;

 			}
            set 
            { 
                // Only the first item with the name is replaced or removed; later duplicates stay.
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
                        {
                            // Assigning null removes the first match; when nothing matches, null
                            // changes nothing.
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // No match adds the value at the end, so this setter acts as add or replace.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion Methods

    } // end of class EcucContainerValueCollection

} // end of namespace torneTec.DomainClasses.Autosar.V403
