/*
 * Holds an INPUT and a STATE text value for a failure context and reads and writes them as XML
 * child elements in that order. Both properties take any string, null included, without checks. A
 * null value is omitted on write, and an absent or self-closing element leaves the property as it
 * was on read.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
  #region Using Directives


  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  #endregion

  /// <summary>
  /// <para>This meta-class represents the ability to describe a simple failure to be identified with a context (INPUT) / condition
  ///         (STATE).</para>
  /// </summary>
  public class SoftwareContext : AutosarObject,
    ISoftwareContext          {

    #region Constructors

    public SoftwareContext()
    {}

    public SoftwareContext(IAutosarObjectBase parent)
      : base(parent) {}
    #endregion

    public string Input {
      get { 
        return _input; 
      }
      set {
        _input = value;
      }
    }
    private string _input;

    public string State {
      get { 
        return _state; 
      }
      set {
        _state = value;
      }
    }
    private string _state;

    #region IXmlFormat Members

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // Tested on the field: an empty string still writes an empty INPUT element, and only null
      // skips it.
      if (_input != null)
      {
        xmlWriter.WriteStartElement("INPUT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Input);
        xmlWriter.WriteEndElement();
      }
      if (_state != null)
      {
        xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(State);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on this object's start tag and leaves it on the end tag. Attributes S and
    /// T come first, then an optional INPUT and an optional STATE; an INPUT that follows STATE is
    /// not read and triggers the end-tag error.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Handle attributes
      while ( xmlReader.MoveToNextAttribute() ) {
        if ( xmlReader.LocalName == "S" ) {
          S = xmlReader.ReadContentAsString();
        }
        else if ( xmlReader.LocalName == "T" ) {
          T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      if ( xmlReader.IsEmptyElement ) {
        return;
      }
      // handle elements
      xmlReader.Read();
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPUT" ) {
        // A self-closing INPUT skips the assignment, leaving Input unchanged.
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Input = xmlReader.ReadContentAsString();
        }
        // Moves past the INPUT end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE" ) {
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          State = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // Both known children have been taken, so anything but this object's end tag is reported as
      // a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion

  }
}
