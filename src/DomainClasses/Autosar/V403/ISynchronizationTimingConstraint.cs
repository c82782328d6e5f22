/*
 * A traceable timing constraint over the event chains listed in ScopeRefs. It states a
 * SynchronizationConstraintType enum with a separate Has bool and a settable MultidimensionalTime
 * Tolerance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISynchronizationTimingConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ITimingDescriptionEventChainObjectRefCollection ScopeRefs { get; }
		SynchronizationTypeEnum SynchronizationConstraintType { get; set; }
		bool HasSynchronizationConstraintType { get; set; }
		MultidimensionalTime Tolerance { get; set; }
	}
}
