using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanNmClusterObjectRef - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanNmClusterObjectRefCollection : IAutosarObjectCollection<CanNmClusterObjectRef>
	{
		/// <summary>
		/// Hides the base Add so that only CanNmClusterObjectRef items are taken.
		/// </summary>
		new void Add(CanNmClusterObjectRef item);

		new void Insert(int index, CanNmClusterObjectRef item);

		/// <summary>
		/// Creates an empty cluster reference, adds it and returns it for the caller to set.
		/// </summary>
		CanNmClusterObjectRef AddNew();
	}
}
