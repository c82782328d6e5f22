/*
 * Ordered collection of TextTableMapping items. Each added or inserted item has its ParentElement
 * set to the collection itself, not to the collection's owner. AddNew builds a mapping with the
 * parameterless constructor, appends it and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class TextTableMappingCollection : AutosarObjectCollection<TextTableMapping>, ITextTableMappingCollection, IAutosarObjectCollection<TextTableMapping>, IAutosarObjectBase
	{
		public TextTableMappingCollection()
		{
		}
		public TextTableMappingCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		public void Add(TextTableMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public TextTableMapping AddNew()
		{
			TextTableMapping textTableMapping = new TextTableMapping();
			base.Add(textTableMapping);
			textTableMapping.ParentElement = this;
			return textTableMapping;
		}
		public void Insert(int index, TextTableMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
