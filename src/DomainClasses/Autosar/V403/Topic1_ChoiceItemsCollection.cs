/*
 * Holds, in a single ordered list, a mix of items that each implement ITopic1_ChoiceItem. Twelve
 * properties expose per-type views. Each view is an AutosarObjectChoiceSubcollection built over
 * this collection the first time it is read and cached in its field afterwards. Items enter
 * through Add, AddNew or Insert, each of which hands the item to the base list and then sets its
 * ParentElement to this collection.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Topic1_ChoiceItemsCollection.
	/// </summary>
	
	public class Topic1_ChoiceItemsCollection : AutosarObjectCollection< ITopic1_ChoiceItem >, ITopic1_ChoiceItemsCollection, IAutosarObjectCollection< ITopic1_ChoiceItem >, IAutosarObjectBase, IEnumerable
    {
        #region Fields
        /// <summary>
        /// Per-type views stay null until their property is first read; neither constructor creates
        /// any of them.
        /// </summary>
        private IAutosarObjectCollection< MsrQueryP1 > _msrQueryP1s;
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
		/// <summary>
		/// The parameterless constructor leaves the parent unset, while the second overload passes
		/// the given parent to the base collection.
		/// </summary>
		public Topic1_ChoiceItemsCollection() {}

		public Topic1_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) {}

        #endregion


        #region Properties
		/// <summary>
		/// Each view is created lazily and then reused, so repeated reads return the same object.
		/// The view receives this collection as its argument, and no view is ever created for a
		/// type whose property is never read.
		/// </summary>
		public IAutosarObjectCollection< MsrQueryP1 > MsrQueryP1s
		{
			get
			{
				if (_msrQueryP1s == null)
				{
					_msrQueryP1s = new AutosarObjectChoiceSubcollection< MsrQueryP1, ITopic1_ChoiceItem >(this);
				}
				return _msrQueryP1s;
			}
		}
		public IAutosarObjectCollection< MultiLanguageParagraph > MultiLanguageParagraphs
		{
			get
			{
				if (_multiLanguageParagraphs == null)
				{
					_multiLanguageParagraphs = new AutosarObjectChoiceSubcollection< MultiLanguageParagraph, ITopic1_ChoiceItem >(this);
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
					_multiLanguageVerbatims = new AutosarObjectChoiceSubcollection< MultiLanguageVerbatim, ITopic1_ChoiceItem >(this);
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
					_lists = new AutosarObjectChoiceSubcollection< List, ITopic1_ChoiceItem >(this);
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
					_defLists = new AutosarObjectChoiceSubcollection< DefList, ITopic1_ChoiceItem >(this);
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
					_labeledLists = new AutosarObjectChoiceSubcollection< LabeledList, ITopic1_ChoiceItem >(this);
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
					_mlFormulas = new AutosarObjectChoiceSubcollection< MlFormula, ITopic1_ChoiceItem >(this);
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
					_mlFigures = new AutosarObjectChoiceSubcollection< MlFigure, ITopic1_ChoiceItem >(this);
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
					_notes = new AutosarObjectChoiceSubcollection< Note, ITopic1_ChoiceItem >(this);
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
					_traceableTexts = new AutosarObjectChoiceSubcollection< TraceableText, ITopic1_ChoiceItem >(this);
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
					_structuredReqs = new AutosarObjectChoiceSubcollection< StructuredReq, ITopic1_ChoiceItem >(this);
				}
				return _structuredReqs;
			}
		}
		public IAutosarObjectCollection< Table > Tables
		{
			get
			{
				if (_tables == null)
				{
					_tables = new AutosarObjectChoiceSubcollection< Table, ITopic1_ChoiceItem >(this);
				}
				return _tables;
			}
		}
		#endregion
  
        #region Methods
        /// <summary>
        /// The item is stored through the base list as IAutosarObjectBase. Only afterwards is its
        /// ParentElement pointed at this collection, so the item is already in the list when its
        /// parent changes.
        /// </summary>
        public void Add(ITopic1_ChoiceItem item)
        {
            base.Add(item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a T with its parameterless constructor, as the new() constraint requires,
        /// appends it and returns it with ParentElement already set to this collection. For
        /// example, AddNew&lt;Note&gt;() appends a new Note after the existing items.
        /// </summary>
        public T AddNew< T >() where T : ITopic1_ChoiceItem, new()
        {
            T newItem = new T();
            base.Add(newItem as IAutosarObjectBase);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Places the item at the given index rather than at the end, so the caller chooses where
        /// it sits among the mixed items. ParentElement is set after insertion, as in Add.
        /// </summary>
        public void Insert(int index, ITopic1_ChoiceItem item)
        {
            base.Insert(index, item as IAutosarObjectBase);
            item.ParentElement = this;
        }

        #endregion
	}
}
