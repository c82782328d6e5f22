/*
 * Relates the components in ComponentIrefs to four get-only references: EcuInstanceRef,
 * PartitionRef, ProcessingUnitRef and ControlledHwElementRef. The last two share the type
 * HwElementObjectRef, so the types cannot tell them apart.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToEcuMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IComponentInSystemInstanceRefCollection ComponentIrefs { get; }
		HwElementObjectRef ControlledHwElementRef { get; }
		EcuInstanceObjectRef EcuInstanceRef { get; }
		EcuPartitionObjectRef PartitionRef { get; }
		HwElementObjectRef ProcessingUnitRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
}
