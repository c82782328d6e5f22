/*
 * Declares the contract for a timing event tied to a frame on a physical channel. It adds get-only
 * frame and channel references, and a settable event-type enum with its own separate flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventFrame : ITdEventCom, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        FrameObjectRef FrameRef
        {
            get;
        }

        PhysicalChannelObjectRef PhysicalChannelRef
        {
            get;
        }

        		TdEventFrameTypeEnum TdEventType
		{
			get;
			set;
		}

		
		bool HasTdEventType
		{
			get;
			set;
		}

     
        #endregion

    }

}
