/*
 * LIN configuration entry naming, by read-only reference, the frame triggering to unassign.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUnassignFrameId : ILinConfigurationEntry
    {
        LinFrameTriggeringObjectRef UnassignedFrameTriggeringRef { get; } // Read-Only Property
    }
}
