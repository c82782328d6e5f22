/*
 * Collection contract for SystemMapping items. The indexer gets or sets one by shortName, AddNew
 * requires a shortName, and Add and Insert take existing items.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemMappingCollection : IAutosarObjectCollection<SystemMapping>, IAutosarObjectBase, IEnumerable
	{
		SystemMapping this[string shortName] { get; set; }
		void Add(SystemMapping item);
		SystemMapping AddNew(string shortName);
		void Insert(int index, SystemMapping item);
	}
}
