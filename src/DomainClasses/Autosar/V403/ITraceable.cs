/*
 * Adds a read-only collection of trace references to a multilanguage referrable element.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITraceable : IMultilanguageReferrable
    {
        ITraceableObjectRefCollection TraceRefs { get; } // Read-Only Property
    }
}
