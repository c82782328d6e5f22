using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpNodeObjectRefCollection
	
	// End of user code
	public interface IFlexrayTpNodeObjectRefCollection : IAutosarObjectCollection<FlexrayTpNodeObjectRef>
	{
		/// <summary>
		/// Receivers are a list of references, so order is kept as given.
		/// </summary>
		void Add(FlexrayTpNodeObjectRef item);
		
		FlexrayTpNodeObjectRef AddNew();
		
		void Insert(int index,FlexrayTpNodeObjectRef item);
	}
}
