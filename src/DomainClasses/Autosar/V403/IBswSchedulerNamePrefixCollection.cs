using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type IBswSchedulerNamePrefix - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface IBswSchedulerNamePrefixCollection : IAutosarObjectCollection<BswSchedulerNamePrefix>
	{
		/// <summary>
		/// Looks up an element by its short name, the key used for elements of this type.
		/// </summary>
		BswSchedulerNamePrefix this[string shortName] { get; set; }

		/// <summary>
		/// Hides the base Add so that only BswSchedulerNamePrefix items are taken through this
		/// interface.
		/// </summary>
		new void Add(BswSchedulerNamePrefix item);

		new void Insert(int index, BswSchedulerNamePrefix item);

		/// <summary>
		/// Creates an element with the given short name, adds it to the collection and returns it.
		/// </summary>
		BswSchedulerNamePrefix AddNew(string shortName);
	}
}
