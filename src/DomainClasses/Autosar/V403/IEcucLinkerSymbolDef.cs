namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucLinkerSymbolDef.
    ///	<para />
    ///	 This specifies a linker symbol configuration parameter. The EcucLinkerSymbolDefvalue is utilized for export applications only, like a text file or a system header file containing defines for all applicable configuration parameters but is not utilized by the import of configuration values.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucLinkerSymbolDef : IEcucParameterDef
    {
        /// <summary>
        /// XSD EcucLinkerSymbolDefVariants element.
        /// </summary>
        IEcucLinkerSymbolDefConditionalCollection EcucLinkerSymbolDefVariants { get; }
    }
}
