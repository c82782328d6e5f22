/*
 * Ordered collection of ModeInBswModuleDescriptionInstanceRef items. It has no name key, so items
 * are reached by position or enumeration as exposed by the base collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeInBswModuleDescriptionInstanceRefCollection : IAutosarObjectCollection<ModeInBswModuleDescriptionInstanceRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModeInBswModuleDescriptionInstanceRef item);
        /// <summary>
        /// Returns the empty instance reference so the caller can then set its context and target
        /// references.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeInBswModuleDescriptionInstanceRef AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeInBswModuleDescriptionInstanceRef item);
    }
}
