using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpAddress - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpAddressCollection : IAutosarObjectCollection<CanTpAddress>
	{
		/// <summary>
		/// Looks up a TP address by its short name, which identifies addresses in this collection.
		/// </summary>
		CanTpAddress this[string shortName] { get; set; }

		/// <summary>
		/// Hides the base Add so that only CanTpAddress items are taken.
		/// </summary>
		new void Add(CanTpAddress item);

		new void Insert(int index, CanTpAddress item);

		/// <summary>
		/// Creates an address with the given short name, adds it and returns it.
		/// </summary>
		CanTpAddress AddNew(string shortName);
	}
}
