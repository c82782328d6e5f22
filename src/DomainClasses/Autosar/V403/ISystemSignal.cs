/*
 * A package element whose only own property, DynamicLength, is a string rather than a bool, so
 * this interface does not restrict its text.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemSignal : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		string DynamicLength { get; set; }
	}
}
