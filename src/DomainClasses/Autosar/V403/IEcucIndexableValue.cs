namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucIndexableValue.
    ///	<para />
    ///	 This meta-class represents the ability to establish an index value for an atpVariation context.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucIndexableValue : IAutosarObject
    {
        /// <summary>
        /// XSD Index attribute.
        /// </summary>
        string Index { get; set; }
    }
}
