/*
 * Keeps a list of FlexrayTpConnection items whose AddNew, Add and Insert also set each item's
 * ParentElement to the collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	#region FlexrayTpConnectionCollection
	#region Usings
	using torneTec.DomainClasses.Autosar.Foundation;
	#endregion

	#region Class FlexrayTpConnectionCollection
	public class FlexrayTpConnectionCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<FlexrayTpConnection>, IFlexrayTpConnectionCollection
    {
		#region Fields
		#endregion

		#region Constructors
		public FlexrayTpConnectionCollection()
			: base()
		{
		}
		
		public FlexrayTpConnectionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Properties
		#endregion

		#region Methods
		/// <summary>
		/// These methods are declared with new, so they hide the base methods: a call made through
		/// a base-class reference runs the base method and leaves ParentElement unset.
		/// </summary>
		public new FlexrayTpConnection AddNew()
		{
			// Built without a parent; the parent is set after the item has been added.
			FlexrayTpConnection item = new FlexrayTpConnection();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		
		public new void Add(FlexrayTpConnection item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public new void Insert(int index, FlexrayTpConnection item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
	#endregion
	#endregion
}
