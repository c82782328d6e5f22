namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EndToEndProtectionVariablePrototype.
    ///	<para />
    ///	 Describes one instantiation of a E2E transformer protecting VariablePrototypes.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionVariablePrototype : IAutosarObject
    {
        /// <summary>
        /// Gets the XSD ReceiverIrefs element collection.
        /// </summary>
        IVariableDataPrototypeInSystemInstanceRefCollection ReceiverIrefs { get; }

        /// <summary>
        /// XSD SenderIref element.
        /// </summary>
        VariableDataPrototypeInSystemInstanceRef SenderIref { get; set; }

        /// <summary>
        /// XSD ShortLabel element.
        /// </summary>
        string ShortLabel { get; set; }

        /// <summary>
        /// XSD VariationPoint element.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EndToEndProtection_VariablePrototype.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionVariablePrototypeCollection : IAutosarObjectCollection<EndToEndProtectionVariablePrototype>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EndToEndProtectionVariablePrototype item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EndToEndProtectionVariablePrototype AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EndToEndProtectionVariablePrototype item);
    }
}
