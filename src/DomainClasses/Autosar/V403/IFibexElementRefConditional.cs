/*
 * Pairs a read-only reference to a FIBEX element with a settable variation point. The element is
 * non-referrable and carries no short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFibexElementRefConditional : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        FibexElementObjectRef FibexElementRef
        {
            get;
        }

        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
