using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the ITriggerCollection.
	/// </summary>
	public class TriggerCollection : AutosarObjectCollection<Trigger>, ITriggerCollection
	{        
		#region Constructor.
        /// <summary>
        /// Parameterless form leaves the parent unset; items added still get this collection as
        /// their ParentElement.
        /// </summary>
        public TriggerCollection()
		{}

		public TriggerCollection(IAutosarObjectBase parent) : base(parent)
		{}
        #endregion

		#region IList Members
		/// <summary>
		/// Gets or sets the element with the given short name.
		/// </summary>
		public Trigger this[string shortName]
		{
			get
			{
				// Linear scan by short name; the first match wins when several triggers share a
				// name, and null comes back when none matches.
				IEnumerator iter = GetEnumerator();
                while (iter.MoveNext())
                {
                    Trigger curElement = (Trigger)iter.Current;
                    if (curElement.ShortName == shortName)
                    {
				        return curElement;
			        }
                }
                return null;
            }
	        set
	        {
                // Setting replaces the first trigger with that short name, removes it when the
                // value is null, or appends when no name matches.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // exchange?
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        // remove!
                        else
                        {
                            this.RemoveAt(i);
                        }
                        // Only the first match is touched, so duplicates further down the list are
                        // left in place.
                        return;
                    }
                }
                // always append!
                if (value != null)
                {
                    // Appending a null value is skipped, so assigning null to an unknown name
                    // leaves the collection unchanged.
                    base.Add(value); 
                    value.ParentElement = this;
                }
            }
  	    }
		#endregion

		#region Add
		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="item">The item to add to the collection.</param>
		/// <remarks>Sets the ParentElement of the added element to this collection.</remarks>
		public void Add(Trigger item)
		{
            // just use base implementation
            base.Add(item);
            // set parent element
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to this collection and sets its meta information.
		/// </summary>
        public Trigger AddNew(string shortName)
		{
            // create and add the item
			Trigger item = new Trigger();
			// The item is added before the short name is set, so it sits in the list with a null
			// short name for that moment.
			base.Add(item);
            // set parent element
            item.ParentElement = this;

            // set meta information
            item.ShortName = shortName;

            // return the added item
            return item;
		}
		#endregion

        #region Insert
        /// <summary>
        /// Insert an element at a specific index into the collection.
        /// </summary>
        /// <param name="item">The element to insert.</param>
        /// <remarks>Sets the ParentElement of the inserted element to this collection.</remarks>
        public void Insert(int index, Trigger item)
        {
            // just use base implementation
            base.Insert(index, item);
            // set parent element
            item.ParentElement = this;
        }
        #endregion
    }
}
