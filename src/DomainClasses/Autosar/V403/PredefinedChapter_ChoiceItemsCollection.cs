/*
 * Holds the ordered items of a predefined chapter's content choice, which may be any of seventeen
 * element kinds, and exposes one typed subcollection per kind. Each typed subcollection is created
 * the first time its property is read, is built over this collection, and is kept in its field so
 * that later reads return the same instance. Add, AddNew and Insert store items in the base
 * collection and then point each item's ParentElement at this collection, so items added through
 * them know their owner.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The base collection receives every item through Add and Insert, whatever its kind. The typed
    /// properties are additional objects built over this instance.
    /// </summary>
    public class PredefinedChapter_ChoiceItemsCollection
        : AutosarObjectCollection<IPredefinedChapter_ChoiceItem>, IPredefinedChapter_ChoiceItemsCollection
    {
        /// <summary>
        /// Each typed subcollection field stays null until its property is first read, so a kind
        /// that is never accessed never gets an object.
        /// </summary>
        private IAutosarObjectCollection<MsrQueryP1> _msrQueryP1s;
        private IAutosarObjectCollection<MultiLanguageParagraph> _multiLanguageParagraphs;
        private IAutosarObjectCollection<MultiLanguageVerbatim> _multiLanguageVerbatims;
        private IAutosarObjectCollection<List> _lists;
        private IAutosarObjectCollection<DefList> _defLists;
        private IAutosarObjectCollection<LabeledList> _labeledLists;
        private IAutosarObjectCollection<MlFormula> _mlFormulas;
        private IAutosarObjectCollection<MlFigure> _mlFigures;
        private IAutosarObjectCollection<Note> _notes;
        private IAutosarObjectCollection<TraceableText> _traceableTexts;
        private IAutosarObjectCollection<StructuredReq> _structuredReqs;
        private IAutosarObjectCollection<Table> _tables;
        private IAutosarObjectCollection<Prms> _prmss;
        private IAutosarObjectCollection<Topic1> _topic1s;
        private IAutosarObjectCollection<MsrQueryTopic1> _msrQueryTopic1s;
        private IAutosarObjectCollection<Chapter> _chapters;
        private IAutosarObjectCollection<MsrQueryChapter> _msrQueryChapters;

        /// <summary>
        /// The parameterless form leaves the parent to the base constructor's default, while the
        /// next constructor passes an owner up to the base.
        /// </summary>
        public PredefinedChapter_ChoiceItemsCollection()
            : base()
        {
        }

        public PredefinedChapter_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Every typed property below follows the same pattern: check for null, create an
        /// AutosarObjectChoiceSubcollection for one kind over this collection, cache it, and return
        /// it. As a result these properties never return null.
        /// </summary>
        public IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s
        {
            get
            {
                if (_msrQueryP1s == null)
                {
                    // Passing this ties the subcollection to this choice collection, and the
                    // second type argument matches the collection's item interface.
                    _msrQueryP1s = new AutosarObjectChoiceSubcollection<MsrQueryP1, IPredefinedChapter_ChoiceItem>(this);
                }
                return _msrQueryP1s;
            }
        }

        public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
        {
            get
            {
                if (_multiLanguageParagraphs == null)
                {
                    _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, IPredefinedChapter_ChoiceItem>(this);
                }
                return _multiLanguageParagraphs;
            }
        }

        public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
        {
            get
            {
                if (_multiLanguageVerbatims == null)
                {
                    _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, IPredefinedChapter_ChoiceItem>(this);
                }
                return _multiLanguageVerbatims;
            }
        }

        public IAutosarObjectCollection<List> Lists
        {
            get
            {
                if (_lists == null)
                {
                    _lists = new AutosarObjectChoiceSubcollection<List, IPredefinedChapter_ChoiceItem>(this);
                }
                return _lists;
            }
        }

        public IAutosarObjectCollection<DefList> DefLists
        {
            get
            {
                if (_defLists == null)
                {
                    _defLists = new AutosarObjectChoiceSubcollection<DefList, IPredefinedChapter_ChoiceItem>(this);
                }
                return _defLists;
            }
        }

        public IAutosarObjectCollection<LabeledList> LabeledLists
        {
            get
            {
                if (_labeledLists == null)
                {
                    _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, IPredefinedChapter_ChoiceItem>(this);
                }
                return _labeledLists;
            }
        }

        public IAutosarObjectCollection<MlFormula> MlFormulas
        {
            get
            {
                if (_mlFormulas == null)
                {
                    _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, IPredefinedChapter_ChoiceItem>(this);
                }
                return _mlFormulas;
            }
        }

        public IAutosarObjectCollection<MlFigure> MlFigures
        {
            get
            {
                if (_mlFigures == null)
                {
                    _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, IPredefinedChapter_ChoiceItem>(this);
                }
                return _mlFigures;
            }
        }

        public IAutosarObjectCollection<Note> Notes
        {
            get
            {
                if (_notes == null)
                {
                    _notes = new AutosarObjectChoiceSubcollection<Note, IPredefinedChapter_ChoiceItem>(this);
                }
                return _notes;
            }
        }

        public IAutosarObjectCollection<TraceableText> TraceableTexts
        {
            get
            {
                if (_traceableTexts == null)
                {
                    _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, IPredefinedChapter_ChoiceItem>(this);
                }
                return _traceableTexts;
            }
        }

        public IAutosarObjectCollection<StructuredReq> StructuredReqs
        {
            get
            {
                if (_structuredReqs == null)
                {
                    _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, IPredefinedChapter_ChoiceItem>(this);
                }
                return _structuredReqs;
            }
        }

        public IAutosarObjectCollection<Table> Tables
        {
            get
            {
                if (_tables == null)
                {
                    _tables = new AutosarObjectChoiceSubcollection<Table, IPredefinedChapter_ChoiceItem>(this);
                }
                return _tables;
            }
        }

        public IAutosarObjectCollection<Prms> Prmss
        {
            get
            {
                if (_prmss == null)
                {
                    _prmss = new AutosarObjectChoiceSubcollection<Prms, IPredefinedChapter_ChoiceItem>(this);
                }
                return _prmss;
            }
        }

        public IAutosarObjectCollection<Topic1> Topic1s
        {
            get
            {
                if (_topic1s == null)
                {
                    _topic1s = new AutosarObjectChoiceSubcollection<Topic1, IPredefinedChapter_ChoiceItem>(this);
                }
                return _topic1s;
            }
        }

        public IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s
        {
            get
            {
                if (_msrQueryTopic1s == null)
                {
                    _msrQueryTopic1s = new AutosarObjectChoiceSubcollection<MsrQueryTopic1, IPredefinedChapter_ChoiceItem>(this);
                }
                return _msrQueryTopic1s;
            }
        }

        public IAutosarObjectCollection<Chapter> Chapters
        {
            get
            {
                if (_chapters == null)
                {
                    _chapters = new AutosarObjectChoiceSubcollection<Chapter, IPredefinedChapter_ChoiceItem>(this);
                }
                return _chapters;
            }
        }

        public IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters
        {
            get
            {
                if (_msrQueryChapters == null)
                {
                    _msrQueryChapters = new AutosarObjectChoiceSubcollection<MsrQueryChapter, IPredefinedChapter_ChoiceItem>(this);
                }
                return _msrQueryChapters;
            }
        }

		/// <summary>
		/// This method hides the base Add rather than overriding it. The parent link is therefore
		/// set only when the call goes through a reference typed as this class; a call through the
		/// base type reaches base.Add alone.
		/// </summary>
		new public void Add(IPredefinedChapter_ChoiceItem item)
		{
			base.Add(item);
			// The parent is assigned after the item is stored, so if base.Add throws, this line is
			// not reached and the item keeps whatever ParentElement it had.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates an item of the requested kind with its parameterless constructor, which the
		/// new() constraint requires, then stores and parents it the same way Add does. The typed
		/// return lets the caller fill the item in without a cast.
		/// </summary>
		new public TT AddNew<TT>()
			where TT : IPredefinedChapter_ChoiceItem, new()
		{
			TT item = new TT();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		
		/// <summary>
		/// Inserts at the given position through the base and then sets the parent as Add does.
		/// Which index values are allowed is decided by the base Insert.
		/// </summary>
		new public void Insert(int index, IPredefinedChapter_ChoiceItem item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
