/*
 * Result of a topic query, holding a get-only collection of Topic1 items.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryResultTopic1 : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ITopic1Collection Topic1s
        {
            get;
        }
    }
}
