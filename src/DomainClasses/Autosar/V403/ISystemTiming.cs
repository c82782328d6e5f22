/*
 * A timing extension placed in a package and bound to a system through a single get-only
 * SystemRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemTiming : ITimingExtension, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		SystemObjectRef SystemRef { get; }
	}
}
