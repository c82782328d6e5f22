/*
 * Pairs a get-only BswTriggerRef with a settable SwcTriggerIref instance reference. VariationPoint
 * is also replaceable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswSynchronizedTrigger : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		TriggerObjectRef BswTriggerRef { get; }
		PTriggerInAtomicSwcTypeInstanceRef SwcTriggerIref { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
}
