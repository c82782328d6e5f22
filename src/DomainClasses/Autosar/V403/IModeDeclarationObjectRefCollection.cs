/*
 * Ordered collection of references to mode declarations. It has no name key, so items are
 * appended, inserted at an index, or created empty through AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDeclarationObjectRefCollection : IAutosarObjectCollection<ModeDeclarationObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef item);
        /// <summary>
        /// Returns the newly created reference so the caller can fill in its target.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef item);
    }
}
