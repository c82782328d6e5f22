/*
 * Models a predefined documentation chapter whose body is an ordered mix of block items, such as
 * paragraphs, lists, tables, figures, notes and nested chapters, and converts it to and from
 * AUTOSAR XML. All items live in one ChoiceItems collection, built on first access, so their
 * relative order is kept. WriteAsXml picks each item's element name from its runtime type, and
 * ReadFromXml maps the same names back to new objects, so the two form a round trip. AcceptVisitor
 * walks the chapter and its items while keeping the visitor's depth counter balanced.
 */
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
  #region Classes

  public class PredefinedChapter : AutosarObject
  {

    #region Fields

    /// <summary>
    /// Stays null until ChoiceItems is first read. Keep all access going through that property, so
    /// the collection is always created with this chapter as its parent.
    /// </summary>
    IPredefinedChapter_ChoiceItemsCollection _choiceItems;
    #endregion


    #region Constructors

    public PredefinedChapter()
      : base()
    {
    }

    public PredefinedChapter(IAutosarObjectBase parent)
      : base(parent)
    {

    }

    #endregion


    #region Properties

    public IPredefinedChapter_ChoiceItemsCollection ChoiceItems
    {
      get 
      {
        // Reading Count from WriteAsXml or AcceptVisitor also creates an empty collection here, so
        // callers never receive null.
        if (_choiceItems == null)
        {
          _choiceItems =
            new PredefinedChapter_ChoiceItemsCollection(this);      
        }
      return _choiceItems;
      }
    }

    #endregion


    #region IAutosarObject Implementation

    /// <summary>
    /// Virtual method, which enables the visitor pattern.
    /// </summary>
    /// <paramref name="visitor">Visitor object implementing <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/>.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The chapter itself is visited before the depth check, so it is reported even when its
      // children are cut off.
      visitor.Visit(this);

      // CurrentLevel is raised before the comparison, so children are reached only while the
      // deeper level is still below MaxLevel. With CurrentLevel 0 and MaxLevel 1, the chapter is
      // visited but its items are not. With MaxLevel 2, the items are visited too.
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
      // An empty collection is not handed to the visitor at all.
      if (this.ChoiceItems.Count > 0)
      {
        this.ChoiceItems.AcceptVisitor(visitor);
      }
      }
      // Lowering the level after the children restores the caller's depth, so the next sibling is
      // visited at the same level as this chapter.
      visitor.CurrentLevel -= 1;
    }

    #endregion


    #region IXmlFormat Implementation

    /// <summary>
    /// Writes the object as an AUTOSAR XML file into the given <see cref="System.Xml.XmlWriter"/>.
    /// </summary>
    /// <paramref name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> the object is serialized into.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Runs before the child elements, because XmlWriter rejects any attribute the base writes
      // once element content has begun.
      base.WriteAsXml(xmlWriter);

      if (this.ChoiceItems.Count > 0)
      {
        // Items are written in collection order, which is the order ReadFromXml added them. Mixed
        // content such as paragraph, table, paragraph therefore keeps its sequence across a round
        // trip.
        IEnumerator _e = this.ChoiceItems.GetEnumerator();
        while(_e.MoveNext())
        {
          
          // The first matching type test decides the element name. An item that matches none of
          // these types produces no output.
          if (_e.Current is MsrQueryP1)
          {
            MsrQueryP1 _item = (MsrQueryP1)_e.Current;
            // Each branch opens the element, lets the item write its own attributes and content,
            // then closes the element; the items do not write their own tags. Every branch uses
            // XmlFormatHelpers.NamespaceUrl, so all children share one namespace.
            xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MultiLanguageParagraph)
          {
            MultiLanguageParagraph _item = (MultiLanguageParagraph)_e.Current;
            // MultiLanguageParagraph is written under the short name P, which ReadFromXml maps
            // back to the same class.
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MultiLanguageVerbatim)
          {
            MultiLanguageVerbatim _item = (MultiLanguageVerbatim)_e.Current;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is List)
          {
            List _item = (List)_e.Current;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is DefList)
          {
            DefList _item = (DefList)_e.Current;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is LabeledList)
          {
            LabeledList _item = (LabeledList)_e.Current;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MlFormula)
          {
            MlFormula _item = (MlFormula)_e.Current;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MlFigure)
          {
            MlFigure _item = (MlFigure)_e.Current;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is Note)
          {
            Note _item = (Note)_e.Current;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is TraceableText)
          {
            TraceableText _item = (TraceableText)_e.Current;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is StructuredReq)
          {
            StructuredReq _item = (StructuredReq)_e.Current;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is Table)
          {
            Table _item = (Table)_e.Current;
            xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is Prms)
          {
            Prms _item = (Prms)_e.Current;
            xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is Topic1)
          {
            Topic1 _item = (Topic1)_e.Current;
            xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MsrQueryTopic1)
          {
            MsrQueryTopic1 _item = (MsrQueryTopic1)_e.Current;
            xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is Chapter)
          {
            // A nested Chapter writes its whole subtree through its own WriteAsXml, so output
            // depth follows the model.
            Chapter _item = (Chapter)_e.Current;
            xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (_e.Current is MsrQueryChapter)
          {
            MsrQueryChapter _item = (MsrQueryChapter)_e.Current;
            xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.NamespaceUrl);
            _item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
      }
    }

    /// <summary>
    /// Reads the object from an AUTOSAR XML file using the given <see cref="System.Xml.XmlReader"/>.
    /// </summary>
    /// <paramref name="xmlReader">The <see cref="System.Xml.XmlReader"/> the object is deserialized from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only S and T are taken from the attributes; any other attribute is skipped without error.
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
      // Moves from the attributes back to the element, so IsEmptyElement and Read below act on the
      // element node.
      xmlReader.MoveToElement();

      // A self-closing chapter has no items. The reader is left on that element, and ChoiceItems
      // stays as it was.
      if (xmlReader.IsEmptyElement)
        return;

      // go past start element
      xmlReader.Read(); 

      // as long as we find a known child element we proceed
      while (true)
      {
      
        // Each pass expects the reader on a child start tag, and the element name picks the class,
        // reversing the mapping in WriteAsXml. Children may come in any order and any number.
        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-1"))
        {
          // Passing this as the parent ties the new item to the chapter before it reads anything.
          MsrQueryP1 _item = new MsrQueryP1(this);
          // The item is added before it is read, so it already sits in ChoiceItems in document
          // order even if reading fails partway.
          this.ChoiceItems.Add(_item);
          // The child reads from its own start tag and must stop on its end tag, or on its start
          // tag when self-closing. Read then steps to the next sibling or to this chapter's end
          // tag.
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P"))
        {
          MultiLanguageParagraph _item = new MultiLanguageParagraph(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM"))
        {
          MultiLanguageVerbatim _item = new MultiLanguageVerbatim(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST"))
        {
          List _item = new List(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST"))
        {
          DefList _item = new DefList(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST"))
        {
          LabeledList _item = new LabeledList(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA"))
        {
          MlFormula _item = new MlFormula(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE"))
        {
          MlFigure _item = new MlFigure(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE"))
        {
          Note _item = new Note(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE"))
        {
          TraceableText _item = new TraceableText(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ"))
        {
          StructuredReq _item = new StructuredReq(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE"))
        {
          Table _item = new Table(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRMS"))
        {
          Prms _item = new Prms(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-1"))
        {
          Topic1 _item = new Topic1(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-TOPIC-1"))
        {
          MsrQueryTopic1 _item = new MsrQueryTopic1(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER"))
        {
          Chapter _item = new Chapter(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-CHAPTER"))
        {
          MsrQueryChapter _item = new MsrQueryChapter(this);
          this.ChoiceItems.Add(_item);
          _item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
          break;
      }
      // The loop stops at the first node that is not a known child start tag. An unknown element
      // therefore ends it here and is reported as a format error, as are whitespace or comment
      // nodes when the reader keeps them. On success the reader is left on the chapter's end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
          "EndElement node expected.");
    }


    #endregion

  }

  #endregion
}
