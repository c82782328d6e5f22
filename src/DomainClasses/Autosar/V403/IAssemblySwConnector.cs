/*
 * Declares an assembly connector joining a provider port instance ref to a requester port instance
 * ref. Unlike the getter-only refs in the neighbouring interfaces, both ends here are settable
 * objects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAssemblySwConnector : ISwConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        PPortInCompositionInstanceRef ProviderIref
        {
            get;
            set;
        }
        RPortInCompositionInstanceRef RequesterIref
        {
            get;
            set;
        }
    }
}
