/*
 * Defines a referrable Ethernet controller. Its settings live in a read-only collection of
 * conditional variants rather than in properties of its own.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetCommunicationController : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IEthernetCommunicationControllerConditionalCollection EthernetCommunicationControllerVariants
        {
            get;
        }
    }
}
