namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Prepared packageable element, which actually does not exist yet, however, will become available only by having a certain configuration (being expressed by PostBuildVariantCondition).
    /// </summary>
    public interface IVariationPointProxy : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        /// <summary>
        /// Formula condition exposed by the proxy. It is an object reference and may be unset.
        /// </summary>
        ConditionByFormula ConditionAccess { get; set; }
        
        /// <summary>
        /// Value side of the proxy, kept apart from ConditionAccess so either can be set on its
        /// own.
        /// </summary>
        IVariationPointProxy_ValueAcces ValueAccess { get; set; }
    }
}
