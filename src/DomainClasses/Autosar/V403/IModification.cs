/*
 * One modification entry, made up of a Change paragraph and a Reason paragraph, each multilingual
 * and replaceable.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModification : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Both paragraphs are whole objects that can be swapped through their setters.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph Change
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph Reason
        {
            get;
            set;
        }
    }
}
