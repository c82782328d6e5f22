/*
 * Ordered collection of ModeDrivenTransmissionModeCondition items. They are unnamed, so there is
 * no short-name indexer and AddNew takes no arguments.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDrivenTransmissionModeConditionCollection : IAutosarObjectCollection<ModeDrivenTransmissionModeCondition>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModeDrivenTransmissionModeCondition item);
        /// <summary>
        /// Creates an empty condition and returns it; its mode references are then added through
        /// ModeDeclarationRefs.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDrivenTransmissionModeCondition AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeDrivenTransmissionModeCondition item);
    }
}
