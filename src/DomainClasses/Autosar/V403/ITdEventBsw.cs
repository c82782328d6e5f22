/*
 * A timing description event tied by a get-only BswModuleDescriptionRef to one module description.
 * ITdEventBswModeDeclaration and ITdEventBswModule build on it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventBsw : ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		BswModuleDescriptionObjectRef BswModuleDescriptionRef { get; }
	}
}
