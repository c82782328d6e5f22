/*
 * Describes how a module receives a mode group: an enhanced API setting, a read-only required
 * group reference, an asynchronous switch setting, and a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeReceiverPolicy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string EnhancedModeApi { get; set; }
        ModeDeclarationGroupPrototypeObjectRef RequiredModeGroupRef { get; }
        /// <summary>
        /// Typed as string, not bool, so the contract sets no limit on its text.
        /// </summary>
        string SupportsAsynchronousModeSwitch { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
