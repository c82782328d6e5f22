/*
 * Declares a data prototype typed through TypeTref, a getter-only reference object that callers
 * fill in rather than replace. IArgumentDataPrototype builds on it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAutosarDataPrototype : IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        AutosarDataTypeObjectRef TypeTref
        {
            get;
        }
    }
}
