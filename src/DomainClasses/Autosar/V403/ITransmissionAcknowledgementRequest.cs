/*
 * Acknowledgement request whose Timeout is a Double paired with a HasTimeout flag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITransmissionAcknowledgementRequest : IAutosarObject
    {
        Double Timeout { get; set; }
        System.Boolean HasTimeout { get; set; }
    }
}
