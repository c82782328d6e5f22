namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    /// Class IEcucParamConfContainerDef_ParametersCollection contains a collection of group Parameters. The collection is generically typed so that the user can select individual select types, without using interface discrimination mechanism.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParamConfContainerDef_ParametersCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_Parameter>
    {
        /// <summary>
        /// Gets the item by short name.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        /// <returns></returns>
        IEcucParamConfContainerDef_Parameter this[string shortName] { get; set; }

        /// <summary>
        /// Gets a generically typed collection EcucAddInfoParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucAddInfoParamDef> EcucAddInfoParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucBooleanParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucBooleanParamDef> EcucBooleanParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucEnumerationParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucEnumerationParamDef> EcucEnumerationParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucFloatParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucFloatParamDef> EcucFloatParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucFunctionNameDef.
        /// </summary>
        IAutosarObjectCollection<EcucFunctionNameDef> EcucFunctionNameDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucIntegerParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucIntegerParamDef> EcucIntegerParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucLinkerSymbolDef.
        /// </summary>
        IAutosarObjectCollection<EcucLinkerSymbolDef> EcucLinkerSymbolDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucMultilineStringParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucMultilineStringParamDef> EcucMultilineStringParamDefs { get; }

        /// <summary>
        /// Gets a generically typed collection EcucStringParamDef.
        /// </summary>
        IAutosarObjectCollection<EcucStringParamDef> EcucStringParamDefs { get; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(IEcucParamConfContainerDef_Parameter item);

        /// <summary>
        /// Strongly typed CreateNew method.
        /// </summary>
        /// <typeparam name="TT"> generic type parameter.</typeparam>
        /// <param name="shortName"> created object's shortname.</param>
        TT AddNew<TT>(string shortName) where TT : IEcucParamConfContainerDef_Parameter, new();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, IEcucParamConfContainerDef_Parameter item);
    }
}
