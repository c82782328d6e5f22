/*
 * Declares the contract for a timing event on a client-server operation. Port and component
 * references come from ITdEventVfb, and this interface adds a get-only operation reference and an
 * event-type enum with a separate flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventOperation : ITdEventVfb, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        ClientServerOperationObjectRef OperationRef
        {
            get;
        }

        		TdEventOperationTypeEnum TdEventOperationType
		{
			get;
			set;
		}

		
		bool HasTdEventOperationType
		{
			get;
			set;
		}

     
        #endregion

    }

}
