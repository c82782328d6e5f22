namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucInstanceReferenceValue.
    ///	<para />
    ///	 This defines an instance reference configuration value.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucInstanceReferenceValue : IEcucAbstractReferenceValue, IEcucIndexableValue
    {
        /// <summary>
        /// XSD ValueIref element.
        /// </summary>
        AnyInstanceRef ValueIref { get; set; }
    }
}
