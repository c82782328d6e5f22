/*
 * Declares the contract for a cycle-start timing event on a TtCan cluster. It adds only a get-only
 * cluster reference to what ITdEventCycleStart and ITdEventCom supply.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventTtCanCycleStart : ITdEventCycleStart, ITdEventCom, ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        TtcanClusterObjectRef TtCanClusterRef
        {
            get;
        }

     
        #endregion

    }

}
