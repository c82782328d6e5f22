namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucStringParamDef.
    ///	<para />
    ///	 This specifies a parameter containing a string value.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucStringParamDef : IEcucParameterDef
    {
        /// <summary>
        /// XSD EcucStringParamDefVariants element.
        /// </summary>
        IEcucStringParamDefConditionalCollection EcucStringParamDefVariants { get; }
    }
}
