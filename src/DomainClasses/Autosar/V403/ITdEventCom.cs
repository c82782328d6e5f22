/*
 * A timing description event fixed through a get-only EcuInstanceRef to one ECU instance.
 * ITdEventCycleStart extends it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventCom : ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		EcuInstanceObjectRef EcuInstanceRef { get; }
	}
}
