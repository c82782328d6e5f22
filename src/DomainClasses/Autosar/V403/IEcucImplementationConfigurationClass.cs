namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucImplementationConfigurationClass.
    ///	<para />
    ///	 The attributes defined here allow to provide information which configuration class is supported by an implemented module. This includes information about the supported configuration variants and furthermore information about the configuration classes.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucImplementationConfigurationClass : IAutosarObject
    {
        /// <summary>
        /// XSD ConfigClass attribute.
        /// </summary>
        EcucConfigurationClassEnum ConfigClass { get; set; }

        /// <summary>
        /// Optional attribute ConfigClass indicator.
        /// </summary>
        bool HasConfigClass { get; set; }

        /// <summary>
        /// XSD ConfigVariant attribute.
        /// </summary>
        EcucConfigurationVariantEnum ConfigVariant { get; set; }

        /// <summary>
        /// Optional attribute ConfigVariant indicator.
        /// </summary>
        bool HasConfigVariant { get; set; }
    }

    /// <summary>
    ///	All elements EcucImplementationConfigurationClass.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucImplementationConfigurationClassCollection : IAutosarObjectCollection<EcucImplementationConfigurationClass>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucImplementationConfigurationClass item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucImplementationConfigurationClass AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucImplementationConfigurationClass item);
    }
}
