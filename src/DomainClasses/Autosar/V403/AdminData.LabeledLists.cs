/*
 * Models a labeled list in document text with three types: a collection of mixed content items
 * with typed views over it, a collection of labeled items, and the LabeledList element itself.
 * Both collections set each added item's ParentElement to the collection itself. LabeledList holds
 * optional attributes, an optional indent sample, its labeled items and an optional variation
 * point. It walks these children for a visitor under a depth limit, and writes and reads them as
 * XML in one fixed order: attributes, INDENT-SAMPLE, each LABELED-ITEM, then VARIATION-POINT.
 * Reading expects exactly that order and hands anything left before the end tag to
 * XmlFormatHelpers.HandleXmlFormatError.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
  //***********************************************************
  // LabeledItem_ChoiceItemsCollection
  //***********************************************************
  public class LabeledItem_ChoiceItemsCollection : AutosarObjectCollection<ILabeledItem_ChoiceItem>, ILabeledItem_ChoiceItemsCollection
  {
    // constructors
    public LabeledItem_ChoiceItemsCollection() 
      : base() 
    { }
    /// <summary>
    /// Passes the owning object to the base collection; the parameterless constructor leaves that
    /// to the base default.
    /// </summary>
    public LabeledItem_ChoiceItemsCollection(IAutosarObjectBase parent) 
      : base(parent) 
    { }
    // instance fields
    private IAutosarObjectCollection<MultiLanguageParagraph> _multiLanguageParagraphs;
    // instance properties
    public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
    { 
      get 
      {
        // The view is created on first access and cached, so every later call returns the same
        // object; it is constructed with this collection as its argument. The other typed
        // properties below follow the same pattern.
        if (_multiLanguageParagraphs == null)
        {
          _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, ILabeledItem_ChoiceItem>(this);
        }
        return _multiLanguageParagraphs; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<MultiLanguageVerbatim> _multiLanguageVerbatims;
    // instance properties
    public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
    { 
      get 
      {
        if (_multiLanguageVerbatims == null)
        {
          _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, ILabeledItem_ChoiceItem>(this);
        }
        return _multiLanguageVerbatims; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<List> _lists;
    // instance properties
    public IAutosarObjectCollection<List> Lists
    { 
      get 
      {
        if (_lists == null)
        {
          _lists = new AutosarObjectChoiceSubcollection<List, ILabeledItem_ChoiceItem>(this);
        }
        return _lists; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<DefList> _defLists;
    // instance properties
    public IAutosarObjectCollection<DefList> DefLists
    { 
      get 
      {
        if (_defLists == null)
        {
          _defLists = new AutosarObjectChoiceSubcollection<DefList, ILabeledItem_ChoiceItem>(this);
        }
        return _defLists; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<LabeledList> _labeledLists;
    // instance properties
    public IAutosarObjectCollection<LabeledList> LabeledLists
    { 
      get 
      {
        if (_labeledLists == null)
        {
          _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, ILabeledItem_ChoiceItem>(this);
        }
        return _labeledLists; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<MlFormula> _mlFormulas;
    // instance properties
    public IAutosarObjectCollection<MlFormula> MlFormulas
    { 
      get 
      {
        if (_mlFormulas == null)
        {
          _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, ILabeledItem_ChoiceItem>(this);
        }
        return _mlFormulas; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<MlFigure> _mlFigures;
    // instance properties
    public IAutosarObjectCollection<MlFigure> MlFigures
    { 
      get 
      {
        if (_mlFigures == null)
        {
          _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, ILabeledItem_ChoiceItem>(this);
        }
        return _mlFigures; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<Note> _notes;
    // instance properties
    public IAutosarObjectCollection<Note> Notes
    { 
      get 
      {
        if (_notes == null)
        {
          _notes = new AutosarObjectChoiceSubcollection<Note, ILabeledItem_ChoiceItem>(this);
        }
        return _notes; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<TraceableText> _traceableTexts;
    // instance properties
    public IAutosarObjectCollection<TraceableText> TraceableTexts
    { 
      get 
      {
        if (_traceableTexts == null)
        {
          _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, ILabeledItem_ChoiceItem>(this);
        }
        return _traceableTexts; 
      } 
    }
    // instance fields
    private IAutosarObjectCollection<StructuredReq> _structuredReqs;
    // instance properties
    public IAutosarObjectCollection<StructuredReq> StructuredReqs
    { 
      get 
      {
        if (_structuredReqs == null)
        {
          _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, ILabeledItem_ChoiceItem>(this);
        }
        return _structuredReqs; 
      } 
    }
    // factory methods
    public void Add(ILabeledItem_ChoiceItem item)
    {
      base.Add(item);
      // The parent is set to this collection, not to the collection's owner, and only after the
      // base collection has taken the item.
      item.ParentElement = this;
    }
    public TT AddNew<TT>() where TT : ILabeledItem_ChoiceItem, new() 
    {
      // default(TT) is non-null only when TT is a value type, in which case that default value is
      // used. For a class, default(TT) is null, so the new() constraint is used to construct a
      // fresh instance.
      TT item = default(TT) != null ? (TT) default(TT) : new TT();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }
    // factory methods
    public void Insert(int index, ILabeledItem_ChoiceItem item)
    {
      // Same parent rule as Add: the item is placed at the given position first, then parented to
      // this collection.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
  //***********************************************************
  // LabeledItemCollection
  //***********************************************************
  public class LabeledItemCollection : AutosarObjectCollection<LabeledItem>, ILabeledItemCollection
  {
    // constructors
    public LabeledItemCollection() 
      : base() 
    { }
    public LabeledItemCollection(IAutosarObjectBase parent) 
      : base(parent) 
    { }
    // factory methods
    public void Add(LabeledItem item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public LabeledItem AddNew()
    { 
      // AddNew always builds a fresh LabeledItem with its parameterless constructor; the parent
      // link is set afterwards rather than through the constructor.
      LabeledItem item = new LabeledItem();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }
    // factory methods
    public void Insert(int index, LabeledItem item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
  //***********************************************************
  // LabeledList
  //***********************************************************
  public class LabeledList : AutosarObject,
      ILabeledList,
      IEntry_ChoiceItem,
      ITraceableText_ChoiceItem,
      INote_ChoiceItem,
      ILabeledItem_ChoiceItem,
      IItem_ChoiceItem,
      IDocumentationBlock_ChoiceItem,
      ITopicContent_ChoiceItem,
      ITopicContentOrMsrQuery_ChoiceItem,
      ITopic1_ChoiceItem,
      IChapterContent_ChoiceItem,
      IChapterModel_ChoiceItem,
      IPredefinedChapter_ChoiceItem,
      IChapter_ChoiceItem,
      IPaginateable,
      IDocumentViewSelectable
  {
    // constructors
    public LabeledList() 
      : base() 
    { }
    public LabeledList(IAutosarObjectBase parent) 
      : base(parent) 
    { }
    // instance fields
    private string _si;
    // instance properties
    public string Si
    { 
      get 
      {
        return _si;
      }
      set
      {
        _si = value;
      }
    }
    // instance fields
    private string _view;
    // instance properties
    public string View
    { 
      get 
      {
        return _view;
      }
      set
      {
        // Validation runs before assignment, so a rejected value leaves the previous View
        // unchanged. ReadFromXml assigns through this setter, so an invalid VIEW attribute in the
        // input throws while reading.
        if (!DomainClassHelpers.CheckViewTokensFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property LabeledList.View is invalid or out of range.");
        }
        _view = value;
      }
    }
    // instance fields
    private ChapterEnumBreak _break;
    // instance properties
    public ChapterEnumBreak Break
    { 
      get 
      {
        // The getter throws until a value has been assigned, because the enum field has no "unset"
        // value of its own. Assigning through the setter marks the value as present.
        if (!HasBreak)
        {
           throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledList.Break' failed. A value must be assigned first.");
        }
        return _break; 
      } 
      set
      {
        _break = value;
        HasBreak = true;
      } 
    }
    /// <summary>
    /// Setting HasBreak to false hides the stored value without clearing it: the getter throws
    /// again, and WriteAsXml omits the BREAK attribute.
    /// </summary>
    private bool _hasBreak;
    // instance properties
    public bool HasBreak
    { 
      get 
      {
        return _hasBreak; 
      } 
      set
      {
        _hasBreak = value;
      } 
    }
    // instance fields
    private KeepWithPreviousEnum _keepWithPrevious;
    // instance properties
    public KeepWithPreviousEnum KeepWithPrevious
    { 
      get 
      {
        // Same presence rule as Break. WriteAsXml only emits KEEP-WITH-PREVIOUS while
        // HasKeepWithPrevious is true.
        if (!HasKeepWithPrevious)
        {
           throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledList.KeepWithPrevious' failed. A value must be assigned first.");
        }
        return _keepWithPrevious; 
      } 
      set
      {
        _keepWithPrevious = value;
        HasKeepWithPrevious = true;
      } 
    }
    private bool _hasKeepWithPrevious;
    // instance properties
    public bool HasKeepWithPrevious
    { 
      get 
      {
        return _hasKeepWithPrevious; 
      } 
      set
      {
        _hasKeepWithPrevious = value;
      } 
    }
    // instance fields
    private IndentSample _indentSample;
    // instance properties
    public IndentSample IndentSample
    { 
      get 
      {
        return _indentSample;
      }
      set
      {
        _indentSample = value;
        // A null value clears the sample without any further action. Replacing an existing sample
        // does not touch the old object's ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    // factory methods
    public IndentSample AddNewIndentSample()
    {
      // Any existing sample is replaced, not merged. The new one gets its parent through the
      // IndentSample setter.
      IndentSample = new IndentSample();
      return IndentSample;
    }
    // relations
    private ILabeledItemCollection _labeledItems;
    public ILabeledItemCollection LabeledItems
    { 
      get 
      {
        // Created on first access. Because AcceptVisitor and WriteAsXml both read
        // LabeledItems.Count, either call leaves an empty collection in place.
        if (_labeledItems == null)
        {
          _labeledItems = new LabeledItemCollection(this);
        }
        return _labeledItems; 
      } 
    }
    // relations
    private VariationPoint _variationPoint;
    public VariationPoint VariationPoint
    { 
      get 
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    // factory methods
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    // visitor methods
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // The level is raised before any child is visited and lowered again at the end, so siblings
      // see the same level. Children are visited only while CurrentLevel < MaxLevel. For example,
      // with the level at 0 and MaxLevel 1: Visit(this) runs, the level becomes 1, the test 1 < 1
      // fails, no child is visited, and the level returns to 0.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && IndentSample != null)
      {
        IndentSample.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && LabeledItems.Count > 0)
      {
        LabeledItems.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    // xml serialization methods
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base class writes first, and all attributes must come before the first child element.
      // An XmlWriter cannot add attributes to an element once content has started.
      base.WriteAsXml(xmlWriter);
      if (Si != null)
      {
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(Si);
        xmlWriter.WriteEndAttribute();
      }
      if (View != null)
      {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(View);
        xmlWriter.WriteEndAttribute();
      }
      if (HasBreak)
      {
        xmlWriter.WriteStartAttribute("BREAK");
        // Enum member names use underscores where the XML text uses hyphens. A member named A_B is
        // therefore written as "A-B".
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (HasKeepWithPrevious)
      {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (IndentSample != null)
      {
        xmlWriter.WriteStartElement("INDENT-SAMPLE", XmlFormatHelpers.NamespaceUrl);
        IndentSample.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LabeledItems.Count > 0)
      {
        // Each item gets its own LABELED-ITEM wrapper element; the item writes only its own
        // attributes and content inside it.
        foreach (LabeledItem item in LabeledItems)
        {
          xmlWriter.WriteStartElement("LABELED-ITEM", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes may arrive in any order. Unrecognised names are skipped silently, and S and T
      // are read here alongside this class's own attributes.
      while (xmlReader.MoveToNextAttribute()) 
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "SI")
        {
          Si = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "VIEW")
        {
          View = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "BREAK")
        {
          // This reverses the mapping used in WriteAsXml, so "A-B" parses back to the member A_B.
          // Enum.Parse throws if the text names no member.
          Break = (ChapterEnumBreak) Enum.Parse(typeof (ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
        {
          KeepWithPrevious = (KeepWithPreviousEnum) Enum.Parse(typeof (KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      // The reader moves back from the last attribute to the element itself, so that
      // IsEmptyElement describes the element.
      xmlReader.MoveToElement();
      // A self-closing element, such as one with only attributes, has no children or end tag. The
      // reader is therefore left on the element and the method returns.
      if (xmlReader.IsEmptyElement) { return; }
      // This steps into the first child node. Each child reader below leaves the reader on that
      // child's last node, and the following Read moves it on to the next sibling.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDENT-SAMPLE")
      {
        IndentSample = new IndentSample();
        IndentSample.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any number of LABELED-ITEM elements is accepted here, including none, but they must be
      // consecutive.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-ITEM")
      {
        // The item is attached to the collection before its content is read. LabeledItems.Add then
        // resets its ParentElement from this list to the collection.
        LabeledItem labeledItem = new LabeledItem(this);
        LabeledItems.Add(labeledItem);
        labeledItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // By now the reader must sit on this element's end tag. Children out of order fail here:
      // INDENT-SAMPLE, VARIATION-POINT, LABELED-ITEM leaves the reader on the LABELED-ITEM
      // element, which goes to the format-error handler.
      if (xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
    }
  }
}
