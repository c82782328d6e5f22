/*
 * Collection contract for SwcServiceDependency items. The indexer reads or replaces an item by
 * shortName, AddNew needs a shortName, and Add and Insert take ready-made items.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcServiceDependencyCollection : IAutosarObjectCollection<SwcServiceDependency>, IAutosarObjectBase, IEnumerable
	{
		SwcServiceDependency this[string shortName] { get; set; }
		void Add(SwcServiceDependency item);
		SwcServiceDependency AddNew(string shortName);
		void Insert(int index, SwcServiceDependency item);
	}
}
