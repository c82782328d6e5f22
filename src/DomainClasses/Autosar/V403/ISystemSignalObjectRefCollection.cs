/*
 * Collection contract for SystemSignalObjectRef references. They are added through Add, the
 * parameterless AddNew, or Insert at an index, with no name lookup.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemSignalObjectRefCollection : IAutosarObjectCollection<SystemSignalObjectRef>, IAutosarObjectBase, IEnumerable
	{
		void Add(SystemSignalObjectRef item);
		SystemSignalObjectRef AddNew();
		void Insert(int index, SystemSignalObjectRef item);
	}
}
