/*
 * Defines a mixed collection of module entities. It offers typed views for called, interrupt and
 * schedulable entities, plus name lookup, Add, Insert and generic creation over the common entity
 * interface.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalBehavior_EntitysCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalBehavior_Entity>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswCalledEntity> BswCalledEntitys { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswInterruptEntity> BswInterruptEntitys { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswSchedulableEntity> BswSchedulableEntitys { get; }
        IBswInternalBehavior_Entity this[string shortName] { get; set; }
        void Add(IBswInternalBehavior_Entity item);
        /// <summary>
        /// TT must implement IBswInternalBehavior_Entity and have a public parameterless
        /// constructor. The caller chooses the concrete kind, and the returned TT needs no cast.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : IBswInternalBehavior_Entity, new ();
        void Insert(int index, IBswInternalBehavior_Entity item);
    }
}
