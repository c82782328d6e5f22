/*
 * Holds the mixed, ordered items of a documentation block and keeps each added item's
 * ParentElement pointing at this collection. Ten typed properties each build one
 * AutosarObjectChoiceSubcollection over this collection on first read and cache it in a field, so
 * every later read returns that same object. Add, AddNew and Insert all go through the base list
 * first and then set the parent link, which is how an item is tied to its place in the object
 * tree.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation; 
    using System.Collections.Generic;

    /// <summary>
    /// Definition of class collection DocumentationBlock_ChoiceItemsCollection.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DocumentationBlock_ChoiceItemsCollection : AutosarObjectCollection<IDocumentationBlock_ChoiceItem>, IDocumentationBlock_ChoiceItemsCollection
    {
        #region Fields

        /// <summary>
        /// Each of these ten fields stays null until its property is first read. After that it
        /// holds the one subcollection built for that item type, and nothing here resets it.
        /// </summary>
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

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public DocumentationBlock_ChoiceItemsCollection()
        {
        }

        /// <summary>
        /// Constructor of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public DocumentationBlock_ChoiceItemsCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property MultiLanguageParagraphs of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
        {
            get
            {
                // Creation is lazy, so the subcollection exists only once this getter has run. The
                // same object is returned on every later read, which lets callers keep the
                // reference.
                if (_multiLanguageParagraphs == null)
                {
                    // The subcollection is given this collection as its argument. Its two type
                    // arguments pair the paragraph type with the choice-item type that this
                    // collection stores.
                    _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, IDocumentationBlock_ChoiceItem>(this);
                }
                return _multiLanguageParagraphs;
            }
        }

        /// <summary>
        /// Property MultiLanguageVerbatims of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
        {
            get
            {
                // The same lazy pattern applies to each typed property below, each with its own
                // field, so reading one never creates the others.
                if (_multiLanguageVerbatims == null)
                {
                    _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, IDocumentationBlock_ChoiceItem>(this);
                }
                return _multiLanguageVerbatims;
            }
        }

        /// <summary>
        /// Property Lists of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<List> Lists
        {
            get
            {
                if (_lists == null)
                {
                    _lists = new AutosarObjectChoiceSubcollection<List, IDocumentationBlock_ChoiceItem>(this);
                }
                return _lists;
            }
        }

        /// <summary>
        /// Property DefLists of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<DefList> DefLists
        {
            get
            {
                if (_defLists == null)
                {
                    _defLists = new AutosarObjectChoiceSubcollection<DefList, IDocumentationBlock_ChoiceItem>(this);
                }
                return _defLists;
            }
        }

        /// <summary>
        /// Property LabeledLists of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<LabeledList> LabeledLists
        {
            get
            {
                if (_labeledLists == null)
                {
                    _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, IDocumentationBlock_ChoiceItem>(this);
                }
                return _labeledLists;
            }
        }

        /// <summary>
        /// Property MlFormulas of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<MlFormula> MlFormulas
        {
            get
            {
                if (_mlFormulas == null)
                {
                    _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, IDocumentationBlock_ChoiceItem>(this);
                }
                return _mlFormulas;
            }
        }

        /// <summary>
        /// Property MlFigures of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<MlFigure> MlFigures
        {
            get
            {
                if (_mlFigures == null)
                {
                    _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, IDocumentationBlock_ChoiceItem>(this);
                }
                return _mlFigures;
            }
        }

        /// <summary>
        /// Property Notes of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<Note> Notes
        {
            get
            {
                if (_notes == null)
                {
                    _notes = new AutosarObjectChoiceSubcollection<Note, IDocumentationBlock_ChoiceItem>(this);
                }
                return _notes;
            }
        }

        /// <summary>
        /// Property TraceableTexts of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<TraceableText> TraceableTexts
        {
            get
            {
                if (_traceableTexts == null)
                {
                    _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, IDocumentationBlock_ChoiceItem>(this);
                }
                return _traceableTexts;
            }
        }

        /// <summary>
        /// Property StructuredReqs of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public IAutosarObjectCollection<StructuredReq> StructuredReqs
        {
            get
            {
                if (_structuredReqs == null)
                {
                    _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, IDocumentationBlock_ChoiceItem>(this);
                }
                return _structuredReqs;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method Add of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public new void Add(IDocumentationBlock_ChoiceItem item)
        {
            // The item goes into the underlying list first and is then parented here. This method
            // hides the base Add with new rather than overriding it, so a call made through a
            // reference typed as the base class runs only base.Add and leaves ParentElement
            // unchanged.
            base.Add(item);
            // If base.Add lets a null item through, this assignment throws NullReferenceException.
            item.ParentElement = this;
        }

        /// <summary>
        /// Method AddNew of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public TT AddNew<TT>() where TT : IDocumentationBlock_ChoiceItem, new ()
        {
            // TT must be a choice-item type with a public parameterless constructor, and the
            // caller picks the concrete kind. For example, AddNew<Note>() adds a new Note and
            // returns it typed as Note, ready to be filled in.
            TT item = new TT();
            // this.Add already sets ParentElement, so after this call the item is both in the list
            // and parented, and the next line assigns the same value again.
            this.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Method Insert of class DocumentationBlock_ChoiceItemsCollection.
        /// </summary>
        public new void Insert(int index, IDocumentationBlock_ChoiceItem item)
        {
            // If base.Insert throws, for instance for an index outside the list, the next line is
            // never reached and the item's ParentElement stays as it was.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
