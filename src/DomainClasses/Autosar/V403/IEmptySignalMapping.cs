namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EmptySignalMapping.
    ///	<para />
    ///	 An empty signal mapping indicates that no secure on-board communication is used for the 'System Signals' and its receivers.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEmptySignalMapping : IAutosarObject
    {
        /// <summary>
        /// XSD SystemSignalRef element.
        /// </summary>
        SystemSignalObjectRef SystemSignalRef { get; }
    }
}
