/*
 * A cycle-start timing event narrowed to one FlexrayCluster through a get-only FrClusterRef,
 * inheriting CycleRepetition and EcuInstanceRef from its bases.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventFrClusterCycleStart : ITdEventCycleStart, ITdEventCom, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		FlexrayClusterObjectRef FrClusterRef { get; }
	}
}
