/*
 * A package element that lists its member signals by reference in the get-only SystemSignalRefs
 * collection, which is edited in place.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemSignalGroup : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ISystemSignalObjectRefCollection SystemSignalRefs { get; }
	}
}
