using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection implementation of interface IMcSwEmulationMethodSupportCollection.
	/// </summary>
	public class McSwEmulationMethodSupportCollection : AutosarObjectCollection<McSwEmulationMethodSupport>, IMcSwEmulationMethodSupportCollection
	{
		
		/// <summary>
		/// Initializes a new instance of the McSwEmulationMethodSupportCollection.
		/// </summary>
		public McSwEmulationMethodSupportCollection()
			: base()
		{	
		}
		
		/// <summary>
		/// Initializes a new instance of the McSwEmulationMethodSupportCollection.
		/// </summary>
		public McSwEmulationMethodSupportCollection(IAutosarObjectBase parent)
			: base(parent)
		{	
		}
		
		// typed methods for ICollection
		
		/// <summary>
		/// Add an item of type McSwEmulationMethodSupport to the Collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(McSwEmulationMethodSupport item)
		{
			// The parent is set to this collection after the item is stored. This replaces the
			// parent passed to the item's constructor during ReadFromXml.
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Create new Item of type McSwEmulationMethodSupport
		/// </summary>
		/// <returns>The new created item.</returns>
		public McSwEmulationMethodSupport AddNew()
		{
			// The item is created without a parent. Add links it to this collection before it is
			// returned.
			McSwEmulationMethodSupport foo = new McSwEmulationMethodSupport();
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
		public void Insert(int index, McSwEmulationMethodSupport item)
		{
			// The parent is set only after base.Insert returns, so an insert that fails leaves the
			// item's parent unchanged.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
