/*
 * Transmission mode condition holding a settable data filter and a read-only signal-to-IPdu
 * mapping reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITransmissionModeCondition : IAutosarObject
    {
        DataFilter DataFilter { get; set; }
        ISignalToIPduMappingObjectRef ISignalInIPduRef { get; } // Read-Only Property
    }
}
