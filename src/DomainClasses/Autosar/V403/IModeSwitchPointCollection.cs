/*
 * Ordered collection of ModeSwitchPoint items keyed by short name. Items are appended with Add,
 * positioned with Insert, or created under a given name with AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchPointCollection : IAutosarObjectCollection<ModeSwitchPoint>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        torneTec.DomainClasses.Autosar.V403.ModeSwitchPoint this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.ModeSwitchPoint item);
        /// <summary>
        /// The short name passed here becomes the key used by the string indexer above.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeSwitchPoint AddNew(string shortName);
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeSwitchPoint item);
    }
}
