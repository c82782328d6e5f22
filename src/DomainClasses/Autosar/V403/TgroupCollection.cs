/*
 * Ordered collection of Tgroup items. Add, Insert and AddNew each set the item's ParentElement to
 * this collection, and AddNew builds the group with the parameterless constructor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class TgroupCollection : AutosarObjectCollection<Tgroup>, ITgroupCollection, IAutosarObjectCollection<Tgroup>, IAutosarObjectBase
	{
		public TgroupCollection()
		{
		}
		public TgroupCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		public void Add(Tgroup item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public Tgroup AddNew()
		{
			Tgroup tgroup = new Tgroup();
			base.Add(tgroup);
			tgroup.ParentElement = this;
			return tgroup;
		}
		public void Insert(int index, Tgroup item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
