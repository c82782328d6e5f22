using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpPduPoolCollection
	
	// End of user code
	public interface IFlexrayTpPduPoolCollection : IAutosarObjectCollection<FlexrayTpPduPool>
	{
		/// <summary>
		/// Pools are named so RxPduPoolRef and TxPduPoolRef can point at them.
		/// </summary>
		FlexrayTpPduPool this[string shortName]{get; set;}
		
		void Add(FlexrayTpPduPool item);
		
		FlexrayTpPduPool AddNew(string shortName);
		
		void Insert(int index,FlexrayTpPduPool item);
	}
}
