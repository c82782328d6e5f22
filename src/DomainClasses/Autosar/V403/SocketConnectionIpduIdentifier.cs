/*
 * Models one PDU entry of a socket connection: an optional HeaderId string and a PduRef created on
 * first read. HeaderId is checked on every assignment, including the one made while reading XML.
 * An unset HeaderId or a PduRef with an empty TargetPath is left out of the XML, and ReadFromXml
 * reads HEADER-ID before PDU-REF, the order in which WriteAsXml writes them.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
  #region Using Directives


  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  #endregion

  /// <summary>
  /// This meta-class represents the Identifiable specifc variant of the SocketConnectionIpdu.
  /// </summary>
  public class SocketConnectionIpduIdentifier : AutosarObject,
    ISocketConnectionIpduIdentifier          {

    #region Constructors

    public SocketConnectionIpduIdentifier()
    {}

    public SocketConnectionIpduIdentifier(IAutosarObjectBase parent)
      : base(parent) {}
    #endregion

    /// <summary>
    /// <para>This id is sent as part of the PDU to cluster the pdus under an application defined cateogory.</para>
    /// </summary>
    public string HeaderId {
      get { 
        return _headerId; 
      }
      set {
        // The value stays a string but must pass CheckPositiveIntegerFacets; otherwise
        // AutosarArgumentOutOfRangeException is thrown and the previous value is kept.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
          throw new AutosarArgumentOutOfRangeException("The value for property SocketConnectionIpduIdentifier.HeaderId is invalid or out of range.");
        }
        _headerId = value;
      }
    }
    private string _headerId;

    /// <summary>
    /// This reference represents a PDU to be connected.
    /// </summary>
    public PduObjectRef PduRef {
      get { 
        // Created on first read with this object as parent, so the getter never returns null.
        if (_pduRef == null) {
          _pduRef = new PduObjectRef(this);
        }
        return _pduRef;
      }
    }
    private PduObjectRef _pduRef;

    #region Visitor Methods
    /// <summary>
    /// Visits this object and, one level deeper and only while CurrentLevel is below MaxLevel, its
    /// PduRef; the level is restored before returning.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel < visitor.MaxLevel && PduRef != null ) {
        PduRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region IXmlFormat Members

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // Tested on the field, so a HeaderId that was never assigned writes no HEADER-ID element.
      if (_headerId != null)
      {
        xmlWriter.WriteStartElement("HEADER-ID", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(HeaderId);
        xmlWriter.WriteEndElement();
      }
      if ( PduRef != null && !string.IsNullOrEmpty(PduRef.TargetPath) ) {
        xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.NamespaceUrl);
        PduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Starts on this element's start tag and ends on its end tag, or on the start tag if
    /// self-closing, reading attributes S and T and then the optional HEADER-ID and PDU-REF in that
    /// order.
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
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-ID" ) {
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the HeaderId setter, so a value from the file that fails the range check
          // throws here.
          HeaderId = xmlReader.ReadContentAsString();
        }
        // Moves past the HEADER-ID end tag, or past a self-closing HEADER-ID, leaving HeaderId
        // unset in that case.
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF" ) {
        PduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion

  }
}
