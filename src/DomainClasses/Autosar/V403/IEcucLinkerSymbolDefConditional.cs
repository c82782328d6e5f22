namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucLinkerSymbolDef_Conditional.
    ///	<para />
    ///	 A conditional version of the EcucLinkerSymbolDef content, which is introduced in order to support conditional attributes of EcucLinkerSymbolDef.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucLinkerSymbolDefConditional : IEcucAbstractStringParamDefContent
    {
        /// <summary>
        /// XSD VariationPoint property.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EcucLinkerSymbolDef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucLinkerSymbolDefConditionalCollection : IAutosarObjectCollection<EcucLinkerSymbolDefConditional>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucLinkerSymbolDefConditional item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucLinkerSymbolDefConditional AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucLinkerSymbolDefConditional item);
    }
}
