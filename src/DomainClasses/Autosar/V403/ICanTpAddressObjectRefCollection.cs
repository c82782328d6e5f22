using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpAddressObjectRef - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpAddressObjectRefCollection : IAutosarObjectCollection<CanTpAddressObjectRef>
	{
		/// <summary>
		/// Hides the base Add so this collection holds only CanTpAddressObjectRef items.
		/// </summary>
		new void Add(CanTpAddressObjectRef item);

		new void Insert(int index, CanTpAddressObjectRef item);

		/// <summary>
		/// Creates an empty address reference, adds it and returns it.
		/// </summary>
		CanTpAddressObjectRef AddNew();
	}
}
