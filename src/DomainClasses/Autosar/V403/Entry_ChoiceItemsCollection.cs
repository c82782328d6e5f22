/*
 * Keeps one Entry's child items in a single ordered list that may mix ten kinds, so mixed content
 * keeps its document order. For each kind, a typed subcollection is created on first access, given
 * this collection, and cached. Add, AddNew and Insert store an item and then point its
 * ParentElement at this collection.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class Entry_ChoiceItemsCollection : AutosarObjectCollection<IEntry_ChoiceItem>, IEntry_ChoiceItemsCollection
  {
    /// <summary>
    /// Each of these fields stays null until its property is first read.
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

    public Entry_ChoiceItemsCollection() : base()
    {
      
    }
    public Entry_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
    {
			
    }

    /// <summary>
    /// Built once and reused, so repeated reads return the same subcollection object.
    /// </summary>
    public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
    {
      get
      {
        if (_multiLanguageParagraphs == null)
          _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph,IEntry_ChoiceItem>(this);
        return _multiLanguageParagraphs;
      }
    }
    public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
    {
      get
      {
        if (_multiLanguageVerbatims == null)
          _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim,IEntry_ChoiceItem>(this);
        return _multiLanguageVerbatims;
      }
    }
    public IAutosarObjectCollection<List> Lists
    {
      get
      {
        if (_lists == null)
          _lists = new AutosarObjectChoiceSubcollection<List,IEntry_ChoiceItem>(this);
        return _lists;
      }
    }
    public IAutosarObjectCollection<DefList> DefLists
    {
      get
      {
        if (_defLists == null)
          _defLists = new AutosarObjectChoiceSubcollection<DefList,IEntry_ChoiceItem>(this);
        return _defLists;
      }
    }
    public IAutosarObjectCollection<LabeledList> LabeledLists
    {
      get
      {
        if (_labeledLists == null)
          _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList,IEntry_ChoiceItem>(this);
        return _labeledLists;
      }
    }
    public IAutosarObjectCollection<MlFormula> MlFormulas
    {
      get
      {
        if (_mlFormulas == null)
          _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula,IEntry_ChoiceItem>(this);
        return _mlFormulas;
      }
    }
    public IAutosarObjectCollection<MlFigure> MlFigures
    {
      get
      {
        if (_mlFigures == null)
          _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure,IEntry_ChoiceItem>(this);
        return _mlFigures;
      }
    }
    public IAutosarObjectCollection<Note> Notes
    {
      get
      {
        if (_notes == null)
          _notes = new AutosarObjectChoiceSubcollection<Note,IEntry_ChoiceItem>(this);
        return _notes;
      }
    }
    public IAutosarObjectCollection<TraceableText> TraceableTexts
    {
      get
      {
        if (_traceableTexts == null)
          _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText,IEntry_ChoiceItem>(this);
        return _traceableTexts;
      }
    }
    public IAutosarObjectCollection<StructuredReq> StructuredReqs
    {
      get
      {
        if (_structuredReqs == null)
          _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq,IEntry_ChoiceItem>(this);
        return _structuredReqs;
      }
    }
    #region IAutosarObjectCollection Members

    /// <summary>
    /// Overwrites any parent the item was given at construction. Because this hides the base Add, a
    /// base-typed call leaves the parent unchanged.
    /// </summary>
    public new void Add(IEntry_ChoiceItem item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// TT must be a choice-item type with a public parameterless constructor. The new item is
    /// appended at the end and returned empty for the caller to fill in.
    /// </summary>
    public TT AddNew<TT>() where TT : IEntry_ChoiceItem, new()
    {
      TT newItem = new TT();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    /// <summary>
    /// Placing the item at index shifts later items, which changes the order in which
    /// Entry.WriteAsXml emits its children.
    /// </summary>
    public new void Insert(int index, IEntry_ChoiceItem item)
    {
      base.Insert(index,item);
      item.ParentElement = this;
    }




    #endregion
  }
}
