using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Class

/// <summary>
  /// Class representing the Autosar XML M2 element 'CHAPTER-OR-MSR-QUERY'.
  /// </summary>
  public class ChapterOrMsrQuery : Foundation.AutosarObject
  {
    //-------------------------------------------------------------------------------
    // Private member declarations
    //-------------------------------------------------------------------------------
    private IChapterOrMsrQuery_ChoiceItemsCollection _choiceItems;

    //-------------------------------------------------------------------------------
    // Constructors
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Constructor.
    /// </summary>
    public ChapterOrMsrQuery() : base()
    {
      // Do nothing
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public ChapterOrMsrQuery(Foundation.IAutosarObjectBase parent) : base(parent)
    {
      // Do nothing
    }

    //-------------------------------------------------------------------------------
    // Properties
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Gets Collection for 'ChoiceItems'.
    /// </summary>
    public IChapterOrMsrQuery_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if (_choiceItems == null)
        {
          _choiceItems = new ChapterOrMsrQuery_ChoiceItemsCollection(this);
        }
        return _choiceItems;
      }
    }

    //-------------------------------------------------------------------------------
    // Accept Visitor
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Accepts a visitor.
    /// The visitor's CurrentLevel is checked against its MaxLevel 
    /// to see whether the visitor can descend into the children of its parent.
    /// </summary>
    public override void AcceptVisitor(Foundation.IVisitor visitor)
    {
      // The node itself is always visited; only the descent into children is limited by depth.
      visitor.Visit(this);
      // The level is raised before the depth check, so with MaxLevel 1 this node is visited but
      // its children are not.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Children are visited only when there is at least one item.
        if (ChoiceItems.Count > 0)
        {
          ChoiceItems.AcceptVisitor(visitor);
        }
      }
      // The level is restored even when children were skipped, so sibling nodes are checked at the
      // same depth.
      visitor.CurrentLevel--;
    }

    //-------------------------------------------------------------------------------
    // Methods for XML format
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Writes the Autosar M2 element to an XmlWriter.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (ChoiceItems.Count > 0)
      {
        // Items are written in list order, which is the order they were read or inserted, so mixed
        // CHAPTER and MSR-QUERY-CHAPTER entries keep their sequence.
        foreach (object choiceItem in ChoiceItems)
        {
          // Only these two types produce output; an item of any other type writes nothing.
          if (choiceItem is Chapter)
          {
            Chapter item = choiceItem as Chapter;
            xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (choiceItem is MsrQueryChapter)
          {
            MsrQueryChapter item = choiceItem as MsrQueryChapter;
            xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
      }
    }

    /// <summary>
    /// Converts an XmlReader to the Autosar M2 element.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Only the S and T attributes are taken; any other attribute is passed over without error.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
        // Property available in base class
        S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
        // Property available in base class
        T = xmlReader.ReadContentAsString();
        }
      }

      // The reader must return from the attributes to the element before IsEmptyElement and Read
      // can be used.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {            
        // An empty element has no end tag, so the reader is left on it and nothing more is read.
        return;
      }
      xmlReader.Read();

      // Children may come in any order and number; the loop stops at the first node that is
      // neither kind.
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CHAPTER"))
        {
          DomainClasses.Autosar.V403.Chapter item = new DomainClasses.Autosar.V403.Chapter(this);
          // The item is added before it reads its content, so its parent link is in place while it
          // loads.
          this.ChoiceItems.Add(item);
          item.ReadFromXml(xmlReader);
          // Each child reader stops on its own end tag; this Read steps past it to the next
          // sibling.
          xmlReader.Read();
        }
        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MSR-QUERY-CHAPTER"))
        {
          DomainClasses.Autosar.V403.MsrQueryChapter item = new DomainClasses.Autosar.V403.MsrQueryChapter(this);
          this.ChoiceItems.Add(item);
          item.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
        {
          break;
        }
      }

      // xmlReader.Read()  moved to end element of this instance before exiting method
      if (xmlReader.NodeType != XmlNodeType.EndElement) 
      {
        // Any leftover node, such as an unknown element, is reported here instead of being
        // skipped.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
}
