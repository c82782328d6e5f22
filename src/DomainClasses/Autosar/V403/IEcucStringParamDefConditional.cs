namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucStringParamDef_Conditional.
    ///	<para />
    ///	 A conditional version of the EcucStringParamDef content, which is introduced in order to support conditional attributes of EcucStringParamDef.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucStringParamDefConditional : IEcucAbstractStringParamDefContent
    {
        /// <summary>
        /// XSD VariationPoint property.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EcucStringParamDef_Conditional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucStringParamDefConditionalCollection : IAutosarObjectCollection<EcucStringParamDefConditional>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucStringParamDefConditional item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EcucStringParamDefConditional AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucStringParamDefConditional item);
    }
}
