namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucReferenceValue.
    ///	<para />
    ///	 This defines a reference configuration value.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucReferenceValue : IEcucAbstractReferenceValue, IEcucIndexableValue
    {
        /// <summary>
        /// XSD ValueRef element.
        /// </summary>
        IdentifiableObjectRef ValueRef { get; }
    }
}
