/*
 * A timing description event that points at one entity through a get-only BswModuleEntityRef, with
 * its kind set by TdEventBswInternalBehaviorType and a separate Has bool. It does not extend
 * ITdEventBsw, so it has no BswModuleDescriptionRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventBswInternalBehavior : ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		BswModuleEntityObjectRef BswModuleEntityRef { get; }
		TdEventBswInternalBehaviorTypeEnum TdEventBswInternalBehaviorType { get; set; }
		bool HasTdEventBswInternalBehaviorType { get; set; }
	}
}
