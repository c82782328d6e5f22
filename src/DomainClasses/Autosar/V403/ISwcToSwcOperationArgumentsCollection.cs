/*
 * Collection contract for SwcToSwcOperationArguments items, which carry no shortName. Entries come
 * through Add, the argument-free AddNew, or Insert at an index.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToSwcOperationArgumentsCollection : IAutosarObjectCollection<SwcToSwcOperationArguments>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcToSwcOperationArguments item);
		SwcToSwcOperationArguments AddNew();
		void Insert(int index, SwcToSwcOperationArguments item);
	}
}
