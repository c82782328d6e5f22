using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFramePidCollection
	
	// End of user code
	public interface IFramePidCollection : IAutosarObjectCollection<FramePid>
	{
		/// <summary>
		/// Entries are ordered by position, not by Index.
		/// </summary>
		void Add(FramePid item);
		
		FramePid AddNew();
		
		void Insert(int index,FramePid item);
	}
}
