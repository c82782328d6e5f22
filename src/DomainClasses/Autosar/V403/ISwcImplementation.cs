/*
 * An implementation that is also a package element. It adds a get-only BehaviorRef to an internal
 * behavior, a PerInstanceMemorySizes collection edited in place, and a free-text RequiredRteVendor
 * string.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcImplementation : IImplementation, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable, IArPackage_Element
	{
		SwcInternalBehaviorObjectRef BehaviorRef { get; }
		IPerInstanceMemorySizeCollection PerInstanceMemorySizes { get; }
		string RequiredRteVendor { get; set; }
	}
}
