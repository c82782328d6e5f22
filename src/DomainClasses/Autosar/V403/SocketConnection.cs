/*
 * Holds one socket connection element of an AUTOSAR model and converts it to and from XML.
 * AutosarConnector and SocketProtocol each pair a stored value with a Has flag that their setter
 * raises. Five reference properties and the Pdus collection are created on first read and parented
 * to this object. WriteAsXml emits child elements in one fixed order, and ReadFromXml consumes
 * them in that same order with a forward-only reader, so the two must change together.
 * AcceptVisitor walks the same references and the collection one level below this object, limited
 * by the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
  #region Using Directives

  using System;

  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  #endregion

  /// <summary>
  /// <para>This meta-class represents the ability describe a socketconnection that is set up
  ///         between an Ethernet CommunicationConnector of an ECU and a remote endpoint.</para>
  /// </summary>
  public class SocketConnection : AutosarObject,
    ISocketConnection          {

    #region Constructors

    public SocketConnection()
    {}

    public SocketConnection(IAutosarObjectBase parent)
      : base(parent) {}
    #endregion

    /// <summary>
    /// <para>This association is used to determine exactly one Autosar ISignalIPduMapping element that are
    ///         being represented by this socket connection. In case that this attribute is not set, more than
    ///         one ISignalIpduMapping element is represented by this socket connection.</para>
    /// </summary>
    public SoAdConnectorType AutosarConnector {
      // Reading before any assignment throws AutosarPropertyValueNotSetException, so callers test
      // HasAutosarConnector first.
      get { 
        if (!HasAutosarConnector) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.AutosarConnector' failed. A value must be assigned first.");
        }
        return _autosarConnector; 
      }
      set { 
        _autosarConnector = value;
        // Any assignment, even the enum's default value, marks the property as set; that flag, not
        // the value, decides whether WriteAsXml emits AUTOSAR-CONNECTOR.
        HasAutosarConnector = true;
      }
    }
    private SoAdConnectorType _autosarConnector;

    public bool HasAutosarConnector {
      get { return _hasAutosarConnector; }
      // Setting this to false makes the property read as unset and drops it from XML output, but
      // leaves the old value stored in _autosarConnector.
      set { _hasAutosarConnector = value; }
    }
    private bool _hasAutosarConnector;

    /// <summary>
    /// Defines a reference to a LogicAddress that is used as source address for SoAdGroups
    ///         using this SocketConnection.
    /// </summary>
    public LogicAddressObjectRef DoIpSourceAddressRef {
      get { 
        // Created on first read with this object as parent, so the getter never returns null; a
        // reference with an empty TargetPath is kept out of the XML by WriteAsXml.
        if (_doIpSourceAddressRef == null) {
          _doIpSourceAddressRef = new LogicAddressObjectRef(this);
        }
        return _doIpSourceAddressRef;
      }
    }
    private LogicAddressObjectRef _doIpSourceAddressRef;

    /// <summary>
    /// Defines a reference to a LogicAddress that is used as target address for SoAdGroups
    ///         using this SocketConnection.
    /// </summary>
    public LogicAddressObjectRef DoIpTargetAddressRef {
      get { 
        // Created on first read, like DoIpSourceAddressRef.
        if (_doIpTargetAddressRef == null) {
          _doIpTargetAddressRef = new LogicAddressObjectRef(this);
        }
        return _doIpTargetAddressRef;
      }
    }
    private LogicAddressObjectRef _doIpTargetAddressRef;

    /// <summary>
    /// Reference to the Port that is used locally for the SocketAddress.
    /// </summary>
    public SocketAddressObjectRef LocalPortRef {
      get { 
        if (_localPortRef == null) {
          _localPortRef = new SocketAddressObjectRef(this);
        }
        return _localPortRef;
      }
    }
    private SocketAddressObjectRef _localPortRef;

    /// <summary>
    /// <para>This association is used to determine exactly one Autosar NPdu that are being represented
    ///         by this socket connection. In case that this attribute is not set, more than one NPdu is
    ///         represented by this socket connection.</para>
    /// </summary>
    public NPduObjectRef NPduRef {
      get { 
        if (_nPduRef == null) {
          _nPduRef = new NPduObjectRef(this);
        }
        return _nPduRef;
      }
    }
    private NPduObjectRef _nPduRef;

    /// <summary>
    /// <para>These pdus are those represented in the communication.</para>
    /// </summary>
    public ISocketConnectionIpduIdentifierCollection Pdus {
      get { 
        // Created on first read; while it is empty, WriteAsXml writes no PDUS element and
        // AcceptVisitor skips it.
        if (_pdus == null) {
          _pdus = new SocketConnectionIpduIdentifierCollection(this);
        }
        return _pdus;
      }
    }
    private ISocketConnectionIpduIdentifierCollection _pdus;

    /// <summary>
    /// Reference to the Port that is used by the remote endpoint for the SocketAddress.
    /// </summary>
    public SocketAddressObjectRef RemotePortRef {
      get { 
        if (_remotePortRef == null) {
          _remotePortRef = new SocketAddressObjectRef(this);
        }
        return _remotePortRef;
      }
    }
    private SocketAddressObjectRef _remotePortRef;

    public SoAdProtocolType SocketProtocol {
      get { 
        // Same rule as AutosarConnector: reading before any assignment throws, so
        // HasSocketProtocol is the test to use.
        if (!HasSocketProtocol) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.SocketProtocol' failed. A value must be assigned first.");
        }
        return _socketProtocol; 
      }
      set { 
        _socketProtocol = value;
        HasSocketProtocol = true;
      }
    }
    private SoAdProtocolType _socketProtocol;

    public bool HasSocketProtocol {
      // Clearing the flag hides the stored protocol from the getter and from WriteAsXml without
      // resetting _socketProtocol.
      get { return _hasSocketProtocol; }
      set { _hasSocketProtocol = value; }
    }
    private bool _hasSocketProtocol;

    #region Visitor Methods
    /// <summary>
    /// Visits this object, then each child one level deeper. CurrentLevel is raised before the
    /// children and restored after, so the level is the same for every sibling. Example: with
    /// CurrentLevel 0 and MaxLevel 1, the raised level 1 is not below 1, so only this object is
    /// visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Reading each reference property here creates it if it did not exist yet.
      if ( visitor.CurrentLevel < visitor.MaxLevel && DoIpSourceAddressRef != null ) {
        DoIpSourceAddressRef.AcceptVisitor(visitor);
      }
      if ( visitor.CurrentLevel < visitor.MaxLevel && DoIpTargetAddressRef != null ) {
        DoIpTargetAddressRef.AcceptVisitor(visitor);
      }
      if ( visitor.CurrentLevel < visitor.MaxLevel && LocalPortRef != null ) {
        LocalPortRef.AcceptVisitor(visitor);
      }
      if ( visitor.CurrentLevel < visitor.MaxLevel && NPduRef != null ) {
        NPduRef.AcceptVisitor(visitor);
      }
      // Pdus is tested by Count rather than null because its getter always supplies a collection.
      if ( visitor.CurrentLevel < visitor.MaxLevel && Pdus.Count > 0) {
        Pdus.AcceptVisitor(visitor);
      }
      if ( visitor.CurrentLevel < visitor.MaxLevel && RemotePortRef != null ) {
        RemotePortRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes only the inner content; as the calls below show for each child, the enclosing start
    /// and end tags are written by the caller. Base content comes first, then the children in the
    /// order ReadFromXml expects.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (HasAutosarConnector)
      {
        xmlWriter.WriteStartElement("AUTOSAR-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
        // Underscores in the enum name become hyphens, so a member named A_B is written as A-B;
        // ReadFromXml reverses this.
        xmlWriter.WriteString(AutosarConnector.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when its TargetPath is non-empty, so a lazily created but
      // unfilled reference produces no element.
      if ( DoIpSourceAddressRef != null && !string.IsNullOrEmpty(DoIpSourceAddressRef.TargetPath) ) {
        xmlWriter.WriteStartElement("DO-IP-SOURCE-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
        DoIpSourceAddressRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( DoIpTargetAddressRef != null && !string.IsNullOrEmpty(DoIpTargetAddressRef.TargetPath) ) {
        xmlWriter.WriteStartElement("DO-IP-TARGET-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
        DoIpTargetAddressRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( LocalPortRef != null && !string.IsNullOrEmpty(LocalPortRef.TargetPath) ) {
        xmlWriter.WriteStartElement("LOCAL-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        LocalPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( NPduRef != null && !string.IsNullOrEmpty(NPduRef.TargetPath) ) {
        xmlWriter.WriteStartElement("N-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        NPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Pdus.Count > 0)
      {
        // All items go inside one PDUS element, each wrapped in its own
        // SOCKET-CONNECTION-IPDU-IDENTIFIER element.
        xmlWriter.WriteStartElement("PDUS", XmlFormatHelpers.NamespaceUrl);
        foreach (SocketConnectionIpduIdentifier item in Pdus)
        {
          xmlWriter.WriteStartElement("SOCKET-CONNECTION-IPDU-IDENTIFIER", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ( RemotePortRef != null && !string.IsNullOrEmpty(RemotePortRef.TargetPath) ) {
        xmlWriter.WriteStartElement("REMOTE-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        RemotePortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasSocketProtocol)
      {
        xmlWriter.WriteStartElement("SOCKET-PROTOCOL", XmlFormatHelpers.NamespaceUrl);
        // Written with the plain enum name and no hyphen replacement, matching the plain
        // Enum.Parse in ReadFromXml.
        xmlWriter.WriteString(SocketProtocol.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on this object's start tag. Attributes S and T are read first; then each
    /// optional child is taken in the order WriteAsXml uses, and a child out of that order is not
    /// consumed and reaches the final end-tag check as an element. On return the reader rests on
    /// this object's end tag, or on its start tag if self-closing, and the caller steps past it.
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
      // Returns from the last attribute to the element node so IsEmptyElement reports on the
      // element itself.
      xmlReader.MoveToElement();
      if ( xmlReader.IsEmptyElement ) {
        // A self-closing element has no children, so the reader is left on it.
        return;
      }
      // handle elements
      xmlReader.Read();
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-CONNECTOR" ) {
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens are turned back into underscores before parsing, undoing the replacement in
          // WriteAsXml.
          AutosarConnector = (SoAdConnectorType) Enum.Parse(typeof(SoAdConnectorType), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        // Steps past the AUTOSAR-CONNECTOR end tag, or past the element itself when it was
        // self-closing, onto the next sibling.
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-SOURCE-ADDRESS-REF" ) {
        // Each child reads its own content; the Read after the call moves on to the next sibling.
        DoIpSourceAddressRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REF" ) {
        DoIpTargetAddressRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-REF" ) {
        LocalPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REF" ) {
        NPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDUS" ) {
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-CONNECTION-IPDU-IDENTIFIER" ) {
            // Each identifier is added to Pdus before its content is read, and the loop stops at
            // the first element with any other name.
            SocketConnectionIpduIdentifier tmp = new SocketConnectionIpduIdentifier(this);
            Pdus.Add(tmp);
            tmp.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the items only the PDUS end tag may follow; any other node is reported as a
          // format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PDUS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDUS'.");
          }
        }
        // Moves past the PDUS end tag, or past a self-closing PDUS, so an empty PDUS element
        // leaves Pdus unchanged.
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-REF" ) {
        RemotePortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-PROTOCOL" ) {
        if ( !xmlReader.IsEmptyElement ) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          SocketProtocol = (SoAdProtocolType) Enum.Parse(typeof(SoAdProtocolType), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      // Every known child has been taken by now, so anything but this object's end tag is reported
      // as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion

  }
}
