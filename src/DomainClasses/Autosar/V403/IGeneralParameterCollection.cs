using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IGeneralParameterCollection
	
	// End of user code
	public interface IGeneralParameterCollection : IAutosarObjectCollection<GeneralParameter>
	{
		/// <summary>
		/// Parameters are identifiable, so lookup is by short name.
		/// </summary>
		GeneralParameter this[string shortName]{get; set;}
		
		void Add(GeneralParameter item);
		
		GeneralParameter AddNew(string shortName);
		
		void Insert(int index,GeneralParameter item);
	}
}
