/*
 * Defines one controller variant: the buffer length content plus a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetCommunicationControllerConditional : IEthernetCommunicationControllerContent, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
