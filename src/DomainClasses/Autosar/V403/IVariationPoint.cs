/*
 * Bundles a short label, a description, a blueprint condition, a formula condition, post-build
 * variant conditions and special data; every member is settable except the conditions collection,
 * which only has a getter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specification of a variation point.
    /// </summary>
    public interface IVariationPoint : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        string ShortLabel { get; set; }
        
        MultiLanguageOverviewParagraph Desc { get; set; }
        
        DocumentationBlock BlueprintCondition { get; set; }
        
        ConditionByFormula SwSyscond { get; set; }
        
        IPostBuildVariantConditionCollection PostBuildVariantConditions { get; }
        
        Sdg Sdg { get; set; }
    }
}
