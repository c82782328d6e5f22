namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucParameterDef.
    ///	<para />
    ///	 This meta-class represents the ability to be a parameter definition within the configuration meta-model. The ParameterDef instances with the InfrastructureServices can be provided by the BSW_Module_Description (static part), but the values are hard-coded within it. However, the ParameterDef instances with the values are also provided in ECU configuration parameter description file for connecting to application's parameter value (parameter shall be specified as the name of ApplicationDataType).
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParameterDef : IEcucCommonAttributes
    {
        /// <summary>
        /// XSD Derivation attribute.
        /// </summary>
        EcucDerivationSpecification Derivation { get; set; }

        /// <summary>
        /// XSD SymbolicNameValue element.
        /// </summary>
        string SymbolicNameValue { get; set; }

        /// <summary>
        /// XSD WithAuto attribute.
        /// </summary>
        string WithAuto { get; set; }
    }
}
