/*
 * Trigger reference that can be made conditional through a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerRefConditional : IAutosarObject
    {
        TriggerObjectRef TriggerRef { get; } // Read-Only Property
        VariationPoint VariationPoint { get; set; }
    }
}
