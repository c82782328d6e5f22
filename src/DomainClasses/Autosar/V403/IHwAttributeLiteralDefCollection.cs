using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHwAttributeLiteralDefCollection
	
	// End of user code
	public interface IHwAttributeLiteralDefCollection : IAutosarObjectCollection<HwAttributeLiteralDef>
	{
		/// <summary>
		/// Literals are named, so the indexer looks them up by short name.
		/// </summary>
		HwAttributeLiteralDef this[string shortName]{get; set;}
		
		void Add(HwAttributeLiteralDef item);
		
		HwAttributeLiteralDef AddNew(string shortName);
		
		void Insert(int index,HwAttributeLiteralDef item);
	}
}
