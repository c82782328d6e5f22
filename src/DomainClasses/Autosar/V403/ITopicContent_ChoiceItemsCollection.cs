/*
 * Declares a mixed content list whose items share ITopicContent_ChoiceItem. It exposes eleven
 * get-only typed collections, from MultiLanguageParagraph to Table, and generic Add, AddNew and
 * Insert on the main sequence. There is no short-name indexer, so items are reached by position or
 * by enumeration.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITopicContent_ChoiceItemsCollection : IAutosarObjectCollection<ITopicContent_ChoiceItem>, IAutosarObjectBase, IEnumerable
    {
        #region Public Properties
        /// <summary>
        /// Unlike the two other topic choice collections, this one has no MsrQueryP1s view.
        /// </summary>
        IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
        {
            get;
        }

        IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
        {
            get;
        }

        IAutosarObjectCollection<List> Lists
        {
            get;
        }

        IAutosarObjectCollection<DefList> DefLists
        {
            get;
        }

        IAutosarObjectCollection<LabeledList> LabeledLists
        {
            get;
        }

        IAutosarObjectCollection<MlFormula> MlFormulas
        {
            get;
        }

        IAutosarObjectCollection<MlFigure> MlFigures
        {
            get;
        }

        IAutosarObjectCollection<Note> Notes
        {
            get;
        }

        IAutosarObjectCollection<TraceableText> TraceableTexts
        {
            get;
        }

        IAutosarObjectCollection<StructuredReq> StructuredReqs
        {
            get;
        }

        IAutosarObjectCollection<Table> Tables
        {
            get;
        }

        
        #endregion

        #region Public Methods
        void Add(ITopicContent_ChoiceItem item);
        /// <summary>
        /// This AddNew takes no short name. TT must implement ITopicContent_ChoiceItem and have a
        /// public parameterless constructor, which is checked at compile time.
        /// </summary>
        TT AddNew<TT>() where TT : ITopicContent_ChoiceItem, new();
        void Insert(int index, ITopicContent_ChoiceItem item);
        #endregion

    }
}
