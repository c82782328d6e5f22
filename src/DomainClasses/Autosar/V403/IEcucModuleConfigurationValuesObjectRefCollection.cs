namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	All elements EcucModuleConfigurationValuesObjectRef.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleConfigurationValuesObjectRefCollection : IAutosarObjectCollection<EcucModuleConfigurationValuesObjectRef>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucModuleConfigurationValuesObjectRef item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucModuleConfigurationValuesObjectRef AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucModuleConfigurationValuesObjectRef item);
    }
}
