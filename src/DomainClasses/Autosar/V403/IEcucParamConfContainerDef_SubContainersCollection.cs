namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    /// Class IEcucParamConfContainerDef_SubContainersCollection contains a collection of group SubContainers. The collection is generically typed so that the user can select individual select types, without using interface discrimination mechanism.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDef_SubContainersCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_SubContainer>
    {
        /// <summary>
        /// Gets the item by short name.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        /// <returns></returns>
        IEcucParamConfContainerDef_SubContainer this[string shortName] { get; set; }

        /// <summary>
        /// Gets a generically typed collection EcucChoiceContainerDef.
        /// </summary>
        IAutosarObjectCollection<EcucChoiceContainerDef> EcucChoiceContainerDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucParamConfContainerDef.
        /// </summary>
        IAutosarObjectCollection<EcucParamConfContainerDef> EcucParamConfContainerDefs { get; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(IEcucParamConfContainerDef_SubContainer item);

        /// <summary>
        /// Strongly typed CreateNew method.
        /// </summary>
        /// <typeparam name="TT"> generic type parameter.</typeparam>
        /// <param name="shortName"> created object's shortname.</param>
        TT AddNew<TT>(string shortName) where TT : IEcucParamConfContainerDef_SubContainer, new();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, IEcucParamConfContainerDef_SubContainer item);
    }
}
