namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EndToEndProtectionSet.
    ///	<para />
    ///	 End-to-end (E2E) protections in the communication matrix are defined in the endToEndProtections contained in this meta-class.
    ///	<para />
    ///	 Tags: atp.Status=draft atp.recommendedPackage=EndToEndProtectionSets
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEndToEndProtectionSet : IPackageableElement
    {
        /// <summary>
        /// XSD EndToEndProtections element.
        /// </summary>
        IEndToEndProtectionCollection EndToEndProtections { get; }
    }
}
