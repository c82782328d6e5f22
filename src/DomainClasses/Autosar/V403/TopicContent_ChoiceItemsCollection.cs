/*
 * Holds, in one ordered list, the items that TopicContent keeps as its ChoiceItems, each
 * implementing ITopicContent_ChoiceItem. Eleven properties give per-type views matching the eleven
 * child element kinds that TopicContent reads and writes. Each view is an
 * AutosarObjectChoiceSubcollection built over this collection when first read and cached
 * afterwards. Add, AddNew and Insert place an item in the base list and then set its ParentElement
 * to this collection.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// TopicContent_ChoiceItemsCollection.
	/// </summary>
	
	public class TopicContent_ChoiceItemsCollection : AutosarObjectCollection< ITopicContent_ChoiceItem >, ITopicContent_ChoiceItemsCollection, IAutosarObjectCollection< ITopicContent_ChoiceItem >, IAutosarObjectBase, IEnumerable
    {
        #region Fields
        /// <summary>
        /// Lazily created views, one per item type; each stays null until its property is read.
        /// </summary>
        private IAutosarObjectCollection< MultiLanguageParagraph > _multiLanguageParagraphs;
        private IAutosarObjectCollection< MultiLanguageVerbatim > _multiLanguageVerbatims;
        private IAutosarObjectCollection< List > _lists;
        private IAutosarObjectCollection< DefList > _defLists;
        private IAutosarObjectCollection< LabeledList > _labeledLists;
        private IAutosarObjectCollection< MlFormula > _mlFormulas;
        private IAutosarObjectCollection< MlFigure > _mlFigures;
        private IAutosarObjectCollection< Note > _notes;
        private IAutosarObjectCollection< TraceableText > _traceableTexts;
        private IAutosarObjectCollection< StructuredReq > _structuredReqs;
        private IAutosarObjectCollection< Table > _tables;
        #endregion
        
        #region Constructors
		public TopicContent_ChoiceItemsCollection() {}

		/// <summary>
		/// TopicContent passes itself here when it first creates its ChoiceItems.
		/// </summary>
		public TopicContent_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) {}

        #endregion


        #region Properties
		/// <summary>
		/// The first read builds the view over this collection and stores it. Later reads return
		/// the stored instance, so callers share one view per type.
		/// </summary>
		public IAutosarObjectCollection< MultiLanguageParagraph > MultiLanguageParagraphs
		{
			get
			{
				if (_multiLanguageParagraphs == null)
				{
					_multiLanguageParagraphs = new AutosarObjectChoiceSubcollection< MultiLanguageParagraph, ITopicContent_ChoiceItem >(this);
				}
				return _multiLanguageParagraphs;
			}
		}
		public IAutosarObjectCollection< MultiLanguageVerbatim > MultiLanguageVerbatims
		{
			get
			{
				if (_multiLanguageVerbatims == null)
				{
					_multiLanguageVerbatims = new AutosarObjectChoiceSubcollection< MultiLanguageVerbatim, ITopicContent_ChoiceItem >(this);
				}
				return _multiLanguageVerbatims;
			}
		}
		public IAutosarObjectCollection< List > Lists
		{
			get
			{
				if (_lists == null)
				{
					_lists = new AutosarObjectChoiceSubcollection< List, ITopicContent_ChoiceItem >(this);
				}
				return _lists;
			}
		}
		public IAutosarObjectCollection< DefList > DefLists
		{
			get
			{
				if (_defLists == null)
				{
					_defLists = new AutosarObjectChoiceSubcollection< DefList, ITopicContent_ChoiceItem >(this);
				}
				return _defLists;
			}
		}
		public IAutosarObjectCollection< LabeledList > LabeledLists
		{
			get
			{
				if (_labeledLists == null)
				{
					_labeledLists = new AutosarObjectChoiceSubcollection< LabeledList, ITopicContent_ChoiceItem >(this);
				}
				return _labeledLists;
			}
		}
		public IAutosarObjectCollection< MlFormula > MlFormulas
		{
			get
			{
				if (_mlFormulas == null)
				{
					_mlFormulas = new AutosarObjectChoiceSubcollection< MlFormula, ITopicContent_ChoiceItem >(this);
				}
				return _mlFormulas;
			}
		}
		public IAutosarObjectCollection< MlFigure > MlFigures
		{
			get
			{
				if (_mlFigures == null)
				{
					_mlFigures = new AutosarObjectChoiceSubcollection< MlFigure, ITopicContent_ChoiceItem >(this);
				}
				return _mlFigures;
			}
		}
		public IAutosarObjectCollection< Note > Notes
		{
			get
			{
				if (_notes == null)
				{
					_notes = new AutosarObjectChoiceSubcollection< Note, ITopicContent_ChoiceItem >(this);
				}
				return _notes;
			}
		}
		public IAutosarObjectCollection< TraceableText > TraceableTexts
		{
			get
			{
				if (_traceableTexts == null)
				{
					_traceableTexts = new AutosarObjectChoiceSubcollection< TraceableText, ITopicContent_ChoiceItem >(this);
				}
				return _traceableTexts;
			}
		}
		public IAutosarObjectCollection< StructuredReq > StructuredReqs
		{
			get
			{
				if (_structuredReqs == null)
				{
					_structuredReqs = new AutosarObjectChoiceSubcollection< StructuredReq, ITopicContent_ChoiceItem >(this);
				}
				return _structuredReqs;
			}
		}
		/// <summary>
		/// Tables is the last of the eleven views. Adding a type means adding a field and a
		/// property here, plus matching branches in the TopicContent read and write methods.
		/// </summary>
		public IAutosarObjectCollection< Table > Tables
		{
			get
			{
				if (_tables == null)
				{
					_tables = new AutosarObjectChoiceSubcollection< Table, ITopicContent_ChoiceItem >(this);
				}
				return _tables;
			}
		}
		#endregion
  
        #region Methods
        /// <summary>
        /// Stores the item through the base list as IAutosarObjectBase, then sets its ParentElement
        /// to this collection, replacing any parent the item was constructed with.
        /// </summary>
        public void Add(ITopicContent_ChoiceItem item)
        {
            base.Add(item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a T through the new() constraint, appends it and returns it with its parent
        /// already set. For example, AddNew&lt;Table&gt;() appends a new Table after the existing
        /// items.
        /// </summary>
        public T AddNew< T >() where T : ITopicContent_ChoiceItem, new()
        {
            T newItem = new T();
            base.Add(newItem as IAutosarObjectBase);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Inserts at the given index instead of appending, which controls where the item appears
        /// when TopicContent writes the items in list order. ParentElement is set afterwards, as in
        /// Add.
        /// </summary>
        public void Insert(int index, ITopicContent_ChoiceItem item)
        {
            base.Insert(index, item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        #endregion
	}
}
