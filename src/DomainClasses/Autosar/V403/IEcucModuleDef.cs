namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucModuleDef.
    ///	<para />
    ///	 This element represents the definition of an AUTOSAR module or a service component. Its instantiation defines the configuration meta model for an an AUTOSAR module or a service component.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleDef : IPackageableElement, IAtpBlueprint
    {
        /// <summary>
        /// XSD ApiServicePrefix element.
        /// </summary>
        string ApiServicePrefix { get; set; }

        /// <summary>
        /// XSD RefinedModuleDefRef element.
        /// </summary>
        EcucModuleDefObjectRef RefinedModuleDefRef { get; }

        /// <summary>
        /// XSD SupportedConfigVariants element.
        /// </summary>
        IList<EcucConfigurationVariantEnum> SupportedConfigVariants { get; }

        /// <summary>
        /// XSD Containers element.
        /// </summary>
        IEcucModuleDef_ContainersCollection Containers { get; }
    }
}
