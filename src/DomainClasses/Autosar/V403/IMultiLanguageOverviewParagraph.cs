/*
 * Multilingual overview paragraph, held as a get-only collection of per-language paragraphs.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiLanguageOverviewParagraph : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ILOverviewParagraphCollection L2s
        {
            get;
        }
    }
}
