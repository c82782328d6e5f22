/*
 * Describes how a module provides a mode group: an acknowledgement request, an enhanced API
 * setting, a read-only group reference, a queue length and a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeSenderPolicy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        BswModeSwitchAckRequest AckRequest { get; set; }
        string EnhancedModeApi { get; set; }
        ModeDeclarationGroupPrototypeObjectRef ProvidedModeGroupRef { get; }
        /// <summary>
        /// Typed as string, so the contract does not restrict it to a number.
        /// </summary>
        string QueueLength { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
