/*
 * Declares a positional collection of TextTableValuePair items. AddNew takes no short name, which
 * fits items that are not identifiable, and Insert places an item at a given position.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITextTableValuePairCollection : IAutosarObjectCollection<TextTableValuePair>, IAutosarObjectBase, IEnumerable
    {
        #region Public Methods
        void Add(TextTableValuePair item);
        TextTableValuePair AddNew();
        void Insert(int index, TextTableValuePair item);
        #endregion

    }
}
