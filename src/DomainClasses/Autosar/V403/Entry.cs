/*
 * Holds one element's ten attributes of its own and an ordered list of child items of ten kinds,
 * and converts it to and from XML. The two enum attributes each pair a value with a has-flag,
 * because an enum field always holds some value. The eight string attributes count as absent while
 * null. WriteAsXml emits attributes and then one child element per item, and ReadFromXml maps the
 * same attribute and element names back, so the two must change together. AcceptVisitor walks the
 * same items with a depth limit.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Both constructors build an empty instance; EntryCollection.AddNew uses the parameterless one
  /// and then assigns ParentElement. Attributes are set through the properties below, and child
  /// content only through ChoiceItems.
  /// </summary>
  public class Entry : AutosarObject, IEntry
  {
    /// <summary>
    /// Value of the optional ALIGN attribute. It is meaningful only while _hasAlign is true, since
    /// the enum default cannot be told apart from an assigned value.
    /// </summary>
    private AlignEnum _align;
    /// <summary>
    /// Set by the Align setter. Clearing it through HasAlign hides the stored value from the getter
    /// and from WriteAsXml without resetting _align.
    /// </summary>
    private bool _hasAlign;
    /// <summary>
    /// For this and the other string attributes, null means absent: WriteAsXml skips null strings,
    /// and ReadFromXml assigns only attributes present in the input.
    /// </summary>
    private string _colname;
    private string _colsep;
    private string _morerows;
    private string _nameend;
    private string _namest;
    private string _rotate;
    private string _rowsep;
    private string _spanname;
    private ValignEnum _valign;
    private bool _hasValign;
    /// <summary>
    /// Created on the first read of ChoiceItems, with this Entry as the collection's parent.
    /// </summary>
    private IEntry_ChoiceItemsCollection _choiceItems;

    public Entry() : base()
    {
			
      
    }
    public Entry(IAutosarObjectBase parent) : base(parent)
    {
			
      
    }

    /// <summary>
    /// Reading before any assignment throws AutosarPropertyValueNotSetException instead of
    /// returning the enum default. Assigning any value, the default included, sets HasAlign so that
    /// ALIGN will be written.
    /// </summary>
    public AlignEnum Align
    {
      get
      {
        if (!this.HasAlign) throw new AutosarPropertyValueNotSetException("Getter for optional property 'Entry.Align' failed. A value must be assigned first.");
        return _align;
      }
      set
      {
        _align = value;
        this.HasAlign = true;
      }
    }
    /// <summary>
    /// Setting false makes the getter throw again and makes WriteAsXml omit ALIGN. Setting true
    /// without assigning Align exposes whatever _align last held, which is the enum default if it
    /// was never set.
    /// </summary>
    public bool HasAlign
    {
      get
      {
        return _hasAlign;
      }
      set
      {
        _hasAlign = value;
      }
    }
    public string Colname
    {
      get
      {
        return _colname;
      }
      set
      {
        _colname = value;
      }
    }
    /// <summary>
    /// DomainClassHelpers.CheckTableSeparatorStringFacets checks the value before it is stored. A
    /// rejected value throws AutosarArgumentOutOfRangeException and keeps the previous one.
    /// ReadFromXml assigns through this setter, so a rejected COLSEP in the input aborts the read.
    /// </summary>
    public string Colsep
    {
      get
      {
        return _colsep;
      }
      set
      {
        if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property Entry.Colsep is invalid or out of range.");
        _colsep = value;
      }
    }
    public string Morerows
    {
      get
      {
        return _morerows;
      }
      set
      {
        _morerows = value;
      }
    }
    public string Nameend
    {
      get
      {
        return _nameend;
      }
      set
      {
        _nameend = value;
      }
    }
    public string Namest
    {
      get
      {
        return _namest;
      }
      set
      {
        _namest = value;
      }
    }
    public string Rotate
    {
      get
      {
        return _rotate;
      }
      set
      {
        _rotate = value;
      }
    }
    /// <summary>
    /// Validated by the same helper as Colsep, with the same exception and the same effect on
    /// ReadFromXml.
    /// </summary>
    public string Rowsep
    {
      get
      {
        return _rowsep;
      }
      set
      {
        if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property Entry.Rowsep is invalid or out of range.");
        _rowsep = value;
      }
    }
    public string Spanname
    {
      get
      {
        return _spanname;
      }
      set
      {
        _spanname = value;
      }
    }
    /// <summary>
    /// Behaves like Align: it throws until assigned, and assigning sets HasValign.
    /// </summary>
    public ValignEnum Valign
    {
      get
      {
        if (!this.HasValign) throw new AutosarPropertyValueNotSetException("Getter for optional property 'Entry.Valign' failed. A value must be assigned first.");
        return _valign;
      }
      set
      {
        _valign = value;
        this.HasValign = true;
      }
    }
    public bool HasValign
    {
      get
      {
        return _hasValign;
      }
      set
      {
        _hasValign = value;
      }
    }
    /// <summary>
    /// Lazy creation means even the Count checks in AcceptVisitor and WriteAsXml allocate the
    /// collection. There is no setter, so items change only through the returned collection.
    /// </summary>
    public IEntry_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if (_choiceItems == null)
          _choiceItems = new Entry_ChoiceItemsCollection(this);
        return _choiceItems;
      }
    }

    /// <summary>
    /// Visits this element and then, one level deeper, its items, but only while the deepened level
    /// is below MaxLevel. Example: CurrentLevel 0 and MaxLevel 1 gives level 1 after the increment;
    /// 1 &lt; 1 fails, so only this element is visited. With MaxLevel 2, the items are visited at
    /// level 1. The decrement restores the level for the caller's next sibling.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0) this.ChoiceItems.AcceptVisitor(visitor);
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes only attributes and children. The caller opens this element's start tag and closes it
    /// afterwards, the same pattern used below for each child item.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // All attributes come before any child element because XmlWriter accepts attributes only
      // until the element has content.
      base.WriteAsXml(xmlWriter);
      // Enum attributes are written as the member name from ToString(), which is the form
      // Enum.Parse reads back in ReadFromXml.
      if (this.HasAlign)
      {
        xmlWriter.WriteStartAttribute("ALIGN");
        xmlWriter.WriteString(this.Align.ToString());
        xmlWriter.WriteEndAttribute();
      }
      if (this.Colname != null)
      {
        xmlWriter.WriteStartAttribute("COLNAME");
        xmlWriter.WriteString(this.Colname);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Colsep != null)
      {
        xmlWriter.WriteStartAttribute("COLSEP");
        xmlWriter.WriteString(this.Colsep);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Morerows != null)
      {
        xmlWriter.WriteStartAttribute("MOREROWS");
        xmlWriter.WriteString(this.Morerows);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Nameend != null)
      {
        xmlWriter.WriteStartAttribute("NAMEEND");
        xmlWriter.WriteString(this.Nameend);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Namest != null)
      {
        xmlWriter.WriteStartAttribute("NAMEST");
        xmlWriter.WriteString(this.Namest);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Rotate != null)
      {
        xmlWriter.WriteStartAttribute("ROTATE");
        xmlWriter.WriteString(this.Rotate);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Rowsep != null)
      {
        xmlWriter.WriteStartAttribute("ROWSEP");
        xmlWriter.WriteString(this.Rowsep);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Spanname != null)
      {
        xmlWriter.WriteStartAttribute("SPANNAME");
        xmlWriter.WriteString(this.Spanname);
        xmlWriter.WriteEndAttribute();
      }
      if (this.HasValign)
      {
        xmlWriter.WriteStartAttribute("VALIGN");
        xmlWriter.WriteString(this.Valign.ToString());
        xmlWriter.WriteEndAttribute();
      }
      // Items are written in collection order, which is the order ReadFromXml appended them, so
      // reading and then writing keeps the child order. Each branch opens the element name that
      // ReadFromXml maps back to the same type. An item matching none of the ten type tests
      // produces no output.
      if (this.ChoiceItems.Count > 0)
      {
        System.Collections.IEnumerator _choiceItemsEnum = this.ChoiceItems.GetEnumerator();
        while (_choiceItemsEnum.MoveNext())
        {
          if (_choiceItemsEnum.Current is MultiLanguageParagraph)
          {
            MultiLanguageParagraph _typedValue = (MultiLanguageParagraph)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is MultiLanguageVerbatim)
          {
            MultiLanguageVerbatim _typedValue = (MultiLanguageVerbatim)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is List)
          {
            List _typedValue = (List)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is DefList)
          {
            DefList _typedValue = (DefList)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is LabeledList)
          {
            LabeledList _typedValue = (LabeledList)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is MlFormula)
          {
            MlFormula _typedValue = (MlFormula)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is MlFigure)
          {
            MlFigure _typedValue = (MlFigure)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is Note)
          {
            Note _typedValue = (Note)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is TraceableText)
          {
            TraceableText _typedValue = (TraceableText)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_choiceItemsEnum.Current is StructuredReq)
          {
            StructuredReq _typedValue = (StructuredReq)_choiceItemsEnum.Current;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
            _typedValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }	
      }
    }

    /// <summary>
    /// Expects the reader on this element's start tag. It leaves the reader on the end tag, or on
    /// the start tag itself when the element is empty, so the caller must call Read() to move past
    /// it, as the loop below does for each child.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // read in attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // Attributes are matched by local name only, and an attribute with any other name is
        // skipped without error. S and T go to the inherited properties of the same names.
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "ALIGN") {
          // Enum.Parse here is case-sensitive and throws ArgumentException, up to the caller, for
          // text naming no member. A numeric string is also accepted and cast.
          this.Align = (AlignEnum)Enum.Parse(typeof(AlignEnum), xmlReader.ReadContentAsString());
        }else if (xmlReader.LocalName == "COLNAME") {
          this.Colname = xmlReader.ReadContentAsString();
        } else if (xmlReader.LocalName == "COLSEP") {
          this.Colsep = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "MOREROWS") {
          this.Morerows = xmlReader.ReadContentAsString();
        } else if (xmlReader.LocalName == "NAMEEND") {
          this.Nameend = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "NAMEST") {
          this.Namest = xmlReader.ReadContentAsString();
        } else if (xmlReader.LocalName == "ROTATE") {
          this.Rotate = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "ROWSEP") {
          this.Rowsep = xmlReader.ReadContentAsString();
        } else if (xmlReader.LocalName == "SPANNAME") {
          this.Spanname = xmlReader.ReadContentAsString();
        }else if (xmlReader.LocalName == "VALIGN") {
          this.Valign = (ValignEnum)Enum.Parse(typeof(ValignEnum), xmlReader.ReadContentAsString());
        }
      }
      // MoveToElement returns from the attribute nodes to the start tag, which IsEmptyElement
      // needs. For an empty tag the method returns with the reader still there and ChoiceItems
      // untouched.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement) return;
      xmlReader.Read();
      // Loops while the current node is a start tag with one of the ten child names. Any other
      // node ends the loop and reaches the end-tag check below, whether text, a comment,
      // whitespace the reader does not skip, or an unknown element.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE" || xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
        {
          // Each child is created with this Entry as parent and appended before its content is
          // read, so items keep document order. The Read() after parsing moves past the node where
          // the child's ReadFromXml left the reader.
          MultiLanguageParagraph _typedValue = new MultiLanguageParagraph(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
        {
          MultiLanguageVerbatim _typedValue = new MultiLanguageVerbatim(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
        {
          List _typedValue = new List(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
        {
          DefList _typedValue = new DefList(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
        {
          LabeledList _typedValue = new LabeledList(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
        {
          MlFormula _typedValue = new MlFormula(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
        {
          MlFigure _typedValue = new MlFigure(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
        {
          Note _typedValue = new Note(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
        {
          TraceableText _typedValue = new TraceableText(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
        {
          StructuredReq _typedValue = new StructuredReq(this);
          this.ChoiceItems.Add(_typedValue);
          _typedValue.ReadFromXml(xmlReader);
          xmlReader.Read();
          
        }
      }
      // Anything other than an end tag here is unexpected content. It is passed to
      // XmlFormatHelpers.HandleXmlFormatError rather than thrown directly, so what follows depends
      // on that helper.
      if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
