/*
 * Declares the positional collection of event-chain references that SegmentRefs uses. AddNew
 * creates a reference without a short name, and Insert places one at a chosen position.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingDescriptionEventChainObjectRefCollection : IAutosarObjectCollection<TimingDescriptionEventChainObjectRef>, IAutosarObjectBase, IEnumerable
    {
        #region Public Methods
        void Add(TimingDescriptionEventChainObjectRef item);
        TimingDescriptionEventChainObjectRef AddNew();
        void Insert(int index, TimingDescriptionEventChainObjectRef item);
        #endregion

    }
}
