/*
 * Result of a chapter query, holding a get-only collection of chapters.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryResultChapter : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.IChapterCollection Chapters
        {
            get;
        }
    }
}
