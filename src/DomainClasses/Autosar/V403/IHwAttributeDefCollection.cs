using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHwAttributeDefCollection
	
	// End of user code
	public interface IHwAttributeDefCollection : IAutosarObjectCollection<HwAttributeDef>
	{
		/// <summary>
		/// Definitions are looked up by short name, the key used by HwAttributeDefRef.
		/// </summary>
		HwAttributeDef this[string shortName]{get; set;}
		
		void Add(HwAttributeDef item);
		
		HwAttributeDef AddNew(string shortName);
		
		void Insert(int index,HwAttributeDef item);
	}
}
