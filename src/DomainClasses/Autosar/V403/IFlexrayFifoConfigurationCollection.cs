using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayFifoConfigurationCollection
	
	// End of user code
	public interface IFlexrayFifoConfigurationCollection : IAutosarObjectCollection<FlexrayFifoConfiguration>
	{
		/// <summary>
		/// FIFO configurations are unnamed, so only position identifies an entry.
		/// </summary>
		void Add(FlexrayFifoConfiguration item);
		
		FlexrayFifoConfiguration AddNew();
		
		void Insert(int index,FlexrayFifoConfiguration item);
	}
}
