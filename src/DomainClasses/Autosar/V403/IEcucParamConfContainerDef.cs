namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucParamConfContainerDef.
    ///	<para />
    ///	 This is a specific container that contains an arbitrary number of parameters and/or references.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDef : IEcucContainerDef
    {
        /// <summary>
        /// XSD MultipleConfigurationContainer attribute.
        /// </summary>
        string MultipleConfigurationContainer { get; set; }

        /// <summary>
        /// Gets the XSD Parameters element collection.
        /// </summary>
        IEcucParamConfContainerDef_ParametersCollection Parameters { get; }

        /// <summary>
        /// Gets the XSD References element collection.
        /// </summary>
        IEcucParamConfContainerDef_ReferencesCollection References { get; }

        /// <summary>
        /// Gets the XSD SubContainers element collection.
        /// </summary>
        IEcucParamConfContainerDef_SubContainersCollection SubContainers { get; }
    }
}
