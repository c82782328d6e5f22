namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucIntegerParamDef.
    ///	<para />
    ///	 This defines an integer configured value for the parameter within an EcucModuleConfigurationValue.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucIntegerParamDef : IEcucParameterDef
    {
        /// <summary>
        /// XSD DefaultValue element.
        /// </summary>
        UnlimitedIntegerValueVariationPoint DefaultValue { get; set; }

        /// <summary>
        /// XSD Max element.
        /// </summary>
        UnlimitedIntegerValueVariationPoint Max { get; set; }

        /// <summary>
        /// XSD Min element.
        /// </summary>
        UnlimitedIntegerValueVariationPoint Min { get; set; }
    }
}
