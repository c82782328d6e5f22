namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EcucParameterValue.
    ///	<para />
    ///	 This meta-class represents the ability to be a parameter value within the configuration meta-model.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEcucParameterValue : IEcucIndexableValue
    {
        /// <summary>
        /// XSD DefinitionRef element.
        /// </summary>
        EcucParameterDefObjectRef DefinitionRef { get; }

        /// <summary>
        /// Gets the XSD Annotations element collection.
        /// </summary>
        IAnnotationCollection Annotations { get; }

        /// <summary>
        /// XSD IsAutoValue attribute.
        /// </summary>
        string IsAutoValue { get; set; }

        /// <summary>
        /// XSD VariationPoint element.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }
}
