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
        BooleanValueVariationPoint BooleanValueVariationPoint { get; }
        FloatValueVariationPoint FloatValueVariationPoint { get; }
        IntegerValueVariationPoint IntegerValueVariationPoint { get; }
        NumericalValueVariationPoint NumericalValueVariationPoint { get; }
        PositiveIntegerValueVariationPoint PositiveIntegerValueVariationPoint { get; }
        UnlimitedIntegerValueVariationPoint UnlimitedIntegerValueVariationPoint { get; }
        /// <summary>TimeValueValueVariationPoint (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        ITimeValueValueVariationPoint TimeValueValueVariationPoint { get { return null; } }
        /// <summary>DiagnosticDebounceBehaviorEnumValueVariationPoint (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IVariationPointProxy_ValueAcces DiagnosticDebounceBehaviorEnumValueVariationPoint { get { return null; } }
        /// <summary>DiagnosticIndicatorTypeEnumValueVariationPoint (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IVariationPointProxy_ValueAcces DiagnosticIndicatorTypeEnumValueVariationPoint { get { return null; } }
        /// <summary>DiagnosticTestResultUpdateEnumValueVariationPoint (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IVariationPointProxy_ValueAcces DiagnosticTestResultUpdateEnumValueVariationPoint { get { return null; } }
        /// <summary>DiagnosticUdsSeverityEnumValueVariationPoint (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IVariationPointProxy_ValueAcces DiagnosticUdsSeverityEnumValueVariationPoint { get { return null; } }
        /// <summary>DiagnosticWwhObdDtcClassEnumValueVariationPoint (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IVariationPointProxy_ValueAcces DiagnosticWwhObdDtcClassEnumValueVariationPoint { get { return null; } }
        /// <summary>ImplementationDataTypeRef (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        ImplementationDataTypeObjectRef ImplementationDataTypeRef { get { return null; } }
    }
}
