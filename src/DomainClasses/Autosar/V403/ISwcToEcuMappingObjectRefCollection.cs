/*
 * Collection contract for SwcToEcuMappingObjectRef references. It has no name lookup, so
 * references are added through Add, the parameterless AddNew, or Insert at an index.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToEcuMappingObjectRefCollection : IAutosarObjectCollection<SwcToEcuMappingObjectRef>, IAutosarObjectBase, IEnumerable
	{
		void Add(SwcToEcuMappingObjectRef item);
		SwcToEcuMappingObjectRef AddNew();
		void Insert(int index, SwcToEcuMappingObjectRef item);
	}
}
