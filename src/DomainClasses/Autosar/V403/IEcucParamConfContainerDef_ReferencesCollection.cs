namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    /// Class IEcucParamConfContainerDef_ReferencesCollection contains a collection of group References. The collection is generically typed so that the user can select individual select types, without using interface discrimination mechanism.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDef_ReferencesCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_Reference>
    {
        /// <summary>
        /// Gets the item by short name.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        /// <returns></returns>
        IEcucParamConfContainerDef_Reference this[string shortName] { get; set; }

        /// <summary>
        /// Gets a generically typed collection EcucChoiceReferenceDef.
        /// </summary>
        IAutosarObjectCollection<EcucChoiceReferenceDef> EcucChoiceReferenceDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucForeignReferenceDef.
        /// </summary>
        IAutosarObjectCollection<EcucForeignReferenceDef> EcucForeignReferenceDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucInstanceReferenceDef.
        /// </summary>
        IAutosarObjectCollection<EcucInstanceReferenceDef> EcucInstanceReferenceDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucReferenceDef.
        /// </summary>
        IAutosarObjectCollection<EcucReferenceDef> EcucReferenceDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucSymbolicNameReferenceDef.
        /// </summary>
        IAutosarObjectCollection<EcucSymbolicNameReferenceDef> EcucSymbolicNameReferenceDefs { get; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(IEcucParamConfContainerDef_Reference item);

        /// <summary>
        /// Strongly typed CreateNew method.
        /// </summary>
        /// <typeparam name="TT"> generic type parameter.</typeparam>
        /// <param name="shortName"> created object's shortname.</param>
        TT AddNew<TT>(string shortName) where TT : IEcucParamConfContainerDef_Reference, new();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, IEcucParamConfContainerDef_Reference item);
    }
}
