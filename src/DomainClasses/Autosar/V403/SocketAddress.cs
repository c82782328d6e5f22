using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// 	This Identifiable is a container to associate all PDUs which are transported between two specific sockets. The socket addresses are bound to Ethernet resources by referring to a PhysicalChannel.
  /// </summary>
  [Serializable, AtpElement("SOCKET-ADDRESS")]
  public class SocketAddress : AutosarIdentifiableObject, ISocketAddress
  {
    #region Properties
    /// <summary>
    /// Lazily created, so ConnectorRef never returns null and the null checks on it below always
    /// pass; an unset reference is seen as an empty TargetPath.
    /// </summary>
    private EthernetCommunicationConnectorObjectRef _connectorRef;
    /// <summary>
    /// 	Reference to the EthernetCommunicationController port. If this reference does not exist the SocketAddress can be seen in a more abstract manner. This might be interesting for the upcoming AMD.2 system extraction where the Ethernet resources are temporarily not defined.
    /// </summary>
    [XmlElement("CONNECTOR-REF")]
    public EthernetCommunicationConnectorObjectRef ConnectorRef
    {
      // The first access creates an empty reference parented to this address, which is why
      // ReadFromXml can call ReadFromXml on it directly.
      get
      {
        if (_connectorRef == null)
        {
          _connectorRef = new EthernetCommunicationConnectorObjectRef(this);
        }
        return _connectorRef;
      }
    }

    /// <summary>
    /// Stored as an unvalidated string; any text, including IPv6 notation, is accepted.
    /// </summary>
    private string _ipAddress;
    /// <summary>
    /// 	The IP address part of the socket address. The type might be changed in AUTOSAR 4.x to allow IP-v6 addresses.
    /// </summary>
    [XmlElement("IP-ADDRESS")]
    public string IpAddress
    {
      get
      {
        return this._ipAddress;
      }
      set
      {
        this._ipAddress = value;
      }
    }


    /// <summary>
    /// Kept as text instead of a number so the value is written back as it was read, while still
    /// having to pass the integer facet check.
    /// </summary>
    private string _portAddress;
    /// <summary>
    /// 	The port address part of the socket address.
    /// </summary>
    [XmlElement("PORT-ADDRESS")]
    public string PortAddress
    {
      get
      {
        return this._portAddress;
      }
      set
      {
        // Validation runs on every assignment, including during ReadFromXml, so an out-of-range
        // PORT-ADDRESS in a file aborts the read with this exception.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".PortAddress is invalid or out of range.");
        }
        this._portAddress = value;
      }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Creates a new <see cref="SocketAddress"/> instance.
    /// </summary>
    public SocketAddress()
    {
    }
    /// <summary>
    /// Creates a new <see cref="SocketAddress"/> instance as a child of the given <paramref name="parent"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be created.</param>
    public SocketAddress(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Creates a new <see cref="SocketAddress"/> instance with given <paramref name="shortName"/>.
    /// </summary>
    /// <param name="shortName">Short name of the element to be created.</param>
    public SocketAddress(string shortName)
      : base(shortName)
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

      // The level is raised before visiting the children; a MaxLevel of 1 visits only this
      // address.
      visitor.CurrentLevel += 1;

      // recursion
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
        this.LongName.AcceptVisitor(visitor);
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
        this.Desc.AcceptVisitor(visitor);
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
        this.AdminData.AcceptVisitor(visitor);
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
        this.Introduction.AcceptVisitor(visitor);
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
        Annotations.AcceptVisitor(visitor);
      // Because ConnectorRef is never null, the reference is always visited when depth allows,
      // even if it has no target.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ConnectorRef != null))
        ConnectorRef.AcceptVisitor(visitor);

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

      // Only the TargetPath test decides here, since ConnectorRef is never null; an empty path
      // means no CONNECTOR-REF element.
      if ((ConnectorRef != null) && (!string.IsNullOrEmpty(ConnectorRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
        ConnectorRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The fields, not the properties, are tested so that a null value writes nothing while an
      // empty string still writes an empty element.
      if (this._ipAddress != null)
      {
        xmlWriter.WriteStartElement("IP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.IpAddress);
        xmlWriter.WriteEndElement();
      }
      if (this._portAddress != null)
      {
        xmlWriter.WriteStartElement("PORT-ADDRESS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.PortAddress);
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
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "UUID")
          this.Uuid = xmlReader.ReadContentAsString();
      }

      // Read to next element
      xmlReader.MoveToElement();

      // A self-closing SOCKET-ADDRESS leaves every property at its default.
      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {   // SHORT-NAME
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // A text node or the end tag is accepted; the end tag lets <SHORT-NAME></SHORT-NAME>
          // read as an empty string.
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

          // ReadContentAsString consumes the text and stops on the end tag, which the Read below
          // then steps past.
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }   // SHORT-NAME

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {   // LONG-NAME
        // A fresh object replaces any earlier value rather than merging into it.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }   // LONG-NAME

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {   // DESC
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }   // DESC

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {   // CATEGORY
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }   // CATEGORY

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {   // ADMIN-DATA
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }   // ADMIN-DATA

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {   // INTRODUCTION
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }   // INTRODUCTION

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {   // ANNOTATIONS
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Annotations read here are appended to any already present; reading twice into the same
          // object duplicates them.
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {   // ANNOTATION
            Annotation e0 = new Annotation(this);
            Annotations.Add(e0);

            e0.ReadFromXml(xmlReader);

            xmlReader.Read();
          }   // ANNOTATION

          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
        }
        xmlReader.Read();
      }   // ANNOTATIONS

      // The child elements must appear in the fixed schema order used here; a CONNECTOR-REF placed
      // after IP-ADDRESS is not matched and ends in the final format error.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTOR-REF"))
      {   // CONNECTOR-REF
        this.ConnectorRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }   // CONNECTOR-REF

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IP-ADDRESS"))
      {   // IP-ADDRESS
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

          this.IpAddress =xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }   // IP-ADDRESS

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-ADDRESS"))
      {   // PORT-ADDRESS
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

          // This goes through the validating setter, so invalid port text raises
          // AutosarArgumentOutOfRangeException rather than a format error.
          this.PortAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }   // PORT-ADDRESS

      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
