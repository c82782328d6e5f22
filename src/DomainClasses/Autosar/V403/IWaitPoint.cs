/*
 * Wait point contract: a double Timeout paired with a HasTimeout flag, both settable, and a
 * read-only RteEventObjectRef trigger.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IWaitPoint : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        double Timeout { get; set; }
        
        bool HasTimeout { get; set; }
        
        RteEventObjectRef TriggerRef { get; }
    }
}
