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
/// Collection of ISignalTriggering.
/// </summary>
/// <remarks>
/// </remarks>
public class ISignalTriggeringCollection : AutosarObjectCollection<ISignalTriggering>,
IISignalTriggeringCollection
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringCollection()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringCollection(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Public Properties

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public new ISignalTriggering this[string shortName]
  {
    get
    {
      // Scans in collection order and returns the first item whose ShortName matches, so with
      // duplicate names the earlier item wins. With no match the result is null rather than an
      // exception.
      IEnumerator iEnum = (IEnumerator)this.GetEnumerator();
      while (iEnum.MoveNext())
      {
        ISignalTriggering aItem = (ISignalTriggering)iEnum.Current;
        if (aItem.ShortName == shortName)
          return aItem;
      }

      return null;
    }
    set
    {
      // Only the first item with a matching ShortName is replaced or removed. Later duplicates
      // stay untouched, because the loop returns as soon as it acts.
      for (int i = 0; i < this.Count; i++)
      {
        if (this[i].ShortName == shortName)
        {
          // Found item with same name.
          if (value != null)
          {
            // The replacement keeps the old item's position, so the XML write order does not
            // change.
            this[i] = value;
            // The parent is set after the indexed store. The replaced item keeps whatever
            // ParentElement it had.
            value.ParentElement = this;
          }
          else
          {
            // We set the value to null so remove the existing item.
            this.RemoveAt(i);
          }
          // Returning here matters: after RemoveAt the indices shift, and going on with the loop
          // would skip an element.
          return;
        }
      }
      // Item with same name is not present in the collection.
      if (value != null)
      {
        // We set the value to not null so add an item.
        Add(value);
        // Add below already sets ParentElement, so this second assignment repeats the same value.
        value.ParentElement = this;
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
  public void Add(ISignalTriggering item)
  {
    // Ownership is re-pointed to this collection after the base insert. A null item passes to
    // base.Add first and then fails on the ParentElement assignment.
    base.Add(item);
    item.ParentElement = this;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggering AddNew(string shortName)
  {
    // The item is parented before ShortName is set, so any logic in ShortName's setter already
    // sees the collection as its parent.
    ISignalTriggering newItem = new ISignalTriggering();
    base.Add(newItem);
    newItem.ParentElement = this;

    // No duplicate check is made here. A second AddNew with the same name adds a second item, and
    // the name indexer then only ever finds the first.
    newItem.ShortName = shortName;

    return newItem;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public void Insert(int index, ISignalTriggering item)
  {
    // Index range rules are those of base.Insert. The parent is assigned only after the insert has
    // succeeded.
    base.Insert(index, item);
    item.ParentElement = this;
  }

#endregion
}

/// <summary>
/// Typed reference for class ISignalTriggering.
/// </summary>
/// <remarks>
/// </remarks>
public class ISignalTriggeringObjectRef : AutosarObjectRef
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringObjectRef()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringObjectRef(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Private Data Members

  /// <summary>
  /// This defaults to the enum's zero member until it is set through Dest, the Target setter or the
  /// DEST attribute.
  /// </summary>
  private ISignalTriggeringSubtypesEnum _dest;

#endregion

#region Public Properties

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringSubtypesEnum Dest
  {
    get
    {
      return _dest;
    }
    set
    {
      _dest = value;
    }
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggering Target
  {
    get
    {
      // Target is only returned while Dest names the I-SIGNAL-TRIGGERING subtype. For any other
      // Dest value the referenced object is hidden and null comes back, even if TargetAsReferrable
      // is set.
      if (this.Dest == ISignalTriggeringSubtypesEnum.I_SIGNAL_TRIGGERING)
        return this.TargetAsReferrable as ISignalTriggering;
      else
        return null;
    }
    set
    {
      // Setting Target also forces Dest, so a later get returns the same object. Setting null
      // still leaves Dest at I_SIGNAL_TRIGGERING.
      this.TargetAsReferrable = value;
      this.Dest = ISignalTriggeringSubtypesEnum.I_SIGNAL_TRIGGERING;
    }
  }

#endregion

#region Public Instance Methods

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void WriteAsXml(XmlWriter xmlWriter)
  {
    // The base writes its own attributes first. Every attribute must be written before the text
    // content at the end, because XmlWriter rejects attributes once content has started.
    base.WriteAsXml(xmlWriter);

    if (this.Base != null)
    {
      xmlWriter.WriteStartAttribute("BASE");
      xmlWriter.WriteString(Base);
      xmlWriter.WriteEndAttribute();
    }

    if (this.Index != null)
    {
      xmlWriter.WriteStartAttribute("INDEX");
      xmlWriter.WriteString(Index);
      xmlWriter.WriteEndAttribute();
    }

    // DEST is always written, even when Dest was never set. Enum member names use underscores
    // where the XML uses hyphens, so I_SIGNAL_TRIGGERING is written as I-SIGNAL-TRIGGERING.
    xmlWriter.WriteStartAttribute("DEST");
    xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
    xmlWriter.WriteEndAttribute();

    // The path becomes the element's text content, so it must come after the attributes.
    xmlWriter.WriteString(TargetPath);
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void ReadFromXml(XmlReader xmlReader)
  {
    // Attributes that are not recognised are skipped silently. Attribute order in the file does
    // not matter.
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
      else if (xmlReader.LocalName == "BASE")
      {
        this.Base = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "INDEX")
      {
        this.Index = xmlReader.ReadContentAsString();
      }
      else if (xmlReader.LocalName == "DEST")
      {
        // This reverses the mapping used when writing: hyphens become underscores before
        // Enum.Parse. An unknown DEST value throws ArgumentException from Enum.Parse.
        this.Dest = (ISignalTriggeringSubtypesEnum)Enum.Parse(typeof(ISignalTriggeringSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }
    }
    xmlReader.MoveToElement(); // Move from current attribute to owner element. Do this only one time!

    // If the owner element is empty, don't read any child elements.
    if (xmlReader.IsEmptyElement)
      return;

    // For a non-empty element, Read lands on the text node if there is one. For an element with no
    // text it lands directly on EndElement.
    xmlReader.Read(); // Move from Element node to first Text node, if present.

    // If this branch is taken, ReadContentAsString consumes the text and leaves the reader on the
    // following node. That node is expected to be the closing tag.
    if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
    {
      this.TargetPath = xmlReader.ReadContentAsString();
    }

    // The reader is left on this element's EndElement. The caller's Read then moves past it.
    if (xmlReader.NodeType != XmlNodeType.EndElement)
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
  }

#endregion
}


/// <summary>
/// Class ISignalTriggeringRefConditional.
/// </summary>
/// <remarks>
/// </remarks>
public class ISignalTriggeringRefConditional : AutosarObject,
IISignalTriggeringRefConditional
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringRefConditional()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringRefConditional(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Private Data Members

  /// <summary>
  /// This is created lazily by its getter, so ISignalTriggeringRef never returns null.
  /// </summary>
  private ISignalTriggeringObjectRef _iSignalTriggeringRef;

  private VariationPoint _variationPoint;

#endregion

#region Public Properties

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringObjectRef ISignalTriggeringRef
  {
    get
    {
      // The null checks on ISignalTriggeringRef in AcceptVisitor and WriteAsXml are always true,
      // because this getter never hands back null.
      if (_iSignalTriggeringRef == null)
      {
        _iSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
      }
      return _iSignalTriggeringRef;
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
      // Assigning null clears the variation point without touching the old object's parent.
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
    // Any existing variation point is replaced. The property setter links the new one to this
    // object as its parent.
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
    // This method will call visitor.Visit(this);
    visitor.Visit(this);

    // The level is raised before the children and lowered after them, so siblings see the same
    // depth. Each child is skipped once CurrentLevel reaches MaxLevel.
    visitor.CurrentLevel++;
    if (visitor.CurrentLevel < visitor.MaxLevel)
    {
      // Call accept for each member.
      if (this.ISignalTriggeringRef != null)
        this.ISignalTriggeringRef.AcceptVisitor(visitor);
      // The check is repeated because a child visit could in principle change CurrentLevel or
      // MaxLevel.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Call accept for each AggregationType==composite collection member.
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor);
        }
      }
    }
    visitor.CurrentLevel--;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public override void WriteAsXml(XmlWriter xmlWriter)
  {
    base.WriteAsXml(xmlWriter);

    // A reference with an empty or null TargetPath is left out entirely, not written as an empty
    // element. Reading it back therefore gives a fresh, empty reference.
    if (this.ISignalTriggeringRef != null && !String.IsNullOrEmpty(this.ISignalTriggeringRef.TargetPath))
    {
      xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.NamespaceUrl);
      this.ISignalTriggeringRef.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    if (this.VariationPoint != null)
    {
      // Child elements are written in the fixed order reference, then variation point. ReadFromXml
      // expects exactly that order.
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
    }
    xmlReader.MoveToElement(); // Move from current attribute to owner element. Do this only one time!

    // If the owner element is empty, don't read any child elements.
    if (xmlReader.IsEmptyElement)
      return;

    xmlReader.Read(); // Move from Element node to first Text node, if present.

    // Children are matched in strict order. A VARIATION-POINT that comes before the reference
    // skips the reference check and is read, and a reference that follows it then triggers the
    // end-element error.
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF")
    {
      this.ISignalTriggeringRef.ReadFromXml(xmlReader);
      // After the child's ReadFromXml the reader sits on the child's EndElement. This Read moves
      // it to the next sibling.
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
    {
      // A new VariationPoint is assigned through the setter, so it is parented to this object
      // before it reads its content.
      this.VariationPoint = new VariationPoint();
      this.VariationPoint.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    // Anything other than the closing tag here, such as an unknown or repeated child, is reported
    // through the format-error handler.
    if (xmlReader.NodeType != XmlNodeType.EndElement)
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
  }

#endregion
}


//***********************************************************************
/// <summary>
/// Collection of ISignalTriggeringRefConditionals.
/// </summary>
/// <remarks>
/// </remarks>
public class ISignalTriggeringRefConditionalCollection : AutosarObjectCollection<ISignalTriggeringRefConditional>,
IISignalTriggeringRefConditionalCollection
{
#region Construction and Destruction

  /// <summary>
  /// Empty constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringRefConditionalCollection()
  {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
  {
  }

#endregion

#region Public Instance Methods

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public void Add(ISignalTriggeringRefConditional item)
  {
    base.Add(item);
    item.ParentElement = this;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public ISignalTriggeringRefConditional AddNew()
  {
    // A new item starts with an empty lazily created reference and no variation point, so until it
    // is filled in it writes no child elements.
    ISignalTriggeringRefConditional newItem = new ISignalTriggeringRefConditional();
    base.Add(newItem);
    newItem.ParentElement = this;
    return newItem;
  }

  /// <summary>
  ///
  /// </summary>
  /// <remarks>
  /// </remarks>
  public void Insert(int index, ISignalTriggeringRefConditional item)
  {
    // Index range rules are those of base.Insert. The parent is assigned only after the insert has
    // succeeded.
    base.Insert(index, item);
    item.ParentElement = this;
  }

#endregion
}

}
