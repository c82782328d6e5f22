using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type IBswServiceDependency - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface IBswServiceDependencyCollection : IAutosarObjectCollection<BswServiceDependency>
	{
		/// <summary>
		/// Hides the base Add so that this interface takes only BswServiceDependency items.
		/// </summary>
		new void Add(BswServiceDependency item);

		new void Insert(int index, BswServiceDependency item);

		/// <summary>
		/// Creates an empty dependency, adds it and returns it; no short name is needed.
		/// </summary>
		BswServiceDependency AddNew();
	}
}
