/*
 * Ordered collection of MsrQueryArg items. Items are unnamed, so they are added by Add, Insert at
 * an index, or the argument-free AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMsrQueryArgCollection : IAutosarObjectCollection<MsrQueryArg>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.MsrQueryArg item);
        /// <summary>
        /// Returns the new argument so its Si can be set.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MsrQueryArg AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.MsrQueryArg item);
    }
}
