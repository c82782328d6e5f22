/*
 * Declares a collection whose items share ITopicOrMsrQuery_ChoiceItem. It has get-only typed views
 * for Topic1 and MsrQueryTopic1 items, and generic Add, AddNew and Insert on the main sequence.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITopicOrMsrQuery_ChoiceItemsCollection : IAutosarObjectCollection<ITopicOrMsrQuery_ChoiceItem>, IAutosarObjectBase, IEnumerable
    {
        #region Public Properties
        IAutosarObjectCollection<Topic1> Topic1s
        {
            get;
        }

        IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s
        {
            get;
        }

        
        #endregion

        #region Public Methods
        void Add(ITopicOrMsrQuery_ChoiceItem item);
        /// <summary>
        /// This AddNew takes no short name, even though Topic1Collection names each new topic.
        /// </summary>
        TT AddNew<TT>() where TT : ITopicOrMsrQuery_ChoiceItem, new();
        void Insert(int index, ITopicOrMsrQuery_ChoiceItem item);
        #endregion

    }
}
