/*
 * Keeps the mixed, ordered content of a chapter model as one list of IChapterModel_ChoiceItem
 * items. It also offers one typed view for each allowed item kind, each an
 * AutosarObjectChoiceSubcollection built lazily over this same collection. Add, AddNew and Insert
 * put items into the list through the base collection and then point each item's ParentElement at
 * this collection. So every entry added through these members has this collection as its parent,
 * however it arrived.
 */
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403

{
  public class ChapterModel_ChoiceItemsCollection : AutosarObjectCollection<IChapterModel_ChoiceItem>, IChapterModel_ChoiceItemsCollection
  {

    /// <summary>
    /// All seventeen view fields start null. Each is created on the first read of its property, and
    /// the same instance is returned on every later read, so no view exists until it is asked for.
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

    public ChapterModel_ChoiceItemsCollection() : base()
    {
    }

    /// <summary>
    /// The parent goes to the base collection unchanged. Nothing else is set up here because the
    /// typed views are created on demand.
    /// </summary>
    public ChapterModel_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s
    {
      get
      {
        if (_msrQueryP1s == null)
        {
          // The view receives this collection itself as its argument, so it is bound to the shared
          // list rather than being filled with items here.
          _msrQueryP1s = new AutosarObjectChoiceSubcollection<MsrQueryP1, IChapterModel_ChoiceItem>(this);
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
          _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, IChapterModel_ChoiceItem>(this);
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
          _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, IChapterModel_ChoiceItem>(this);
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
          // List here is the element type of this namespace, not
          // System.Collections.Generic.List<T>. Written without type arguments, the name resolves
          // to the non-generic type.
          _lists = new AutosarObjectChoiceSubcollection<List, IChapterModel_ChoiceItem>(this);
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
          _defLists = new AutosarObjectChoiceSubcollection<DefList, IChapterModel_ChoiceItem>(this);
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
          _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, IChapterModel_ChoiceItem>(this);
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
          _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, IChapterModel_ChoiceItem>(this);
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
          _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, IChapterModel_ChoiceItem>(this);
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
          _notes = new AutosarObjectChoiceSubcollection<Note, IChapterModel_ChoiceItem>(this);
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
          _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, IChapterModel_ChoiceItem>(this);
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
          _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, IChapterModel_ChoiceItem>(this);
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
          _tables = new AutosarObjectChoiceSubcollection<Table, IChapterModel_ChoiceItem>(this);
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
          _prmss = new AutosarObjectChoiceSubcollection<Prms, IChapterModel_ChoiceItem>(this);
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
          _topic1s = new AutosarObjectChoiceSubcollection<Topic1, IChapterModel_ChoiceItem>(this);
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
          _msrQueryTopic1s = new AutosarObjectChoiceSubcollection<MsrQueryTopic1, IChapterModel_ChoiceItem>(this);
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
          _chapters = new AutosarObjectChoiceSubcollection<Chapter, IChapterModel_ChoiceItem>(this);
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
          _msrQueryChapters = new AutosarObjectChoiceSubcollection<MsrQueryChapter, IChapterModel_ChoiceItem>(this);
        }
        return _msrQueryChapters;
      }
    }

    /// <summary>
    /// The item is added through the base collection first. Its ParentElement is then overwritten
    /// with this collection, replacing any parent it already had, such as the owning element passed
    /// to its constructor.
    /// </summary>
    public void Add(IChapterModel_ChoiceItem item)
    {
      base.Add(item);
      // The parent is set only after base.Add. If the base add throws, the item keeps its old
      // parent. A null item reaches base.Add first and, if that returns, fails here with a
      // NullReferenceException.
      item.ParentElement = this;
    }
    /// <summary>
    /// Builds the item with its parameterless constructor, so it starts without a parent. For an
    /// item type T, AddNew&lt;T&gt;() appends a fresh T, sets its parent to this collection and
    /// returns it typed as T for the caller to fill in.
    /// </summary>
    public T AddNew<T>() where T : IChapterModel_ChoiceItem, new()
    {
      var newItem = new T();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    /// <summary>
    /// The position rules are those of the base collection's Insert. As in Add, the parent is
    /// reassigned to this collection only after the item is in place.
    /// </summary>
    public void Insert(int index, IChapterModel_ChoiceItem item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

  }
}
