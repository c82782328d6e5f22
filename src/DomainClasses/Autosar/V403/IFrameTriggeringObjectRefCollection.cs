using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFrameTriggeringObjectRefCollection
	
	// End of user code
	public interface IFrameTriggeringObjectRefCollection : IAutosarObjectCollection<FrameTriggeringObjectRef>
	{
		/// <summary>
		/// References have no name, so duplicates are not filtered.
		/// </summary>
		void Add(FrameTriggeringObjectRef item);
		
		FrameTriggeringObjectRef AddNew();
		
		void Insert(int index,FrameTriggeringObjectRef item);
	}
}
