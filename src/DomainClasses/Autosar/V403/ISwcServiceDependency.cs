/*
 * An identifiable dependency holding AssignedDatas and AssignedPorts collections and a get-only
 * RepresentedPortGroupRef. ServiceNeeds is one settable object, so a dependency carries a single
 * need object at a time.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcServiceDependency : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IRoleBasedDataAssignmentCollection AssignedDatas { get; }
		IRoleBasedPortAssignmentCollection AssignedPorts { get; }
		PortGroupObjectRef RepresentedPortGroupRef { get; }
		ISwcServiceDependency_ServiceNeed ServiceNeeds { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
}
