/*
 * Declares the contract for a timing event on a variable data prototype, building on the port and
 * component references of ITdEventVfb. It adds a get-only data element reference and a settable
 * event-type enum with its own flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventVariableDataPrototype : ITdEventVfb, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        VariableDataPrototypeObjectRef DataElementRef
        {
            get;
        }

        		TdEventVariableDataPrototypeTypeEnum TdEventVariableDataPrototypeType
		{
			get;
			set;
		}

		
		bool HasTdEventVariableDataPrototypeType
		{
			get;
			set;
		}

     
        #endregion

    }

}
