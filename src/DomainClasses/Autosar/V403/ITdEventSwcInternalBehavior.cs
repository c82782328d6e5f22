/*
 * Declares the contract for a timing event on a runnable entity. It has a get-only runnable
 * reference and a settable event-type enum with its flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventSwcInternalBehavior : ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        /// <summary>
        /// This property is declared here directly, because this interface does not extend
        /// ITdEventVfb. Unlike the get-only references, it can be replaced.
        /// </summary>
        ComponentInCompositionInstanceRef ComponentIref
        {
            get;
            set;
        }

        RunnableEntityObjectRef RunnableRef
        {
            get;
        }

        		TdEventSwcInternalBehaviorTypeEnum TdEventSwcInternalBehaviorType
		{
			get;
			set;
		}

		
		bool HasTdEventSwcInternalBehaviorType
		{
			get;
			set;
		}

     
        #endregion

    }

}
