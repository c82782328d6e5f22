using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpConnectionCollection
	
	// End of user code
	public interface IFlexrayTpConnectionCollection : IAutosarObjectCollection<FlexrayTpConnection>
	{
		/// <summary>
		/// Connections have no short name, so lookup is by index only.
		/// </summary>
		void Add(FlexrayTpConnection item);
		
		FlexrayTpConnection AddNew();
		
		void Insert(int index,FlexrayTpConnection item);
	}
}
