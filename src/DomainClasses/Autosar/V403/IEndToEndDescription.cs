namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EndToEndDescription.
    ///	<para />
    ///	 Indicates the E2E transformer used for E2E protection. Together with some additional information, it has to provide enough information to uniquely identify the E2E transformer with its options.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndDescription : IAutosarObject
    {
        /// <summary>
        /// XSD Category element.
        /// </summary>
        string Category { get; set; }

        /// <summary>
        /// Gets the XSD DataIds element collection.
        /// </summary>
        IList<string> DataIds { get; }

        /// <summary>
        /// XSD DataIdMode element.
        /// </summary>
        string DataIdMode { get; set; }

        /// <summary>
        /// XSD DataLength element.
        /// </summary>
        string DataLength { get; set; }

        /// <summary>
        /// XSD MaxDeltaCounterInit element.
        /// </summary>
        string MaxDeltaCounterInit { get; set; }

        /// <summary>
        /// XSD CrcOffset element.
        /// </summary>
        string CrcOffset { get; set; }

        /// <summary>
        /// XSD CounterOffset element.
        /// </summary>
        string CounterOffset { get; set; }
    }
}
