/*
 * Collection contract for SwcBswRunnableMapping items. Items come in through Add, through the
 * parameterless AddNew that returns one, or through Insert at an index.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswRunnableMappingCollection : IAutosarObjectCollection<SwcBswRunnableMapping>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcBswRunnableMapping item);
		SwcBswRunnableMapping AddNew();
		void Insert(int index, SwcBswRunnableMapping item);
	}
}
