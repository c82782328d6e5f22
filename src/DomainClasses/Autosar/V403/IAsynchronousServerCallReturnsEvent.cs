/*
 * Declares an RTE event whose getter-only EventSourceRef points at an asynchronous server call
 * result point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAsynchronousServerCallReturnsEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        AsynchronousServerCallResultPointObjectRef EventSourceRef
        {
            get;
        }
    }
}
