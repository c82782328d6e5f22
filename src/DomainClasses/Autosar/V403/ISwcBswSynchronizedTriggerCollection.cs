/*
 * Collection contract for SwcBswSynchronizedTrigger items with no shortName lookup. Items enter
 * through Add, the argument-free AddNew, or Insert at a given index.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswSynchronizedTriggerCollection : IAutosarObjectCollection<SwcBswSynchronizedTrigger>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcBswSynchronizedTrigger item);
		SwcBswSynchronizedTrigger AddNew();
		void Insert(int index, SwcBswSynchronizedTrigger item);
	}
}
