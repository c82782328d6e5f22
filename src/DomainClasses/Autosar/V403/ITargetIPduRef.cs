/*
 * Pairs a get-only TargetIPduRefProperty of type PduTriggeringObjectRef with a settable
 * PduMappingDefaultValue.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITargetIPduRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		PduMappingDefaultValue DefaultValue { get; set; }
		PduTriggeringObjectRef TargetIPduRefProperty { get; }
	}
}
