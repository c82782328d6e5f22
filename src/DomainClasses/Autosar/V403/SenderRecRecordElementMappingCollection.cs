/*
 * A typed collection of record element mappings. Add, AddNew and Insert each make the collection
 * itself, not any owning type mapping, the parent of every item placed in it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SenderRecRecordElementMappingCollection : AutosarObjectCollection<SenderRecRecordElementMapping>, ISenderRecRecordElementMappingCollection
	{
		#region Constructors, destructor

		public SenderRecRecordElementMappingCollection() : base()
		{
		} // SenderRecRecordElementMappingCollection

		public SenderRecRecordElementMappingCollection(IAutosarObjectBase parent) : base(parent)
		{
		} // SenderRecRecordElementMappingCollection

		#endregion

		#region Interface IAutosarObjectCollection<SenderRecRecordElementMapping>

		public void Add(SenderRecRecordElementMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		} // Add

		/// <summary>
		/// Creates the item without a parent, then stores it and links it here, so the caller
		/// receives an empty mapping that is already attached.
		/// </summary>
		public SenderRecRecordElementMapping AddNew()
		{
			SenderRecRecordElementMapping newItem = new SenderRecRecordElementMapping();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		} // AddNew

		public void Insert(int index, SenderRecRecordElementMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		} // Insert
		#endregion
	} // SenderRecRecordElementMappingCollection
} // torneTec.DomainClasses.Autosar.V403
