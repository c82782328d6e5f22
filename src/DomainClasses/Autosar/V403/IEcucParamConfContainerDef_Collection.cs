namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	All elements EcucParamConfContainerDef.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDefCollection : IAutosarObjectCollection<EcucParamConfContainerDef>
    {
        /// <summary>
        /// Gets or sets the <see cref="IEcucParamConfContainerDef"/> with the specified short name.
        /// </summary>
        /// <value>
        /// The <see cref="IEcucParamConfContainerDef"/>.
        /// </value>
        EcucParamConfContainerDef this[string shortName] { get; set; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucParamConfContainerDef item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <param name="shortName"> created object's shortname.</param>
        /// <returns>The new item.</returns>
        EcucParamConfContainerDef AddNew(string shortName);

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucParamConfContainerDef item);
    }

    /// <summary>
    ///	All links of element EcucParamConfContainerDef.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDefObjectRefCollection : IAutosarObjectCollection<EcucParamConfContainerDefObjectRef>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucParamConfContainerDefObjectRef item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucParamConfContainerDefObjectRef AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucParamConfContainerDefObjectRef item);
    }
}
