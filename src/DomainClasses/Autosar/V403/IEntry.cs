namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element Entry.
    ///	<para />
    ///	 A single table cell
    ///	<para />
    ///	 Tags: atp.Status=candidate xml.typeName=Common.EntryType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEntry : IAutosarObject
    {
        /// <summary>
        /// XSD Align attribute.
        /// </summary>
        AlignEnum Align { get; set; }

        /// <summary>
        /// Optional attribute Align indicator.
        /// </summary>
        bool HasAlign { get; set; }

        /// <summary>
        /// XSD Colname attribute.
        /// </summary>
        string Colname { get; set; }

        /// <summary>
        /// XSD Colsep attribute.
        /// </summary>
        string Colsep { get; set; }

        /// <summary>
        /// XSD Morerows attribute.
        /// </summary>
        string Morerows { get; set; }

        /// <summary>
        /// XSD Nameend attribute.
        /// </summary>
        string Nameend { get; set; }

        /// <summary>
        /// XSD Namest attribute.
        /// </summary>
        string Namest { get; set; }

        /// <summary>
        /// XSD Rotate attribute.
        /// </summary>
        string Rotate { get; set; }

        /// <summary>
        /// XSD Rowsep attribute.
        /// </summary>
        string Rowsep { get; set; }

        /// <summary>
        /// XSD Spanname attribute.
        /// </summary>
        string Spanname { get; set; }

        /// <summary>
        /// XSD Valign attribute.
        /// </summary>
        ValignEnum Valign { get; set; }

        /// <summary>
        /// Optional attribute Valign indicator.
        /// </summary>
        bool HasValign { get; set; }
    }
}
