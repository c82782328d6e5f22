using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFrameMappingCollection
	
	// End of user code
	public interface IFrameMappingCollection : IAutosarObjectCollection<FrameMapping>
	{
		/// <summary>
		/// Mappings are unnamed, so two identical ones can coexist.
		/// </summary>
		void Add(FrameMapping item);
		
		FrameMapping AddNew();
		
		void Insert(int index,FrameMapping item);
	}
}
