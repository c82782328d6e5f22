namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Access to a variable with an optional scope.
    /// </summary>
    public interface IVariableAccess : IIdentifiable
    {
        AutosarVariableRef AccessedVariable { get; set; }
        VariableAccessScopeEnum Scope { get; set; }
        /// <summary>
        /// Scope is only meaningful when this flag is true.
        /// </summary>
        System.Boolean HasScope { get; set; }
        VariationPoint VariationPoint { get; set; }
        /// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        bool HasReturnValueProvision { get { return false; } }
        /// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IVariableAccess.ReturnValueProvision is not set."); } }
    }
}
