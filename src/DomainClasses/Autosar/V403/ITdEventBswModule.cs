/*
 * Extends ITdEventBsw with a get-only BswModuleEntryRef. The event kind is the
 * TdEventBswModuleType enum, which comes with a separately settable HasTdEventBswModuleType bool.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITdEventBswModule : ITdEventBsw, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		BswModuleEntryObjectRef BswModuleEntryRef { get; }
		TdEventBswModuleTypeEnum TdEventBswModuleType { get; set; }
		bool HasTdEventBswModuleType { get; set; }
	}
}
