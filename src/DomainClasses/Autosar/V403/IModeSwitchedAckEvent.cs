/*
 * RTE event whose source is a get-only reference to the ModeSwitchPoint that raises it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchedAckEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Edit the returned reference to retarget the event.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeSwitchPointObjectRef EventSourceRef
        {
            get;
        }
    }
}
