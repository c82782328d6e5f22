/*
 * Mixed, ordered list of items that share one interface. Add, Insert and the generic AddNew set
 * each item's parent to this collection. Besides these, there is one property per concrete item
 * type. Each property builds an AutosarObjectChoiceSubcollection over this collection the first
 * time it is read and returns that same object afterwards, so no subcollection exists until it is
 * asked for.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class Note_ChoiceItemsCollection : AutosarObjectCollection<INote_ChoiceItem>, INote_ChoiceItemsCollection
 {
  // CTORS
  public Note_ChoiceItemsCollection()
  {
  }

  public Note_ChoiceItemsCollection(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  /// <summary>
  /// Stays null until MultiLanguageParagraphs is first read; each typed property below uses the
  /// same lazy pattern with its own field.
  /// </summary>
  private IAutosarObjectCollection<MultiLanguageParagraph> _multiLanguageParagraphs;
  public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
  {
   get
   {
    if (_multiLanguageParagraphs == null)
    {
     // Built with this collection as its argument and cached, so repeated reads return the same
     // instance.
     _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph ,INote_ChoiceItem>(this);
    }
    return _multiLanguageParagraphs;
   }
  }

  private IAutosarObjectCollection<MultiLanguageVerbatim> _multiLanguageVerbatims;
  public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
  {
   get
   {
    if (_multiLanguageVerbatims == null)
    {
     _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim ,INote_ChoiceItem>(this);
    }
    return _multiLanguageVerbatims;
   }
  }

  private IAutosarObjectCollection<List> _lists;
  public IAutosarObjectCollection<List> Lists
  {
   get
   {
    if (_lists == null)
    {
     _lists = new AutosarObjectChoiceSubcollection<List ,INote_ChoiceItem>(this);
    }
    return _lists;
   }
  }

  private IAutosarObjectCollection<DefList> _defLists;
  public IAutosarObjectCollection<DefList> DefLists
  {
   get
   {
    if (_defLists == null)
    {
     _defLists = new AutosarObjectChoiceSubcollection<DefList ,INote_ChoiceItem>(this);
    }
    return _defLists;
   }
  }

  private IAutosarObjectCollection<LabeledList> _labeledLists;
  public IAutosarObjectCollection<LabeledList> LabeledLists
  {
   get
   {
    if (_labeledLists == null)
    {
     _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList ,INote_ChoiceItem>(this);
    }
    return _labeledLists;
   }
  }

  private IAutosarObjectCollection<MlFormula> _mlFormulas;
  public IAutosarObjectCollection<MlFormula> MlFormulas
  {
   get
   {
    if (_mlFormulas == null)
    {
     _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula ,INote_ChoiceItem>(this);
    }
    return _mlFormulas;
   }
  }

  private IAutosarObjectCollection<MlFigure> _mlFigures;
  public IAutosarObjectCollection<MlFigure> MlFigures
  {
   get
   {
    if (_mlFigures == null)
    {
     _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure ,INote_ChoiceItem>(this);
    }
    return _mlFigures;
   }
  }

  private IAutosarObjectCollection<Note> _notes;
  public IAutosarObjectCollection<Note> Notes
  {
   get
   {
    if (_notes == null)
    {
     _notes = new AutosarObjectChoiceSubcollection<Note ,INote_ChoiceItem>(this);
    }
    return _notes;
   }
  }

  private IAutosarObjectCollection<TraceableText> _traceableTexts;
  public IAutosarObjectCollection<TraceableText> TraceableTexts
  {
   get
   {
    if (_traceableTexts == null)
    {
     _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText ,INote_ChoiceItem>(this);
    }
    return _traceableTexts;
   }
  }

  private IAutosarObjectCollection<StructuredReq> _structuredReqs;
  public IAutosarObjectCollection<StructuredReq> StructuredReqs
  {
   get
   {
    if (_structuredReqs == null)
    {
     _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq ,INote_ChoiceItem>(this);
    }
    return _structuredReqs;
   }
  }

  /// <summary>
  /// Takes an item of any type sharing the interface; its parent becomes this collection itself.
  /// </summary>
  public void Add(INote_ChoiceItem item)
  {
   base.Add(item);
   item.ParentElement = this;
  }

  /// <summary>
  /// The type argument decides which kind of item is built, and it must have a parameterless
  /// constructor. The item is added and parented before it is returned, so the caller fills in an
  /// object that is already in the list.
  /// </summary>
  public TT AddNew<TT>() where TT : INote_ChoiceItem, new()
  {
   TT newItem = new TT();
   base.Add(newItem); 
   newItem.ParentElement = this;
   return newItem;
  }

  public void Insert(int index, INote_ChoiceItem item)
  {
   base.Insert(index, item);
   item.ParentElement = this;
  }
 }
}
