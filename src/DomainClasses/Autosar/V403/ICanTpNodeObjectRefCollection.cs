using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpNodeObjectRef - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpNodeObjectRefCollection : IAutosarObjectCollection<CanTpNodeObjectRef>
	{
		/// <summary>
		/// Hides the base Add so this collection holds only CanTpNodeObjectRef items.
		/// </summary>
		new void Add(CanTpNodeObjectRef item);

		new void Insert(int index, CanTpNodeObjectRef item);

		/// <summary>
		/// Creates an empty node reference, adds it and returns it.
		/// </summary>
		CanTpNodeObjectRef AddNew();
	}
}
