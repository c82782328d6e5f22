/*
 * Defines one FlexRay cluster variant. It inherits the full FlexRay cluster content, unlike the
 * Ethernet variant, and adds a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayClusterConditional : IFlexrayClusterContent, ICommunicationClusterContent, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
