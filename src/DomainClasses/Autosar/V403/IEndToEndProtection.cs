namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EndToEndProtection.
    ///	<para />
    ///	 Describes the software and hardware requirements of the E2E transformer applied to 'ISignals and 'ISignalIPdus'. For 'ISignal' requirements in 'EndToEndProtection.dataIds' and EndToEndProtection.dataLength dataIds[i]=signalProperties[i].dataId where i=0,1,2,3; For 'ISignalIPdu' requirements in EndToEndProtection.signalDataIds dataIds[i]=ipduProperties[i].dataId where i=0,1,2,3 For 'PduTriggering' requirements in EndToEndProtection.signalDataIds dataIds[i]=pduTriggeringProperties[i].dataId where i=0,1,2,3
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtection : IIdentifiable
    {
        /// <summary>
        /// XSD EndToEndProfile element.
        /// </summary>
        EndToEndDescription EndToEndProfile { get; set; }

        /// <summary>
        /// Gets the XSD EndToEndProtectionISignalIPdus element collection.
        /// </summary>
        IEndToEndProtectionISignalIPduCollection EndToEndProtectionISignalIPdus { get; }

        /// <summary>
        /// Gets the XSD EndToEndProtectionVariablePrototypes element collection.
        /// </summary>
        IEndToEndProtectionVariablePrototypeCollection EndToEndProtectionVariablePrototypes { get; }

        /// <summary>
        /// XSD VariationPoint element.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

    /// <summary>
    ///	All elements EndToEndProtection.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionCollection : IAutosarObjectCollection<EndToEndProtection>
    {
        /// <summary>
        /// Gets or sets the <see cref="IEndToEndProtection"/> with the specified short name.
        /// </summary>
        /// <value>
        /// The <see cref="IEndToEndProtection"/>.
        /// </value>
        EndToEndProtection this[string shortName] { get; set; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EndToEndProtection item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <param name="shortName"> created object's shortname.</param>
        /// <returns>The new item.</returns>
        EndToEndProtection AddNew(string shortName);

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EndToEndProtection item);
    }
}
