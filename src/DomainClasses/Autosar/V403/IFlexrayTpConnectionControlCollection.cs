/*
 * Items in this collection are indexed and created by short name, while Add and Insert take
 * ready-made items.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpConnectionControlCollection
	
	// End of user code
	public interface IFlexrayTpConnectionControlCollection : IAutosarObjectCollection<FlexrayTpConnectionControl>
	{
		FlexrayTpConnectionControl this[string shortName]{get; set;}
		
		void Add(FlexrayTpConnectionControl item);
		
		FlexrayTpConnectionControl AddNew(string shortName);
		
		void Insert(int index,FlexrayTpConnectionControl item);
	}
}
