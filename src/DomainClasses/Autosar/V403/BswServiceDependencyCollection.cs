using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection class. Holds zero or more <see cref="BswServiceDependency"/> instances.
	/// </summary>
	public class BswServiceDependencyCollection : AutosarObjectCollection<BswServiceDependency>, IBswServiceDependencyCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BswServiceDependencyCollection"/> class.
		/// </summary>
		public BswServiceDependencyCollection()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BswServiceDependencyCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent of this <see cref="BswServiceDependencyCollection"/>.</param>
		public BswServiceDependencyCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Adds a new <see cref="BswServiceDependency"/> object to the end of the collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(BswServiceDependency item)
		{
			// Parent is set after adding. If base.Add throws, for example on a null item, the item
			// is left untouched.
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Adds a new <see cref="BswServiceDependency"/> object to the end of the collection.
		/// </summary>
		public BswServiceDependency AddNew()
		{
			BswServiceDependency element = new BswServiceDependency();
			base.Add(element);
			element.ParentElement = this;
			return element;
		}
		
		/// <summary>
		/// Inserts a new <see cref="BswServiceDependency"/> object into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based <see cref="int"/> index at which the element should be inserted.</param>
		/// <param name="item">The item to insert.</param>
		public void Insert(int index, BswServiceDependency item)
		{
			// The index follows the base list's insertion rules.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		#endregion
	}
}
