namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucInstanceReferenceDef.
    ///	<para />
    ///	 This specifies the definition of an instance reference parameter within an EcucModuleConfigurationValues. I.e., this element defines the configuration meta model of an instance reference to be specified in the XML file. In addition to other specifications this includes the specification concerning instance references which paths have to be utilized.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucInstanceReferenceDef : IEcucCommonAttributes, IEcucDefinitionElement
    {
        /// <summary>
        /// XSD DestinationContext element.
        /// </summary>
        string DestinationContext { get; set; }

        /// <summary>
        /// XSD DestinationType element.
        /// </summary>
        string DestinationType { get; set; }
    }
}
