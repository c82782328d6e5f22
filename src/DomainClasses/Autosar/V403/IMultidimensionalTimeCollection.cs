/*
 * Ordered collection of MultidimensionalTime items. They have no name, so they are added through
 * Add, Insert or the argument-free AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultidimensionalTimeCollection : IAutosarObjectCollection<MultidimensionalTime>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.MultidimensionalTime item);
        /// <summary>
        /// Returns the new entry for the caller to fill in its code and factor.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MultidimensionalTime AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.MultidimensionalTime item);
    }
}
