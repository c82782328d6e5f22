/*
 * Typed list of InnerPortGroupInCompositionInstanceRef objects whose Add, AddNew and Insert set
 * each item's ParentElement to the collection itself, not to the collection's owner.
 */
using torneTec.DomainClasses.Autosar.Foundation;



namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements a collection for the Autosar class InnerPortGroupInCompositionInstanceRef.
	/// </summary>
	public class InnerPortGroupInCompositionInstanceRefCollection : AutosarObjectCollection<InnerPortGroupInCompositionInstanceRef>, IInnerPortGroupInCompositionInstanceRefCollection
	{
		public InnerPortGroupInCompositionInstanceRefCollection() {}
		public InnerPortGroupInCompositionInstanceRefCollection(IAutosarObjectBase parent) : base(parent) {}
		
		public void Add(InnerPortGroupInCompositionInstanceRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public InnerPortGroupInCompositionInstanceRef AddNew()
		{
			// Created with no parent; the assignment below links it, so objects from AddNew and
			// from Add end up parented the same way.
			InnerPortGroupInCompositionInstanceRef target = new InnerPortGroupInCompositionInstanceRef();
			base.Add(target);
			target.ParentElement = this;
			return target;
		}
		
		public void Insert(int index, InnerPortGroupInCompositionInstanceRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}	
