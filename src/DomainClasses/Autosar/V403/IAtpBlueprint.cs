/*
 * Declares the blueprint base that adds one settable string, ShortNamePattern, to an identifiable
 * element. IAtomicSwComponentType and IAutosarDataType both inherit it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAtpBlueprint : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        string ShortNamePattern
        {
            get;
            set;
        }
    }
}
