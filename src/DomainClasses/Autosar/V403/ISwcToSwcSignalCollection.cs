/*
 * Collection contract for SwcToSwcSignal items without name lookup, filled through Add, the
 * parameterless AddNew, or Insert.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToSwcSignalCollection : IAutosarObjectCollection<SwcToSwcSignal>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcToSwcSignal item);
		SwcToSwcSignal AddNew();
		void Insert(int index, SwcToSwcSignal item);
	}
}
