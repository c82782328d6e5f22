/*
 * Models a referrable element that holds an optional single-language long name, an optional URL,
 * and optional tool and tool-version strings, and moves it to and from XML. The setters for the
 * two child objects set the child's ParentElement to this object, so children made by the Add
 * methods or by reading are linked into the tree. WriteAsXml lets the base write first and then
 * emits each set member as an element in a fixed order. ReadFromXml expects that same order:
 * SHORT-NAME, LONG-NAME-1, URL, TOOL and TOOL-VERSION, each at most once, followed by the closing
 * tag. AcceptVisitor walks the two child objects within the visitor's depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 
{
  [ClassElement()]
  public class Xfile :
    AutosarReferrableObject,
    IXfile
  {
    #region - Fields -
    private SingleLanguageLongName _longName1;
    private Url _url;
    private string _tool;
    private string _toolVersion;
    #endregion // Fields


    #region - Constructors -
    public Xfile()
      : base()
    {
    }


    public Xfile(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // Constructors


    #region - Properties -
    public SingleLanguageLongName LongName1
    {
      get
      {
        return _longName1;
      }
      set
      {
        _longName1 = value;
        // A null value clears the member and skips the back-link. A non-null value gets this Xfile
        // as its ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public Url Url
    {
      get
      {
        return _url;
      }
      set
      {
        _url = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public string Tool
    {
      get
      {
        return _tool;
      }
      set
      {
        _tool = value;
      }
    }


    public string ToolVersion
    {
      get
      {
        return _toolVersion;
      }
      set
      {
        _toolVersion = value;
      }
    }
    #endregion // Properties


    #region - Methods -
    /// <summary>
    /// Replaces any existing long name with a fresh empty one through the setter, so it is parented
    /// here, and returns it for the caller to fill.
    /// </summary>
    public SingleLanguageLongName AddNewLongName1()
    {
      LongName1 = new SingleLanguageLongName();
      return LongName1;
    }


    public Url AddNewUrl()
    {
      Url = new Url();
      return Url;
    }


    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Depth is counted around the children only. With CurrentLevel 0 and MaxLevel 1 at entry,
      // the level becomes 1, the test 1 < 1 fails and neither child is visited, although this
      // object itself already was. The decrement afterwards restores the level for the caller's
      // next sibling.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName1 != null)
      {
        LongName1.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Url != null)
      {
        Url.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }


    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      #region LONG-NAME-1
      if (LongName1 != null)
      {
        xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.NamespaceUrl);
        LongName1.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion

      #region URL
      if (Url != null)
      {
        xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
        Url.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion

      #region TOOL
      // The test is on the field, so an empty string still produces an empty TOOL element; only
      // null omits it.
      if (_tool != null)
      {
        xmlWriter.WriteStartElement("TOOL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Tool);
        xmlWriter.WriteEndElement();
      }
      #endregion

      #region TOOL-VERSION
      if (_toolVersion != null)
      {
        xmlWriter.WriteStartElement("TOOL-VERSION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ToolVersion);
        xmlWriter.WriteEndElement();
      }
      #endregion

    }


    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S and T attributes are taken; any other attribute is ignored.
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
      }
      // Returns from the attribute nodes to the element itself, because IsEmptyElement is only
      // meaningful on the element node.
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Steps onto the first child node. Each block below tests only the node the reader is on
      // now, so children must appear in this order and each at most once.
      xmlReader.Read();
      #region SHORT-NAME
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SHORT-NAME")
      {

        if (!xmlReader.IsEmptyElement)
        {

          xmlReader.Read();
          // For <SHORT-NAME>x</SHORT-NAME> the reader is now on the text node, and
          // ReadContentAsString returns x and leaves the reader on the end tag. For
          // <SHORT-NAME></SHORT-NAME> the reader is already on the end tag.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          ShortName = xmlReader.ReadContentAsString();

        }

        // Moves past the end tag, or past the element itself when it was an empty tag, to the next
        // sibling.
        xmlReader.Read();
      }
      #endregion

      #region LONG-NAME-1
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "LONG-NAME-1")
      {
        LongName1 = new SingleLanguageLongName();
        // The child's read leaves the reader on the child's own closing node, and the Read below
        // steps beyond it.
        LongName1.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      #endregion

      #region URL
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "URL")
      {
        Url = new Url();
        Url.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      #endregion

      #region TOOL
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TOOL")
      {

        if (!xmlReader.IsEmptyElement)
        {

          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          Tool = xmlReader.ReadContentAsString();

        }

        xmlReader.Read();
      }
      #endregion

      #region TOOL-VERSION
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TOOL-VERSION")
      {

        if (!xmlReader.IsEmptyElement)
        {

          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          ToolVersion = xmlReader.ReadContentAsString();

        }

        xmlReader.Read();
      }
      #endregion

      // expecting EndElement, so no Xml.Read() at the end
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // An element that is out of order, repeated or unknown lands here, because no block above
        // consumed it.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion // Methods
  }
}
