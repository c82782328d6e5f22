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
    }
}
