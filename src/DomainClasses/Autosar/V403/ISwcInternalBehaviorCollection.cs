/*
 * Collection contract for SwcInternalBehavior items. Besides Add and Insert at an index, items can
 * be read or replaced by shortName through the indexer, and AddNew requires a shortName.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcInternalBehaviorCollection : IAutosarObjectCollection<SwcInternalBehavior>, IAutosarObjectBase, IEnumerable
	{
		SwcInternalBehavior this[string shortName] { get; set; }
		void Add(SwcInternalBehavior item);
		SwcInternalBehavior AddNew(string shortName);
		void Insert(int index, SwcInternalBehavior item);
	}
}
