/*
 * Relates a single get-only ComponentImplementationRef to a whole ComponentIrefs collection of
 * component instance references. Only VariationPoint is settable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToImplMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		SwcImplementationObjectRef ComponentImplementationRef { get; }
		IComponentInSystemInstanceRefCollection ComponentIrefs { get; }
		VariationPoint VariationPoint { get; set; }
	}
}
