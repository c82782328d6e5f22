namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucSymbolicNameReferenceDef.
    ///	<para />
    ///	 This specifies the definition of a symbolic name reference parameter within an EcucModuleConfigurationValues. I.e., this element defines the configuration meta model of a symbolic name reference to be specified in the XML file.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucSymbolicNameReferenceDef : IEcucCommonAttributes
    {
        /// <summary>
        /// XSD DestinationRef element.
        /// </summary>
        EcucParamConfContainerDefObjectRef DestinationRef { get; }
    }
}
