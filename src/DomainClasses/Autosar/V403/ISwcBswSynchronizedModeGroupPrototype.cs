/*
 * Links a get-only BswModeGroupRef with a settable SwcModeGroupIref. Callers can swap the instance
 * reference object, but not the mode group reference object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswSynchronizedModeGroupPrototype : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ModeDeclarationGroupPrototypeObjectRef BswModeGroupRef { get; }
		PModeGroupInAtomicSwcInstanceRef SwcModeGroupIref { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
}
