/*
 * An RTE event with a settable ModeActivationKind Activation, a separate HasActivation bool, and a
 * get-only ModeIrefs collection of mode instance references.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcModeSwitchEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ModeActivationKind Activation { get; set; }
		bool HasActivation { get; set; }
		IRModeInAtomicSwcInstanceRefCollection ModeIrefs { get; }
	}
}
