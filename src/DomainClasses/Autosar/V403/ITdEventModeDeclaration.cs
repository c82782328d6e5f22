/*
 * Declares the contract for a timing event on a mode declaration group. It has get-only references
 * to the group and to the entry and exit mode declarations, plus a settable event-type enum.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventModeDeclaration : ITdEventVfb, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        ModeDeclarationObjectRef EntryModeDeclarationRef
        {
            get;
        }

        ModeDeclarationObjectRef ExitModeDeclarationRef
        {
            get;
        }

        ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupRef
        {
            get;
        }

        		TdEventModeDeclarationTypeEnum TdEventModeDeclarationType
		{
			get;
			set;
		}

		
		/// <summary>
		/// This flag is settable on its own, apart from the enum it sits beside.
		/// </summary>
		bool HasTdEventModeDeclarationType
		{
			get;
			set;
		}

     
        #endregion

    }

}
