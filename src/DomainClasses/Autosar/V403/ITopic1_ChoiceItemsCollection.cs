/*
 * Declares the mixed content list of a Topic1, whose items share the ITopic1_ChoiceItem interface.
 * It exposes twelve get-only typed collections, from MsrQueryP1 to Table, and generic Add, AddNew
 * and Insert on the main sequence. There is no short-name indexer, so items are reached by
 * position or by enumeration.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITopic1_ChoiceItemsCollection : IAutosarObjectCollection<ITopic1_ChoiceItem>, IAutosarObjectBase, IEnumerable
    {
        #region Public Properties
        /// <summary>
        /// The same twelve kinds, in the same order, appear in
        /// ITopicContentOrMsrQuery_ChoiceItemsCollection.
        /// </summary>
        IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s
        {
            get;
        }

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
        void Add(ITopic1_ChoiceItem item);
        /// <summary>
        /// This AddNew takes no short name, unlike the timing collections. TT must implement
        /// ITopic1_ChoiceItem and have a public parameterless constructor, which is checked at
        /// compile time.
        /// </summary>
        TT AddNew<TT>() where TT : ITopic1_ChoiceItem, new();
        void Insert(int index, ITopic1_ChoiceItem item);
        #endregion

    }
}
