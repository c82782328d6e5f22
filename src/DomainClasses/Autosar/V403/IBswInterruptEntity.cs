/*
 * Declares an interrupt entity, adding to the module entity contract an interrupt category and an
 * interrupt source.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInterruptEntity : IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        BswInterruptCategory InterruptCategory { get; set; }
        /// <summary>
        /// A separate bool beside InterruptCategory, so the two are read and written independently.
        /// </summary>
        bool HasInterruptCategory { get; set; }
        string InterruptSource { get; set; }
    }
}
