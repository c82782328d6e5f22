/*
 * Defines a timing constraint over an ordered collection of EocExecutableEntityRef elements. Each
 * of those elements can name its own successors.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExecutionOrderConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IEocExecutableEntityRefCollection OrderedElements
        {
            get;
        }
    }
}
