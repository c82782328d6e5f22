/*
 * Defines a non-referrable triggering point: a settable trigger instance reference plus a
 * variation point, with no short name of its own.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExternalTriggeringPoint : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        ExternalTriggeringPoint_TriggerIref TriggerIref
        {
            get;
            set;
        }

        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
