/*
 * Collection contract for SwcBswSynchronizedModeGroupPrototype items. It has no shortName indexer,
 * so items are placed through Add, the parameterless AddNew, or Insert at an index.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswSynchronizedModeGroupPrototypeCollection : IAutosarObjectCollection<SwcBswSynchronizedModeGroupPrototype>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcBswSynchronizedModeGroupPrototype item);
		SwcBswSynchronizedModeGroupPrototype AddNew();
		void Insert(int index, SwcBswSynchronizedModeGroupPrototype item);
	}
}
