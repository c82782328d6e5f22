/*
 * A communication timing event whose CycleRepetition is stored as a string, so no numeric range is
 * checked at this level. ITdEventFrClusterCycleStart builds on it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventCycleStart : ITdEventCom, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		string CycleRepetition { get; set; }
	}
}
