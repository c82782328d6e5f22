namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EndToEndProtectionISignalIPdu.
    ///	<para />
    ///	 Contains the IPdu or the IPdu group protected by E2E transformer and the offset at which the E2E header is inserted.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionISignalIPdu : IAutosarObject
    {
        /// <summary>
        /// XSD DataOffset element.
        /// </summary>
        string DataOffset { get; set; }

        /// <summary>
        /// XSD ISignalGroupRef element.
        /// </summary>
        ISignalGroupObjectRef ISignalGroupRef { get; }

        /// <summary>
        /// XSD ISignalIPduRef element.
        /// </summary>
        ISignalIPduObjectRef ISignalIPduRef { get; }

        /// <summary>
        /// XSD VariationPoint element.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EndToEndProtection_ISignalIPdu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionISignalIPduCollection : IAutosarObjectCollection<EndToEndProtectionISignalIPdu>
    {
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EndToEndProtectionISignalIPdu item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <returns>The new item.</returns>
        EndToEndProtectionISignalIPdu AddNew();

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EndToEndProtectionISignalIPdu item);
    }
}
