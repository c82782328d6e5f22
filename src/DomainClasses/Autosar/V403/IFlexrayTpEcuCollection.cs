using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpEcuCollection
	
	// End of user code
	public partial interface IFlexrayTpEcuCollection : IAutosarObjectCollection<FlexrayTpEcu>
	{
		/// <summary>
		/// TP ECUs are unnamed, so entries are addressed by position.
		/// </summary>
		void Add(FlexrayTpEcu item);
		
		FlexrayTpEcu AddNew();
		
		void Insert(int index,FlexrayTpEcu item);
	}
}
