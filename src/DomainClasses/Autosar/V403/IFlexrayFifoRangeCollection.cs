using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayFifoRangeCollection
	
	// End of user code
	public interface IFlexrayFifoRangeCollection : IAutosarObjectCollection<FlexrayFifoRange>
	{
		/// <summary>
		/// Ranges have no short name, so there is no name indexer on this collection.
		/// </summary>
		void Add(FlexrayFifoRange item);
		
		FlexrayFifoRange AddNew();
		
		void Insert(int index,FlexrayFifoRange item);
	}
}
