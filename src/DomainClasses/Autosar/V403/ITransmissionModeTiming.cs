/*
 * Transmission mode timing made of a settable cyclic timing and a settable event-controlled
 * timing.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITransmissionModeTiming : IAutosarObject
    {
        CyclicTiming CyclicTiming { get; set; }
        EventControlledTiming EventControlledTiming { get; set; }
    }
}
