/*
 * Ordered collection of TextTableValuePair items. Add, Insert and AddNew each set the item's
 * ParentElement to this collection rather than to the mapping that owns it. AddNew creates the
 * pair with the parameterless constructor and returns it after appending.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class TextTableValuePairCollection : AutosarObjectCollection<TextTableValuePair>, ITextTableValuePairCollection, IAutosarObjectCollection<TextTableValuePair>, IAutosarObjectBase
	{
		public TextTableValuePairCollection()
		{
		}
		public TextTableValuePairCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		public void Add(TextTableValuePair item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public TextTableValuePair AddNew()
		{
			TextTableValuePair textTableValuePair = new TextTableValuePair();
			base.Add(textTableValuePair);
			textTableValuePair.ParentElement = this;
			return textTableValuePair;
		}
		public void Insert(int index, TextTableValuePair item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
