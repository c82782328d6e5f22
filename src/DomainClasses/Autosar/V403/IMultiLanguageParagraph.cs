/*
 * Multilingual paragraph with per-language entries, a help entry string and a replaceable
 * VariationPoint, and it can be paginated and selected per document view.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiLanguageParagraph : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string HelpEntry
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: language variants are added through the returned collection.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ILParagraphCollection L1s
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
