/*
 * Collection contract for SwcToEcuMapping items. The indexer gets or sets an item by shortName,
 * AddNew requires a shortName, and Add and Insert accept existing items.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToEcuMappingCollection : IAutosarObjectCollection<SwcToEcuMapping>, IAutosarObjectBase, IEnumerable
	{
		SwcToEcuMapping this[string shortName] { get; set; }
		void Add(SwcToEcuMapping item);
		SwcToEcuMapping AddNew(string shortName);
		void Insert(int index, SwcToEcuMapping item);
	}
}
