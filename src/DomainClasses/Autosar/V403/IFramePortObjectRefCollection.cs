using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFramePortObjectRefCollection
	
	// End of user code
	public interface IFramePortObjectRefCollection : IAutosarObjectCollection<FramePortObjectRef>
	{
		/// <summary>
		/// Port references are kept in insertion order.
		/// </summary>
		void Add(FramePortObjectRef item);
		
		FramePortObjectRef AddNew();
		
		void Insert(int index,FramePortObjectRef item);
	}
}
