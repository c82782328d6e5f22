namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucTextualParamValue.
    ///	<para />
    ///	 This defines a string configured value for the parameter within an EcucModuleConfigurationValue.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucTextualParamValue : IEcucParameterValue
    {
        /// <summary>
        /// XSD Value element.
        /// </summary>
        string Value { get; set; }
    }
}
