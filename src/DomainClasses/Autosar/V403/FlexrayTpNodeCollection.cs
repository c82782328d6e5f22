/*
 * Holds FlexrayTpNode items and points each one's parent at the collection on every add, insert
 * and short-name assignment. The string indexer looks nodes up by short name and, on assignment,
 * replaces, removes or appends. The type plugs into ISortableCollection through the base Sort.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    public partial interface IFlexrayTpNodeCollection : IAutosarObjectCollection<FlexrayTpNode>, IReferrableCollection
    {
    }

	public  class FlexrayTpNodeCollection : AutosarObjectCollection<FlexrayTpNode>, IFlexrayTpNodeCollection, ISortableCollection
	{
	
		public FlexrayTpNodeCollection() : base ()
		{
		}

		public FlexrayTpNodeCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// returns the FlexrayTpNode for the specified ShortName
		/// </summary>
		/// <param name="shortName">The short name of the FlexrayTpNode to retrieve</param>
		public new FlexrayTpNode this [string shortName]
		{
    	    get
    	    {
    	        // A linear scan returns the first node whose ShortName matches, or null; when
    	        // names are duplicated, the later nodes are never found.
    	        IEnumerator list = GetEnumerator() as IEnumerator;
    	        while (list.MoveNext())
    	        {
    	            FlexrayTpNode item = (FlexrayTpNode) list.Current;
                    if (item.ShortName == shortName) {return item;}
    	        }
    	        return null;
    	    }
    	    set
    	    {
    	        for(int i = 0; i < Count; i++)
    	        {
                    // Only the first match is touched. A non-null value replaces it in place even
                    // if its own ShortName differs, e.g. setting ["A"] to a node named B leaves no
                    // node A, and null removes the match.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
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
                // With no match, a non-null value is appended and null changes nothing.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
    	    }
		}

		/// <summary>
		/// Adds new FlexrayTpNode object to collection.
		/// </summary>
		public void Add(FlexrayTpNode item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new FlexrayTpNode object to collection.
		/// </summary>
		public FlexrayTpNode AddNew(string shortName)
		{
			FlexrayTpNode item = new FlexrayTpNode();
			base.Add(item);
			item.ParentElement = this;
			// The name is set only after the node has been added and parented.
			item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Insert FlexrayTpNode object in collection
		/// </summary>
		public void Insert(int index, FlexrayTpNode item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the list.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
	}
}
