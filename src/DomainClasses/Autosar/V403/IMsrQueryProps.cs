/*
 * Query name, a get-only collection of arguments, and a free-text comment.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryProps : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string MsrQueryName
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: arguments are managed through the returned collection, for example with its
        /// AddNew.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.IMsrQueryArgCollection MsrQueryArgs
        {
            get;
        }

        string Comment
        {
            get;
            set;
        }
    }
}
