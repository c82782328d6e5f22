/*
 * Defines one variant of Ethernet cluster content: the shared communication cluster content plus a
 * settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetClusterConditional : ICommunicationClusterContent, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
