namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucMultilineStringParamDef_Conditional.
    ///	<para />
    ///	 A conditional version of the EcucMultilineStringParamDef content, which is introduced in order to support conditional attributes of EcucMultilineStringParamDef.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucMultilineStringParamDefConditional : IEcucAbstractStringParamDefContent
    {
        /// <summary>
        /// XSD VariationPoint property.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EcucMultilineStringParamDef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucMultilineStringParamDefConditionalCollection : IAutosarObjectCollection<EcucMultilineStringParamDefConditional>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucMultilineStringParamDefConditional item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucMultilineStringParamDefConditional AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucMultilineStringParamDefConditional item);
    }
}
