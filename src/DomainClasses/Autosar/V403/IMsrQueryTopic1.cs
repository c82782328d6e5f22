/*
 * Topic-level query element that pairs settable query properties with a settable
 * MsrQueryResultTopic1 result, and is paginateable and view-selectable.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryTopic1 : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.MsrQueryProps MsrQueryProps
        {
            get;
            set;
        }

        /// <summary>
        /// The result wraps a Topic1 collection, as shown in IMsrQueryResultTopic1.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MsrQueryResultTopic1 MsrQueryResultTopic1
        {
            get;
            set;
        }
    }
}
