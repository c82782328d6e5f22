using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a subcollection of AUTOSAR TopicContentOrMsrQuery_ChoiceItems objects.
    /// </summary>
    /// <remarks>Collection class for AUTOSAR Choice elements</remarks>
    public  class TopicContentOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<ITopicContentOrMsrQuery_ChoiceItem>, ITopicContentOrMsrQuery_ChoiceItemsCollection
    {
#region Class Members
        
        /// <summary>
        /// Each typed subcollection is a filtered view over this one collection, so the mixed order
        /// of items is kept in a single list.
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
#endregion
#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="TopicContentOrMsrQuery_ChoiceItemsCollection"/>.
		/// </summary>
        public TopicContentOrMsrQuery_ChoiceItemsCollection() 
          : base()
        {
        }
		/// <summary>
		/// Initializes a new instance of <see cref="TopicContentOrMsrQuery_ChoiceItemsCollection"/> with the given parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public TopicContentOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent)
			: base(parent)
        {
        }
#endregion
#region IAutosarObjectCollection Members

		/// <summary>
		/// Gets the collection of MsrQueryP1 references.
		/// </summary>
		/// <value>The MsrQueryP1s collection.</value>
        public IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s
        {
            get
            {
                if (_msrQueryP1s == null) 
                {
                     // Created once on first access and kept, so later reads return the same view
                     // object.
                     _msrQueryP1s = new AutosarObjectChoiceSubcollection<MsrQueryP1, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _msrQueryP1s;
            }
        }
		/// <summary>
		/// Gets the collection of MultiLanguageParagraph references.
		/// </summary>
		/// <value>The MultiLanguageParagraphs collection.</value>
        public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
        {
            get
            {
                if (_multiLanguageParagraphs == null) 
                {
                     _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _multiLanguageParagraphs;
            }
        }
		/// <summary>
		/// Gets the collection of MultiLanguageVerbatim references.
		/// </summary>
		/// <value>The MultiLanguageVerbatims collection.</value>
        public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
        {
            get
            {
                if (_multiLanguageVerbatims == null) 
                {
                     _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _multiLanguageVerbatims;
            }
        }
		/// <summary>
		/// Gets the collection of List references.
		/// </summary>
		/// <value>The Lists collection.</value>
        public IAutosarObjectCollection<List> Lists
        {
            get
            {
                if (_lists == null) 
                {
                     _lists = new AutosarObjectChoiceSubcollection<List, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _lists;
            }
        }
		/// <summary>
		/// Gets the collection of DefList references.
		/// </summary>
		/// <value>The DefLists collection.</value>
        public IAutosarObjectCollection<DefList> DefLists
        {
            get
            {
                if (_defLists == null) 
                {
                     _defLists = new AutosarObjectChoiceSubcollection<DefList, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _defLists;
            }
        }
		/// <summary>
		/// Gets the collection of LabeledList references.
		/// </summary>
		/// <value>The LabeledLists collection.</value>
        public IAutosarObjectCollection<LabeledList> LabeledLists
        {
            get
            {
                if (_labeledLists == null) 
                {
                     _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _labeledLists;
            }
        }
		/// <summary>
		/// Gets the collection of MlFormula references.
		/// </summary>
		/// <value>The MlFormulas collection.</value>
        public IAutosarObjectCollection<MlFormula> MlFormulas
        {
            get
            {
                if (_mlFormulas == null) 
                {
                     _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _mlFormulas;
            }
        }
		/// <summary>
		/// Gets the collection of MlFigure references.
		/// </summary>
		/// <value>The MlFigures collection.</value>
        public IAutosarObjectCollection<MlFigure> MlFigures
        {
            get
            {
                if (_mlFigures == null) 
                {
                     _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _mlFigures;
            }
        }
		/// <summary>
		/// Gets the collection of Note references.
		/// </summary>
		/// <value>The Notes collection.</value>
        public IAutosarObjectCollection<Note> Notes
        {
            get
            {
                if (_notes == null) 
                {
                     _notes = new AutosarObjectChoiceSubcollection<Note, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _notes;
            }
        }
		/// <summary>
		/// Gets the collection of TraceableText references.
		/// </summary>
		/// <value>The TraceableTexts collection.</value>
        public IAutosarObjectCollection<TraceableText> TraceableTexts
        {
            get
            {
                if (_traceableTexts == null) 
                {
                     _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _traceableTexts;
            }
        }
		/// <summary>
		/// Gets the collection of StructuredReq references.
		/// </summary>
		/// <value>The StructuredReqs collection.</value>
        public IAutosarObjectCollection<StructuredReq> StructuredReqs
        {
            get
            {
                if (_structuredReqs == null) 
                {
                     _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _structuredReqs;
            }
        }
		/// <summary>
		/// Gets the collection of Table references.
		/// </summary>
		/// <value>The Tables collection.</value>
        public IAutosarObjectCollection<Table> Tables
        {
            get
            {
                if (_tables == null) 
                {
                     _tables = new AutosarObjectChoiceSubcollection<Table, ITopicContentOrMsrQuery_ChoiceItem>(this);

                }
                return _tables;
            }
        }
#endregion

		/// <summary>
		/// Adds the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
        public void Add(ITopicContentOrMsrQuery_ChoiceItem item)
        {
            // The parent is set after the base add; if the base add throws, the item's parent is
            // left unchanged.
            base.Add(item);
            // Sets the collection, not the owning object, as parent, so walking upward from an
            // item passes through the collection.
            item.ParentElement = this;
        }

		/// <summary>
		/// Adds a new item of the given type to the collection.
		/// </summary>
		/// <typeparam name="TT">The item type.</typeparam>
        public TT AddNew<TT>() where TT : ITopicContentOrMsrQuery_ChoiceItem, new()
        {
            // Requires a public parameterless constructor, so the new item starts without a parent
            // until the line below sets it.
            TT item = new TT();
            base.Add(item);
            item.ParentElement = this;
			// Returns the new item so callers can fill it after it is already in the sequence.
			return item;
        }

		/// <summary>
		/// Inserts the item into this collection at the specified position.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The item.</param>
        public void Insert(int index, ITopicContentOrMsrQuery_ChoiceItem item)
        {
            // Position follows base Insert; an index outside the collection is handled there and
            // the parent is then not set.
            base.Insert(index, item);
            item.ParentElement = this;
        }}
}
