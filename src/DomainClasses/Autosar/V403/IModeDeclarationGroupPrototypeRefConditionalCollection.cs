/*
 * Ordered collection of ModeDeclarationGroupPrototypeRefConditional items. No indexer by short
 * name is declared, because the item interface does not extend IReferrable.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDeclarationGroupPrototypeRefConditionalCollection : IAutosarObjectCollection<ModeDeclarationGroupPrototypeRefConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional item);
        /// <summary>
        /// Takes no short name because the items carry none; the item is created and handed back so
        /// the caller can fill in its VariationPoint.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional item);
    }
}
