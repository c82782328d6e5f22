/*
 * A timing extension that is also a package element. It is tied through two get-only references to
 * a SwcInternalBehavior and to a SwComponentType.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcTiming : ITimingExtension, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		SwcInternalBehaviorObjectRef BehaviorRef { get; }
		SwComponentTypeObjectRef ComponentRef { get; }
	}
}
