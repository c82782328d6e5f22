using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpEcu - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpEcuCollection : IAutosarObjectCollection<CanTpEcu>
	{
		/// <summary>
		/// Hides the base Add, limiting the items to CanTpEcu.
		/// </summary>
		new void Add(CanTpEcu item);

		new void Insert(int index, CanTpEcu item);

		/// <summary>
		/// Creates a new ECU entry, adds it and returns it.
		/// </summary>
		CanTpEcu AddNew();
	}
}
