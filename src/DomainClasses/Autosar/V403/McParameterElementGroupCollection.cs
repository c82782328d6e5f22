using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection implementation of interface IMcParameterElementGroupCollection.
	/// </summary>
	public class McParameterElementGroupCollection : AutosarObjectCollection<McParameterElementGroup>, IMcParameterElementGroupCollection
	{
		
		/// <summary>
		/// Initializes a new instance of the McParameterElementGroupCollection.
		/// </summary>
		public McParameterElementGroupCollection()
			: base()
		{	
		}
		
		/// <summary>
		/// Initializes a new instance of the McParameterElementGroupCollection.
		/// </summary>
		public McParameterElementGroupCollection(IAutosarObjectBase parent)
			: base(parent)
		{	
		}
		
		// typed methods for ICollection
		
		/// <summary>
		/// Add an item of type McParameterElementGroup to the Collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(McParameterElementGroup item)
		{
			// The parent is set to this collection after the item is stored. This replaces any
			// parent the item was given in its constructor.
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Create new Item of type McParameterElementGroup
		/// </summary>
		/// <returns>The new created item.</returns>
		public McParameterElementGroup AddNew()
		{
			// The item is built without a parent. Add links it to this collection before it is
			// returned.
			McParameterElementGroup foo = new McParameterElementGroup();
			this.Add(foo);
			foo.ParentElement = this;
			return foo;
		}
		
		// typed methods for IList
		
		/// <summary>
		/// Inserts an item to the Collection at index position.
		/// </summary>
		/// <param name="index">The index to insert to.</param>
		/// <param name="item">The item to insert.</param>
		public void Insert(int index, McParameterElementGroup item)
		{
			// The parent is set only after base.Insert returns, so an insert that fails leaves the
			// item's parent unchanged.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
