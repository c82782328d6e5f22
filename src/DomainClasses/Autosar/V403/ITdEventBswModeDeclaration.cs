/*
 * Extends ITdEventBsw with three get-only references: entry and exit mode declarations and the
 * mode declaration group. The entry and exit references share the type ModeDeclarationObjectRef,
 * so swapping them is not caught by the types. The event kind is the TdEventBswModeDeclarationType
 * enum, paired with a separate Has bool.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventBswModeDeclaration : ITdEventBsw, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ModeDeclarationObjectRef EntryModeDeclarationRef { get; }
		ModeDeclarationObjectRef ExitModeDeclarationRef { get; }
		ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupRef { get; }
		TdEventBswModeDeclarationTypeEnum TdEventBswModeDeclarationType { get; set; }
		bool HasTdEventBswModeDeclarationType { get; set; }
	}
}
