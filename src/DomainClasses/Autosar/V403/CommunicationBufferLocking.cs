using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Whether the communication buffers of a port are locked (COMMUNICATION-BUFFER-LOCKING).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class CommunicationBufferLocking : AutosarObject, ICommunicationBufferLocking
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public CommunicationBufferLocking()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public CommunicationBufferLocking(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    private SupportBufferLockingEnum _supportBufferLocking;
    private bool _hasSupportBufferLocking;
    /// <summary>
    /// Gets the SUPPORT-BUFFER-LOCKING child.
    /// </summary>
    public SupportBufferLockingEnum SupportBufferLocking
    {
      get { return this._supportBufferLocking; }
    }

    /// <summary>
    /// Whether SUPPORT-BUFFER-LOCKING is present.
    /// </summary>
    public bool HasSupportBufferLocking
    {
      get { return this._hasSupportBufferLocking; }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this element's child elements to XML via the XmlWriter passed.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for generating XML.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (this.HasSupportBufferLocking)
      {
        string text = null;
        if (this._supportBufferLocking == SupportBufferLockingEnum.BLOCKING)
        {
          text = "SUPPORTS-BUFFER-LOCKING";
        }
        else if (this._supportBufferLocking == SupportBufferLockingEnum.NON_BLOCKING)
        {
          text = "DOES-NOT-SUPPORT-BUFFER-LOCKING";
        }
        // A value the schema has no literal for is left out.
        if (text != null)
        {
          xmlWriter.WriteStartElement("SUPPORT-BUFFER-LOCKING", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(text);
          xmlWriter.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Reads this element and its child elements from the XmlReader passed; the children must come
    /// in schema order.
    /// </summary>
    /// <param name="xmlReader">The XmlReader positioned on this element.</param>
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
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORT-BUFFER-LOCKING")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          string text = xmlReader.ReadContentAsString();
          if (text == "SUPPORTS-BUFFER-LOCKING")
          {
            this._supportBufferLocking = SupportBufferLockingEnum.BLOCKING;
            this._hasSupportBufferLocking = true;
          }
          else if (text == "DOES-NOT-SUPPORT-BUFFER-LOCKING")
          {
            this._supportBufferLocking = SupportBufferLockingEnum.NON_BLOCKING;
            this._hasSupportBufferLocking = true;
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
