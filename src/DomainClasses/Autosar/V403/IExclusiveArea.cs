/*
 * Defines a named exclusive area element whose one member of its own is a settable variation
 * point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExclusiveArea : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
