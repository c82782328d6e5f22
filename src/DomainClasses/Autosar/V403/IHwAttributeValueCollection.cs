using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHwAttributeValueCollection
	
	// End of user code
	public interface IHwAttributeValueCollection : IAutosarObjectCollection<HwAttributeValue>
	{
		/// <summary>
		/// Values are unnamed, so an attribute definition may get more than one value.
		/// </summary>
		void Add(HwAttributeValue item);
		
		HwAttributeValue AddNew();
		
		void Insert(int index,HwAttributeValue item);
	}
}
