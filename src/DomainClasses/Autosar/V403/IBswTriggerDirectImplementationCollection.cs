using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type IBswTriggerDirectImplementation - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface IBswTriggerDirectImplementationCollection : IAutosarObjectCollection<BswTriggerDirectImplementation>
	{
		/// <summary>
		/// Hides the base Add, limiting this interface to BswTriggerDirectImplementation items.
		/// </summary>
		new void Add(BswTriggerDirectImplementation item);

		new void Insert(int index, BswTriggerDirectImplementation item);

		/// <summary>
		/// Creates a new implementation entry, adds it to the collection and returns it.
		/// </summary>
		BswTriggerDirectImplementation AddNew();
	}
}
