namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucNumericalParamValue.
    ///	<para />
    ///	 This defines a numeric configured value for the parameter within an EcuModuleConfigurationValue.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucNumericalParamValue : IEcucParameterValue
    {
        /// <summary>
        /// XSD Value element.
        /// </summary>
        NumericalValueVariationPoint Value { get; set; }
    }
}
