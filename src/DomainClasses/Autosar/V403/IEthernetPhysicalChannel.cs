/*
 * Defines an Ethernet physical channel. It adds one settable SoAdConfig object to the common
 * physical channel members.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetPhysicalChannel : IPhysicalChannel, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        SoAdConfig SoAdConfig
        {
            get;
            set;
        }
    }
}
