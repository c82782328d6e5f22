namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EmphasisText.
    ///	<para />
    ///	 Emphasizes a text section. Emphasis can be rendered through different appearance (e.g. font size, color) and through changes in the spacing (e.g. superscript, subscript)
    ///	<para />
    ///	 Tags: atp.Status=candidate
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEmphasisText : IAutosarObject
    {
        /// <summary>
        /// XSD Color attribute.
        /// </summary>
        string Color { get; set; }

        /// <summary>
        /// XSD Font attribute.
        /// </summary>
        EEnumFont Font { get; set; }

        /// <summary>
        /// Optional attribute Font indicator.
        /// </summary>
        bool HasFont { get; set; }

        /// <summary>
        /// XSD Type attribute.
        /// </summary>
        EEnum Type { get; set; }

        /// <summary>
        /// Optional attribute Type indicator.
        /// </summary>
        bool HasType { get; set; }
    }
}
