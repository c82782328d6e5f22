/*
 * Declares the typed add, create and insert operations for a collection of
 * FlexrayCommunicationControllerConditional items, on top of the generic IAutosarObjectCollection
 * base.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayCommunicationControllerConditionalCollection
	
	// End of user code
	public interface IFlexrayCommunicationControllerConditionalCollection : IAutosarObjectCollection<FlexrayCommunicationControllerConditional>
	{
		void Add(FlexrayCommunicationControllerConditional item);
		
		FlexrayCommunicationControllerConditional AddNew();
		
		void Insert(int index,FlexrayCommunicationControllerConditional item);
	}
}
