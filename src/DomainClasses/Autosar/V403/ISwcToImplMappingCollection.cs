/*
 * Collection contract for SwcToImplMapping items. The indexer reads or replaces by shortName,
 * AddNew requires a shortName, and Add and Insert take existing items.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToImplMappingCollection : IAutosarObjectCollection<SwcToImplMapping>, IAutosarObjectBase, IEnumerable
	{
		SwcToImplMapping this[string shortName] { get; set; }
		void Add(SwcToImplMapping item);
		SwcToImplMapping AddNew(string shortName);
		void Insert(int index, SwcToImplMapping item);
	}
}
