/*
 * Declares a positional collection of TextTableMapping items with Add, AddNew and Insert. It has
 * no short-name indexer, so items are reached by position or by enumeration.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITextTableMappingCollection : IAutosarObjectCollection<TextTableMapping>, IAutosarObjectBase, IEnumerable
    {
        #region Public Methods
        void Add(TextTableMapping item);
        TextTableMapping AddNew();
        void Insert(int index, TextTableMapping item);
        #endregion

    }
}
