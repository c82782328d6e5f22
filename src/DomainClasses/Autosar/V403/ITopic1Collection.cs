/*
 * Declares a positional collection of Topic1 items that can be reached by short name. Unlike the
 * choice-item collections, its AddNew is not generic and takes the short name to give the new
 * topic.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITopic1Collection : IAutosarObjectCollection<Topic1>, IAutosarObjectBase, IEnumerable
    {
        #region Public Methods
        Topic1 this[string shortName]
        {
            get;
            set;
        }
        void Add(Topic1 item);
        Topic1 AddNew(string shortName);
        void Insert(int index, Topic1 item);
        #endregion

    }
}
