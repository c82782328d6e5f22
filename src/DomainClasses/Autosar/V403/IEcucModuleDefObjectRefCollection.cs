namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	All elements EcucModuleDefObjectRef.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucModuleDefObjectRefCollection : IAutosarObjectCollection<EcucModuleDefObjectRef>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucModuleDefObjectRef item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucModuleDefObjectRef AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucModuleDefObjectRef item);
    }
}
