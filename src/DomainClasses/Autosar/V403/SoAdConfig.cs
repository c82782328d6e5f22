using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// <para>
  ///		Socket adaptor configuration holding the socket connections, logic addresses and socket addresses.
  /// </para>
  /// <para>
  /// 	Tags:xml.tag=SO-AD-CONFIG
  /// </para>
  /// </summary>
  [Serializable, AtpElement("SO-AD-CONFIG")]
  public class SoAdConfig : AutosarObject, ISoAdConfig
  {
    #region Properties
    /// <summary>
    /// Created lazily by the getter, so this field stays null until Connections is first read; code
    /// that needs the collection goes through the property, never the field.
    /// </summary>
    private ISocketConnectionCollection _connections;
    [XmlArray("CONNECTIONS")]
    [XmlArrayItem("SOCKET-CONNECTION",
      IsNullable = false)]
    public ISocketConnectionCollection Connections
    {
      get
      {
        // The getter never returns null: the first access builds an empty collection owned by this
        // config. Reading Count therefore allocates it as a side effect.
        if (_connections == null)
        {
          _connections = new SocketConnectionCollection(this);
        }
        return (ISocketConnectionCollection)_connections;
      }
    }

    /// <summary>
    /// The doubled "sss" follows the XML tag LOGIC-ADDRESSS; the property and element names must
    /// keep that spelling to round-trip.
    /// </summary>
    private ILogicAddressCollection _logicAddresss;
    /// <summary>
    /// 	Logical addresses which are linked to a socket connection. So far only a network name or a local name is defined here. In the future also MAC addresses and multicast address may be added.
    /// </summary>
    [XmlArray("LOGIC-ADDRESSS")]
    [XmlArrayItem("LOGIC-ADDRESS",
      IsNullable = false)]
    public ILogicAddressCollection LogicAddresss
    {
      // Same lazy pattern as Connections: never null, and the first read creates an empty
      // collection parented to this config.
      get
      {
        if (_logicAddresss == null)
        {
          _logicAddresss = new LogicAddressCollection(this);
        }
        return (ILogicAddressCollection)_logicAddresss;
      }
    }

    /// <summary>
    /// Lazily created like the other collections; the tag name SOCKET-ADDRESSS keeps the triple "s"
    /// of the schema.
    /// </summary>
    private ISocketAddressCollection _socketAddresss;
    /// <summary>
    /// 	This represents the PDUs carried over IP-based networks and their distribution on sockets. All send side PduGroups are represented by SocketAddresss.
    /// </summary>
    [XmlArray("SOCKET-ADDRESSS")]
    [XmlArrayItem("SOCKET-ADDRESS",
      IsNullable = false)]
    public ISocketAddressCollection SocketAddresss
    {
      get
      {
        if (_socketAddresss == null)
        {
          _socketAddresss = new SocketAddressCollection(this);
        }
        return (ISocketAddressCollection)_socketAddresss;
      }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Creates a new <see cref="SoAdConfig"/> instance.
    /// </summary>
    public SoAdConfig()
    {
    }
    /// <summary>
    /// Creates a new <see cref="SoAdConfig"/> instance as a child of the given <paramref name="parent"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be created.</param>
    public SoAdConfig(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    /// <summary>
    /// Implements the accept part of the visitor pattern. See <see cref="IVisitor"/> for details.
    /// </summary>
    /// <param name="visitor">A concrete <see cref="IVisitor"/> implementation.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);      // self-dispatch

      // The level goes up before the children are visited, so the MaxLevel checks below compare
      // the child depth. With MaxLevel 1 only this object is visited.
      visitor.CurrentLevel += 1;

      // recursion
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Connections.Count > 0))
        Connections.AcceptVisitor(visitor);
      // The level is tested again before each collection because a child visit could change
      // CurrentLevel. Empty collections are skipped entirely.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LogicAddresss.Count > 0))
        LogicAddresss.AcceptVisitor(visitor);
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (SocketAddresss.Count > 0))
        SocketAddresss.AcceptVisitor(visitor);

      // Restores the level for the caller. Without this, sibling objects visited later would
      // appear one level deeper each time.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes the current object into the current position of  <paramref name="xmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter, which must be opened and must be in a valid writing state. A new element
    /// for the current object is written relative to the current writing position.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // An empty collection writes no wrapper element at all, so an empty config comes out without
      // CONNECTIONS, and reading it back yields the same empty lazy collection.
      if (Connections.Count > 0)
      {
        xmlWriter.WriteStartElement("CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
        // Each item gets its own SOCKET-CONNECTION element here; the child WriteAsXml writes only
        // the contents, not its own tag.
        foreach (SocketConnection sc in Connections)
        {
          xmlWriter.WriteStartElement("SOCKET-CONNECTION", XmlFormatHelpers.NamespaceUrl);
          sc.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // The order CONNECTIONS, LOGIC-ADDRESSS, SOCKET-ADDRESSS must match ReadFromXml, which
      // accepts the groups only in this sequence.
      if (LogicAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("LOGIC-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
        foreach (LogicAddress la in LogicAddresss)
        {
          xmlWriter.WriteStartElement("LOGIC-ADDRESS", XmlFormatHelpers.NamespaceUrl);
          la.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (SocketAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("SOCKET-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
        foreach (SocketAddress sa in SocketAddresss)
        {
          xmlWriter.WriteStartElement("SOCKET-ADDRESS", XmlFormatHelpers.NamespaceUrl);
          sa.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads a new object from the current position of <paramref name="xmlReader"/>.
    /// </summary>
    /// <param name="xmlReader">XmlReader, which must be opened and must be at the start tag of an element whose
    /// type is compatible with the current object. Reading continues relative to the current
    /// reading position.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // Only S and T are recognised; any other attribute is skipped silently.
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }

      // Read to next element
      xmlReader.MoveToElement();
      // A self-closing element has no children and no end tag, so the reader stays on the start
      // tag and nothing more is consumed.
      if (xmlReader.IsEmptyElement)
        return;

      // Moves onto the first child. Every group below is optional, but each is checked only once
      // and in a fixed order.
      xmlReader.Read();

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTIONS"))
      {   // CONNECTIONS
        if (!xmlReader.IsEmptyElement)
        {	// CONNECTIONS not empty
          xmlReader.Read();
          // The loop stops at the first node that is not a SOCKET-CONNECTION, so items must be
          // contiguous; anything else falls through to the end-tag check.
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-CONNECTION"))
          {	// SOCKET-CONNECTION
            SocketConnection e0 = new SocketConnection(this);
            // The item is added before it is read, so it is already in the collection if the child
            // read raises an error partway.
            Connections.Add(e0);

            e0.ReadFromXml(xmlReader);

            // Each child ReadFromXml leaves the reader on its own end tag (or empty start tag);
            // this Read steps past it to the next sibling.
            xmlReader.Read();
          }

          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "CONNECTIONS"))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONNECTIONS'.");
        }	// CONNECTIONS not empty

        // Steps past either the CONNECTIONS end tag or a self-closing CONNECTIONS, so both forms
        // leave the reader on the next sibling.
        xmlReader.Read();
      }   // CONNECTIONS

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOGIC-ADDRESSS"))
      {   // LOGIC-ADDRESSS
        if (!xmlReader.IsEmptyElement)
        {	// LOGIC-ADDRESSS not empty
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOGIC-ADDRESS"))
          {	// LOGIC-ADDRESS
            LogicAddress e0 = new LogicAddress(this);
            LogicAddresss.Add(e0);

            e0.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "LOGIC-ADDRESSS"))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LOGIC-ADDRESSS'.");
        }	// LOGIC-ADDRESSS not empty

        xmlReader.Read();
      }   // LOGIC-ADDRESSS

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-ADDRESSS"))
      {   // SOCKET-ADDRESSS
        if (!xmlReader.IsEmptyElement)
        {	// SOCKET-ADDRESSS not empty
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-ADDRESS"))
          {	// SOCKET-ADDRESS
            SocketAddress e0 = new SocketAddress(this);
            SocketAddresss.Add(e0);

            e0.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SOCKET-ADDRESSS"))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SOCKET-ADDRESSS'.");
        }	// SOCKET-ADDRESSS not empty

        xmlReader.Read();
      }   // SOCKET-ADDRESSS

      // On success the reader is left on this element's end tag, which the caller's following Read
      // steps past; unknown or out-of-order children end up here as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
