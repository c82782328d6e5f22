/*
 * Groups the conditions and timings of a transmission mode. The three condition lists are
 * read-only collections that callers fill in place. The true and false timings are settable
 * objects, both of type TransmissionModeTiming.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITransmissionModeDeclaration : IAutosarObject
    {
        IModeDrivenTransmissionModeConditionCollection ModeDrivenFalseConditions { get; } // Read-Only Property
        IModeDrivenTransmissionModeConditionCollection ModeDrivenTrueConditions { get; } // Read-Only Property
        ITransmissionModeConditionCollection TransmissionModeConditions { get; } // Read-Only Property
        TransmissionModeTiming TransmissionModeFalseTiming { get; set; }
        TransmissionModeTiming TransmissionModeTrueTiming { get; set; }
    }
}
