/*
 * Typed list of InstantiationDataDefProps whose Add, AddNew and Insert make the collection the
 * ParentElement of each item after handing it to the base list.
 */
using torneTec.DomainClasses.Autosar.Foundation;



namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements a collection for the Autosar class InstantiationDataDefProps.
	/// </summary>
	public class InstantiationDataDefPropsCollection : AutosarObjectCollection<InstantiationDataDefProps>, IInstantiationDataDefPropsCollection
	{
		public InstantiationDataDefPropsCollection() {}
		public InstantiationDataDefPropsCollection(IAutosarObjectBase parent) : base(parent) {}
		
		public void Add(InstantiationDataDefProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public InstantiationDataDefProps AddNew()
		{
			InstantiationDataDefProps target = new InstantiationDataDefProps();
			base.Add(target);
			target.ParentElement = this;
			return target;
		}
		
		public void Insert(int index, InstantiationDataDefProps item)
		{
			// If the base insert throws, the parent assignment below is not reached.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}	
