namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucFunctionNameDef_Conditional.
    ///	<para />
    ///	 A conditional version of the EcucFunctionNameDef content, which is introduced in order to support conditional attributes of EcucFunctionNameDef.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucFunctionNameDefConditional : IEcucAbstractStringParamDefContent
    {
        /// <summary>
        /// XSD VariationPoint property.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EcucFunctionNameDef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucFunctionNameDefConditionalCollection : IAutosarObjectCollection<EcucFunctionNameDefConditional>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucFunctionNameDefConditional item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucFunctionNameDefConditional AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucFunctionNameDefConditional item);
    }
}
