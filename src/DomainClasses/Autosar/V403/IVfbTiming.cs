namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Timing extension for the VFB on the AtomicSwComponentType level.
    /// </summary>
    public interface IVfbTiming : ITimingExtension, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        /// <summary>
        /// The reference to the AtomicSwComponentType the VfbTiming object is related to.
        /// </summary>
        SwComponentTypeObjectRef ComponentRef { get; }
    }
}
