namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucMultilineStringParamDef.
    ///	<para />
    ///	 This specifies a multiline parameter containing a string value.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucMultilineStringParamDef : IEcucParameterDef
    {
        /// <summary>
        /// XSD EcucMultilineStringParamDefVariants element.
        /// </summary>
        IEcucMultilineStringParamDefConditionalCollection EcucMultilineStringParamDefVariants { get; }
    }
}
