/*
 * Holds the ordered, mixed content items of a TraceableText, where each entry is one of several
 * content types. Add, Insert and AddNew each set the item's ParentElement to this collection after
 * the base operation. Per-type properties lazily build and cache one
 * AutosarObjectChoiceSubcollection per content type over this same collection. TraceableText reads
 * and writes the items in list order.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{      
  public class TraceableText_ChoiceItemsCollection : AutosarObjectCollection<ITraceableText_ChoiceItem>, ITraceableText_ChoiceItemsCollection
  {
    #region Constructors & Destructors

    public TraceableText_ChoiceItemsCollection()
    {
    }

    public TraceableText_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion Constructors & Destructors

    #region Collection properties
    /// <summary>
    /// Built on first access with this collection as its argument, then cached, so repeated reads
    /// return the same object. Each of the other per-type properties follows the same pattern.
    /// </summary>
    public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
    {
      get{
        if(_multiLanguageParagraphs == null)
        {
          _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, ITraceableText_ChoiceItem>(this);
        }
        return _multiLanguageParagraphs;
      }
    }

    public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
    {
      get{
        if(_multiLanguageVerbatims == null)
        {
          _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, ITraceableText_ChoiceItem>(this);
        }
        return _multiLanguageVerbatims;
      }
    }

    public IAutosarObjectCollection<List> Lists
    {
      get{
        if(_lists == null)
        {
          _lists = new AutosarObjectChoiceSubcollection<List, ITraceableText_ChoiceItem>(this);
        }
        return _lists;
      }
    }

    public IAutosarObjectCollection<DefList> DefLists
    {
      get{
        if(_defLists == null)
        {
          _defLists = new AutosarObjectChoiceSubcollection<DefList, ITraceableText_ChoiceItem>(this);
        }
        return _defLists;
      }
    }

    public IAutosarObjectCollection<LabeledList> LabeledLists
    {
      get{
        if(_labeledLists == null)
        {
          _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, ITraceableText_ChoiceItem>(this);
        }
        return _labeledLists;
      }
    }

    public IAutosarObjectCollection<MlFormula> MlFormulas
    {
      get{
        if(_mlFormulas == null)
        {
          _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, ITraceableText_ChoiceItem>(this);
        }
        return _mlFormulas;
      }
    }

    public IAutosarObjectCollection<MlFigure> MlFigures
    {
      get{
        if(_mlFigures == null)
        {
          _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, ITraceableText_ChoiceItem>(this);
        }
        return _mlFigures;
      }
    }

    public IAutosarObjectCollection<Note> Notes
    {
      get{
        if(_notes == null)
        {
          _notes = new AutosarObjectChoiceSubcollection<Note, ITraceableText_ChoiceItem>(this);
        }
        return _notes;
      }
    }

    public IAutosarObjectCollection<TraceableText> TraceableTexts
    {
      get{
        if(_traceableTexts == null)
        {
          _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, ITraceableText_ChoiceItem>(this);
        }
        return _traceableTexts;
      }
    }

    public IAutosarObjectCollection<StructuredReq> StructuredReqs
    {
      get{
        if(_structuredReqs == null)
        {
          _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, ITraceableText_ChoiceItem>(this);
        }
        return _structuredReqs;
      }
    }

    #endregion Collection properties

    #region Public methods

    /// <summary>
    /// This method hides the base Add rather than overriding it. A call made through a reference
    /// typed as the base collection runs the base Add and leaves ParentElement unset. The parent
    /// becomes this collection, not the owning TraceableText.
    /// </summary>
    public new void Add(ITraceableText_ChoiceItem item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new TraceableText_ChoiceItem element to the collection.
    /// </summary>
    /// <returns>the new element.</returns>
    public new TT AddNew<TT>() where TT : ITraceableText_ChoiceItem, new()
    {
      // The parameterless constructor leaves the new item without a parent until the assignment
      // below.
      TT NewItem = new TT();
      base.Add(NewItem);
      NewItem.ParentElement = this;
      return NewItem;
    }

    public new void Insert(int index, ITraceableText_ChoiceItem item)
    {
      // The index is handled by the base Insert; the parent is set only after the insert returns.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion Public methods

    #region Private fields
    /// <summary>
    /// Each field stays null until its property is first read.
    /// </summary>
    IAutosarObjectCollection<MultiLanguageParagraph> _multiLanguageParagraphs;
    IAutosarObjectCollection<MultiLanguageVerbatim> _multiLanguageVerbatims;
    IAutosarObjectCollection<List> _lists;
    IAutosarObjectCollection<DefList> _defLists;
    IAutosarObjectCollection<LabeledList> _labeledLists;
    IAutosarObjectCollection<MlFormula> _mlFormulas;
    IAutosarObjectCollection<MlFigure> _mlFigures;
    IAutosarObjectCollection<Note> _notes;
    IAutosarObjectCollection<TraceableText> _traceableTexts;
    IAutosarObjectCollection<StructuredReq> _structuredReqs;

    #endregion Private fields
  }
}
