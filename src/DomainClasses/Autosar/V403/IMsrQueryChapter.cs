/*
 * Paginateable, view-selectable chapter that combines query properties with a result chapter. Both
 * parts are settable objects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryChapter : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.MsrQueryProps MsrQueryProps
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the chapters the query produced, held apart from the query's own properties above.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MsrQueryResultChapter MsrQueryResultChapter
        {
            get;
            set;
        }
    }
}
