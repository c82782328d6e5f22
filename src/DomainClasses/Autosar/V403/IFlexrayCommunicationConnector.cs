/*
 * Defines a FlexRay communication connector that adds one settable wake-up channel value, held as
 * a string.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayCommunicationConnector : ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string WakeUpChannel
        {
            get;
            set;
        }
    }
}
