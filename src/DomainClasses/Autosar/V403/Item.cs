/*
 * Models a documentation item: a few optional attributes, an ordered run of mixed block-level
 * children, and an optional variation point. ReadFromXml reads the attributes, then consumes child
 * elements in document order, building a typed object for each known element name and appending it
 * to ChoiceItems. WriteAsXml reverses this, choosing the element name from each child's runtime
 * type, so children are written back in the same order they were read. Item_ChoiceItemsCollection
 * holds those mixed children and creates its per-type properties lazily. AcceptVisitor walks the
 * children, limited in depth by the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
#region Using Directives

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

#endregion

//***********************************************************************
/// <summary>
/// Class Item.
/// </summary>
/// <remarks>
/// </remarks>
public class Item : AutosarObject,
IItem,
IPaginateable,
IDocumentViewSelectable
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public Item()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public Item(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Private Data Members

  /// <summary>
  /// Stored without any checks; WriteAsXml writes it as the SI attribute only when it is not null.
  /// </summary>
  private string _si;
  private string _view;
  /// <summary>
  /// Enum values cannot be null, so _hasBreak records whether a value was ever assigned.
  /// </summary>
  private ChapterEnumBreak _break;
  private bool _hasBreak;
  private KeepWithPreviousEnum _keepWithPrevious;
  private bool _hasKeepWithPrevious;
  /// <summary>
  /// Stays null until the ChoiceItems getter first runs.
  /// </summary>
  private IItem_ChoiceItemsCollection _choiceItems;

  private VariationPoint _variationPoint;

#endregion

#region Public Properties

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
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

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public string View
  {
    get
    {
      return _view;
    }
    set
    {
      // A value rejected by the check throws before the assignment, so the previous view is kept.
      if (!DomainClassHelpers.CheckViewTokensFacets(value))
        throw new AutosarArgumentOutOfRangeException("The value for property Item.View is invalid or out of range.");
      _view = value;
    }
  }

  /// <summary>
  /// Name <code>Break</code> is mapped by <code>xs:attribute</code> because attribute is optional and its 'lowerMultiplicty' is 0.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ChapterEnumBreak Break
  {
    get
    {
      // Throws instead of returning the enum's default value when nothing was assigned; callers
      // should check HasBreak first.
      if (!HasBreak)
      {
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'Item.Break' failed. A value must be assigned first.");
      }
      return _break;
    }
    set
    {
      _break = value;
      // Marking the value present is what makes WriteAsXml emit the BREAK attribute.
      HasBreak = true;
    }
  }

  // Used internally for optional attribute <code>Break</code>.
  public bool HasBreak
  {
    get
    {
      return _hasBreak;
    }
    // The setter is public: setting false makes the Break getter throw and WriteAsXml skip BREAK
    // without clearing _break, while setting true with nothing assigned exposes the enum's default
    // value.
    set
    {
      _hasBreak = value;
    }
  }

  /// <summary>
  /// Name <code>KeepWithPrevious</code> is mapped by <code>xs:attribute</code> because attribute is optional and its 'lowerMultiplicty' is 0.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public KeepWithPreviousEnum KeepWithPrevious
  {
    get
    {
      // Same contract as Break: the getter throws until a value is assigned or HasKeepWithPrevious
      // is set.
      if (!HasKeepWithPrevious)
      {
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'Item.KeepWithPrevious' failed. A value must be assigned first.");
      }
      return _keepWithPrevious;
    }
    set
    {
      _keepWithPrevious = value;
      HasKeepWithPrevious = true;
    }
  }

  // Used internally for optional attribute <code>KeepWithPrevious</code>.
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

  /// <summary>
  /// Contains the '<code>choice-items</code>' of role <code>'Item.choiceItems'</code>.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IItem_ChoiceItemsCollection ChoiceItems
  {
    get
    {
      // The collection is created on first access with this item as its parent, so reading
      // ChoiceItems.Count never returns null.
      if (_choiceItems == null)
      {
        _choiceItems = new Item_ChoiceItemsCollection(this);
      }
      return _choiceItems;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public VariationPoint VariationPoint
  {
    get
    {
      return _variationPoint;
    }
    set
    {
      _variationPoint = value;
      // Assigning null only clears the field; the old variation point keeps its ParentElement.
      if (value != null)
      {
        _variationPoint.ParentElement = this;
      }
    }
  }

#endregion

#region Public Instance Methods

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public VariationPoint AddNewVariationPoint()
  {
    // Replaces any existing variation point, and goes through the setter so that the new one's
    // parent is set.
    VariationPoint = new VariationPoint();
    return VariationPoint;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void AcceptVisitor(IVisitor visitor)
  {
    // This method will call visitor.Visit(this).
    visitor.Visit(this);

    // Call accept for each AggregationType==composite collection member.
    visitor.CurrentLevel++;
    // The level is raised before this check. For example, with MaxLevel 1 and CurrentLevel 0,
    // Visit runs, the level becomes 1, 1 < 1 is false, and no children are visited.
    if (visitor.CurrentLevel < visitor.MaxLevel)
    {
      // Call accept for each AggregationType==composite collection member.
      if (ChoiceItems.Count > 0)
      {
        // recurse all items handling subtypes
        ChoiceItems.AcceptVisitor(visitor);
      }
      // Checked again after the choice items, so the variation point is skipped if the level no
      // longer allows it.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Call accept for each AggregationType==composite collection member.
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor);
        }
      }
    }
    // Runs whether or not any children were visited, which balances the increment so that the
    // caller's siblings are visited at the caller's own level.
    visitor.CurrentLevel--;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void WriteAsXml(XmlWriter xmlWriter)
  {
    // The base output and all attributes must be written before any child element, because
    // XmlWriter only allows attributes while the start tag is still open.
    base.WriteAsXml(xmlWriter);

    if (this.Si != null)
    {
      xmlWriter.WriteStartAttribute("SI");
      xmlWriter.WriteString(Si);
      xmlWriter.WriteEndAttribute();
    }

    if (this.View != null)
    {
      xmlWriter.WriteStartAttribute("VIEW");
      xmlWriter.WriteString(View);
      xmlWriter.WriteEndAttribute();
    }

    if (this.HasBreak)
    {
      xmlWriter.WriteStartAttribute("BREAK");
      // Enum member names use underscores where the XML uses hyphens, so a member named A_B is
      // written as A-B. ReadFromXml applies the reverse substitution.
      xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
    }

    if (this.HasKeepWithPrevious)
    {
      xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
      xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
    }

    // Each child is matched by an is-check against ten types in turn. An item that matches none of
    // them is skipped without any error.
    if (ChoiceItems.Count > 0)
    {
      IEnumerator iEnum = ChoiceItems.GetEnumerator();
      while (iEnum.MoveNext())
      {
        if (iEnum.Current is MultiLanguageParagraph)
        {
          MultiLanguageParagraph typedItem = (MultiLanguageParagraph)iEnum.Current;
          // Each branch opens the element named for its type, lets the child write its own
          // attributes and content, then closes it.
          xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is MultiLanguageVerbatim)
        {
          MultiLanguageVerbatim typedItem = (MultiLanguageVerbatim)iEnum.Current;
          xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is List)
        {
          List typedItem = (List)iEnum.Current;
          xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is DefList)
        {
          DefList typedItem = (DefList)iEnum.Current;
          xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is LabeledList)
        {
          LabeledList typedItem = (LabeledList)iEnum.Current;
          xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is MlFormula)
        {
          MlFormula typedItem = (MlFormula)iEnum.Current;
          xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is MlFigure)
        {
          MlFigure typedItem = (MlFigure)iEnum.Current;
          xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is Note)
        {
          Note typedItem = (Note)iEnum.Current;
          xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is TraceableText)
        {
          TraceableText typedItem = (TraceableText)iEnum.Current;
          xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (iEnum.Current is StructuredReq)
        {
          StructuredReq typedItem = (StructuredReq)iEnum.Current;
          xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
          typedItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    // Written after all choice items, because ReadFromXml only accepts VARIATION-POINT at that
    // position.
    if (this.VariationPoint != null)
    {
      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
      this.VariationPoint.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void ReadFromXml(XmlReader xmlReader)
  {
    // Visits every attribute of the start tag; attributes with names not listed here are ignored.
    while (xmlReader.MoveToNextAttribute())
    {
      if (xmlReader.LocalName == "S")
      {
        this.S = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "T")
      {
        this.T = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "SI")
      {
        this.Si = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "VIEW")
      {
        // Goes through the validating View setter, so an invalid VIEW value in the input throws
        // during reading.
        this.View = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "BREAK")
      {
        // Hyphens become underscores before parsing; Enum.Parse throws ArgumentException if the
        // result names no member of the enum.
        this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
      }
      else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
      {
        this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }
    }
    // Leaves the attribute so that IsEmptyElement and Read act on the Item element itself.
    xmlReader.MoveToElement(); // Move from current attribute to owner element. Do this only one time!

    // If the owner element is empty, don't read any child elements.
    if (xmlReader.IsEmptyElement)
      return;

    xmlReader.Read(); // Move from Element node to first Text node, if present.

    // Reads any number of known child elements, in any mix, keeping their order in ChoiceItems.
    // The loop stops at the first node that is not one of the ten names.
    while (true)
    {
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
      {
        // The child is built with this item as its parent, but ChoiceItems.Add then sets its
        // ParentElement to the collection.
        MultiLanguageParagraph newItem = new MultiLanguageParagraph(this);
        ChoiceItems.Add(newItem);

        // The child's ReadFromXml returns with the reader on its own end tag, or on the element if
        // it is empty; the following Read moves the reader to the next sibling.
        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
      {
        MultiLanguageVerbatim newItem = new MultiLanguageVerbatim(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
      {
        List newItem = new List(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
      {
        DefList newItem = new DefList(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
      {
        LabeledList newItem = new LabeledList(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
      {
        MlFormula newItem = new MlFormula(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
      {
        MlFigure newItem = new MlFigure(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
      {
        Note newItem = new Note(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
      {
        TraceableText newItem = new TraceableText(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
      {
        StructuredReq newItem = new StructuredReq(this);
        ChoiceItems.Add(newItem);

        newItem.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      else
      {
        // Any other node ends the choice items. This includes an element with an unknown name,
        // which then reaches the end-element check below.
        break;
      }
    }

    // A VARIATION-POINT is only recognised after the choice items; one placed before them stops
    // the loop and fails the end-element check.
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
    {
      this.VariationPoint = new VariationPoint();
      this.VariationPoint.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    // After the children, the reader must be on Item's own end tag; anything else is reported
    // through HandleXmlFormatError.
    if (xmlReader.NodeType != XmlNodeType.EndElement)
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
  }

#endregion
}


//***********************************************************************
/// <summary>
/// Collection of IItem_ChoiceItems.
/// </summary>
/// <remarks>
/// </remarks>
public class Item_ChoiceItemsCollection : AutosarObjectCollection<IItem_ChoiceItem>,
IItem_ChoiceItemsCollection
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public Item_ChoiceItemsCollection()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public Item_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Private Data Members

  /// <summary>
  /// Each of the ten typed fields stays null until its property is first read.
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

#region Public Properties

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
  {
    get
    {
      if (_multiLanguageParagraphs == null)
      {
        // Created on first access with this collection passed in, and the same instance is
        // returned on every later access.
        _multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph, IItem_ChoiceItem>(this);
      }
      return _multiLanguageParagraphs;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
  {
    get
    {
      if (_multiLanguageVerbatims == null)
      {
        _multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim, IItem_ChoiceItem>(this);
      }
      return _multiLanguageVerbatims;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<List> Lists
  {
    get
    {
      if (_lists == null)
      {
        _lists = new AutosarObjectChoiceSubcollection<List, IItem_ChoiceItem>(this);
      }
      return _lists;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<DefList> DefLists
  {
    get
    {
      if (_defLists == null)
      {
        _defLists = new AutosarObjectChoiceSubcollection<DefList, IItem_ChoiceItem>(this);
      }
      return _defLists;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<LabeledList> LabeledLists
  {
    get
    {
      if (_labeledLists == null)
      {
        _labeledLists = new AutosarObjectChoiceSubcollection<LabeledList, IItem_ChoiceItem>(this);
      }
      return _labeledLists;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<MlFormula> MlFormulas
  {
    get
    {
      if (_mlFormulas == null)
      {
        _mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula, IItem_ChoiceItem>(this);
      }
      return _mlFormulas;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<MlFigure> MlFigures
  {
    get
    {
      if (_mlFigures == null)
      {
        _mlFigures = new AutosarObjectChoiceSubcollection<MlFigure, IItem_ChoiceItem>(this);
      }
      return _mlFigures;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<Note> Notes
  {
    get
    {
      if (_notes == null)
      {
        _notes = new AutosarObjectChoiceSubcollection<Note, IItem_ChoiceItem>(this);
      }
      return _notes;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<TraceableText> TraceableTexts
  {
    get
    {
      if (_traceableTexts == null)
      {
        _traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText, IItem_ChoiceItem>(this);
      }
      return _traceableTexts;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public IAutosarObjectCollection<StructuredReq> StructuredReqs
  {
    get
    {
      if (_structuredReqs == null)
      {
        _structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq, IItem_ChoiceItem>(this);
      }
      return _structuredReqs;
    }
  }

#endregion

#region Public Instance Methods

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public void Add(IItem_ChoiceItem item)
  {
    // After the base add, ParentElement is set to this collection, replacing whatever parent the
    // item was constructed with.
    base.Add(item);
    item.ParentElement = this;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public TT AddNew<TT>() where TT : IItem_ChoiceItem, new()
  {
    // The new() constraint creates the item with no parent; the line after base.Add sets the
    // parent to this collection.
    TT newItem = new TT();
    base.Add(newItem);
    newItem.ParentElement = this;

    return newItem;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public void Insert(int index, IItem_ChoiceItem item)
  {
    // Index checking is left to base.Insert; the parent is only set after that call returns.
    base.Insert(index, item);
    item.ParentElement = this;
  }

#endregion
}

}
