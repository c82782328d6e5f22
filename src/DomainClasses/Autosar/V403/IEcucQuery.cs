namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucQuery.
    ///	<para />
    ///	 This is a specific query meta class needed for querying.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucQuery : IIdentifiable
    {
        /// <summary>
        /// XSD EcucQueryExpression element.
        /// </summary>
        EcucQueryExpression EcucQueryExpression { get; set; }
    }

    /// <summary>
    ///	All elements EcucQuery.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucQueryCollection : IAutosarObjectCollection<EcucQuery>
    {
        /// <summary>
        /// Gets or sets the <see cref="IEcucQuery"/> with the specified short name.
        /// </summary>
        /// <value>
        /// The <see cref="IEcucQuery"/>.
        /// </value>
        EcucQuery this[string shortName] { get; set; }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(EcucQuery item);

        /// <summary>
        /// Creates and adds a new item.
        /// </summary>
        /// <param name="shortName"> created object's shortname.</param>
        /// <returns>The new item.</returns>
        EcucQuery AddNew(string shortName);

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, EcucQuery item);
    }
}
