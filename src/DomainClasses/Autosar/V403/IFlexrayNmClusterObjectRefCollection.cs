using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayNmClusterObjectRefCollection
	
	// End of user code
	public interface IFlexrayNmClusterObjectRefCollection : IAutosarObjectCollection<FlexrayNmClusterObjectRef>
	{
		/// <summary>
		/// References are unnamed, so the same cluster may be referenced twice unless the caller
		/// checks.
		/// </summary>
		void Add(FlexrayNmClusterObjectRef item);
		
		FlexrayNmClusterObjectRef AddNew();
		
		void Insert(int index,FlexrayNmClusterObjectRef item);
	}
}
