/*
 * Paragraph-level query element that pairs query properties with a result held as TopicContent.
 * Both are replaceable.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryP1 : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.MsrQueryProps MsrQueryProps
        {
            get;
            set;
        }

        /// <summary>
        /// The result type is TopicContent, not a dedicated result wrapper as in the chapter and
        /// topic variants.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.TopicContent MsrQueryResultP1
        {
            get;
            set;
        }
    }
}
