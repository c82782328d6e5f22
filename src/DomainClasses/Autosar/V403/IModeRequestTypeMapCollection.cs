/*
 * Ordered collection of ModeRequestTypeMap items. There is no key, so maps are added with Add,
 * Insert or the argument-free AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeRequestTypeMapCollection : IAutosarObjectCollection<ModeRequestTypeMap>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModeRequestTypeMap item);
        /// <summary>
        /// Returns the empty map so both of its references can be set afterwards.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeRequestTypeMap AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeRequestTypeMap item);
    }
}
