/*
 * Carries only a get-only DataElementIrefs collection of variable data prototype instance
 * references.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToSwcSignal : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IVariableDataPrototypeInSystemInstanceRefCollection DataElementIrefs { get; }
	}
}
