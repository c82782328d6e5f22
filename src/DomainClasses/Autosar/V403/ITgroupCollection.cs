/*
 * Declares a positional collection of Tgroup items with Add, AddNew and Insert, and no short-name
 * lookup.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITgroupCollection : IAutosarObjectCollection<Tgroup>, IAutosarObjectBase, IEnumerable
    {
        #region Public Methods
        void Add(Tgroup item);
        Tgroup AddNew();
        void Insert(int index, Tgroup item);
        #endregion

    }
}
