namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucReferenceDef.
    ///	<para />
    ///	 This specifies the definition of a reference parameter within an EcucModuleConfigurationValues. I.e., this element defines the configuration meta model of a reference to be specified in the XML file.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucReferenceDef : IEcucCommonAttributes
    {
        /// <summary>
        /// XSD DestinationRef element.
        /// </summary>
        EcucParamConfContainerDefObjectRef DestinationRef { get; }
    }
}
