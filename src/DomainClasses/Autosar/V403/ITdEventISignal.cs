/*
 * Declares the contract for a timing event on an ISignal over a physical channel, with get-only
 * signal and channel references.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventISignal : ITdEventCom, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        ISignalObjectRef ISignalRef
        {
            get;
        }

        PhysicalChannelObjectRef PhysicalChannelRef
        {
            get;
        }

        		TdEventISignalTypeEnum TdEventType
		{
			get;
			set;
		}

		
		/// <summary>
		/// This flag is set independently of TdEventType, and nothing in this interface keeps the
		/// two in step.
		/// </summary>
		bool HasTdEventType
		{
			get;
			set;
		}

     
        #endregion

    }

}
