namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	All elements EcucModuleConfigurationValuesRef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleConfigurationValuesRefConditional : IAutosarObject
    {
        /// <summary>
        /// XSD EcucModuleConfigurationValuesRef element.
        /// </summary>
        EcucModuleConfigurationValuesObjectRef EcucModuleConfigurationValuesRef { get; }

        /// <summary>
        /// XSD VariationPoint element.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All conditional elements EcucModuleConfigurationValuesRef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleConfigurationValuesRefConditionalCollection : IAutosarObjectCollection<EcucModuleConfigurationValuesRefConditional>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucModuleConfigurationValuesRefConditional item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucModuleConfigurationValuesRefConditional AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucModuleConfigurationValuesRefConditional item);
    }
}
