/*
 * Query argument that holds a single string value, Si.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryArg : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string Si
        {
            get;
            set;
        }
    }
}
