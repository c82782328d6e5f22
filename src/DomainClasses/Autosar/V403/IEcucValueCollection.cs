namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucValueCollection.
    ///	<para />
    ///	 This is the configuration parameters container representation for a given piece of software, system or Electronic Control Unit. Any EcucidentifiableObject referenced is mandatory to be represented within the given extract. Correct Extraction of module configuration values is ensured by the containment graph referenced by the container relationships originating from EcuExtract.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucValueCollection : IPackageableElement
    {
        /// <summary>
        /// XSD EcuExtractRef element.
        /// </summary>
        SystemObjectRef EcuExtractRef { get; }

        /// <summary>
        /// Gets the XSD EcucValues element collection.
        /// </summary>
        IEcucModuleConfigurationValuesRefConditionalCollection EcucValues { get; }
    }
}
