namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucModuleConfigurationValues.
    ///	<para />
    ///	 This top-level element represents an autosar module or one ore even many service components. Its instantiation encapsulates the configuration values for one AUTOSAR (software/bsw) module or software composition.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleConfigurationValues : IPackageableElement
    {
        /// <summary>
        /// XSD DefinitionRef element.
        /// </summary>
        EcucModuleDefObjectRef DefinitionRef { get; }

        /// <summary>
        /// XSD EcucDefEdition element.
        /// </summary>
        string EcucDefEdition { get; set; }

        /// <summary>
        /// XSD ImplementationConfigVariant element.
        /// </summary>
        EcucConfigurationVariantEnum ImplementationConfigVariant { get; set; }

        /// <summary>
        /// Optional element ImplementationConfigVariant indicator.
        /// </summary>
        bool HasImplementationConfigVariant { get; set; }

        /// <summary>
        /// XSD ModuleDescriptionRef element.
        /// </summary>
        BswImplementationObjectRef ModuleDescriptionRef { get; }

        /// <summary>
        /// XSD Containers element.
        /// </summary>
        IEcucContainerValueCollection Containers { get; }
    }
}
