/*
 * Typed collection of EcucCommonAttributesObjectRef items. Add, AddNew and Insert each pass the
 * item to the base AutosarObjectCollection and then set its ParentElement to this collection
 * itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class EcucCommonAttributesObjectRefCollection : AutosarObjectCollection<EcucCommonAttributesObjectRef>
		, IEcucCommonAttributesObjectRefCollection

	{
		public EcucCommonAttributesObjectRefCollection()
			: base()
		{
		}

		public EcucCommonAttributesObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add(EcucCommonAttributesObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public EcucCommonAttributesObjectRef AddNew()
		{
			EcucCommonAttributesObjectRef newItem = new EcucCommonAttributesObjectRef();
			base.Add(newItem);
			// AddNew stores a default-constructed reference, so its target and attributes stay
			// unset until the caller fills them in.
			newItem.ParentElement = this;
			return newItem;
		}

		public void Insert(int index, EcucCommonAttributesObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
