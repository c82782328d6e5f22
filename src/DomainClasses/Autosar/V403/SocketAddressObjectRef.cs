using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This kind of reference describes the granularity of the <see cref="SocketAddress"/>. Currently it is used to describe the @DEST attribute of <see cref="SocketAddressObjectRef"/> as well for the @DEST attribute of <see cref="SocketAddress"/> elements.
  /// </summary>
  [Serializable, AtpObjectRef("SOCKET-ADDRESS")]
  public class SocketAddressObjectRef : AutosarObjectRef
  {
    #region Properties
    private SocketAddressSubtypesEnum _dest;
    /// <summary>
    /// <para>
    /// 	The entity type is identified by the XML tag name, which is not necessarily identical with the attribute content. This is a first step to introduce subtypes of identifiable elements. This is important as certain intentions can have consequences for the characteristics of the system. So far the following values are supported:
    /// </para>
    /// <para>
    /// 	Value: SOCKET-ADDRESS
    /// </para>
    /// <para>
    /// 	Tags: atp.Status=draft
    /// </para>
    /// </summary>
    [XmlAttribute("DEST")]
    public SocketAddressSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }
      set
      {
        this._dest = value;
      }
    }

    /// <summary>
    /// Gets or sets a reference to a <see cref="SocketAddress"/> element.
    /// </summary>
    public SocketAddress Target
    {
      get
      {
        // Target is returned only when Dest says SOCKET_ADDRESS; a target of any other type, or a
        // failed cast, yields null.
        if (Dest == SocketAddressSubtypesEnum.SOCKET_ADDRESS)
          return TargetAsReferrable as SocketAddress;

        return null;
      }
      set
      {
        // Assigning a target also forces Dest, so the DEST attribute written later always matches
        // the object that was set.
        TargetAsReferrable = value;
        Dest = SocketAddressSubtypesEnum.SOCKET_ADDRESS;
      }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="SocketAddressObjectRef"/> class.
    /// </summary>
    public SocketAddressObjectRef()
    {
    }

    /// <summary>
    /// Creates a new <see cref="SocketAddressObjectRef"/> instance as a child of the given <paramref name="parent"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be created.</param>
    public SocketAddressObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    /// <summary>
    /// Writes the current object into the current position of  <paramref name="xmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter, which must be opened and must be in a valid writing state. A new element
    /// for the current object is written relative to the current writing position.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // BASE and INDEX are written only when non-null; DEST is always written, falling back to the
      // enum default when unset.
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores where the XML uses hyphens, for example SOCKET_ADDRESS is
      // written as SOCKET-ADDRESS; the reader reverses this.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The path is the element's text content, written after all attributes because attributes
      // cannot follow content.
      xmlWriter.WriteString(TargetPath);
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
        // An unknown DEST value makes Enum.Parse throw ArgumentException, not a format error.
        if (xmlReader.LocalName == "S")
          S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "BASE")
          Base = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "INDEX")
          Index = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "DEST")
          Dest = (SocketAddressSubtypesEnum)Enum.Parse(typeof(SocketAddressSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }

      // Read to next element
      xmlReader.MoveToElement();

      // A self-closing reference leaves TargetPath unchanged.
      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();

      // After ReadContentAsString the reader is on the end tag; if there is no text, the reader is
      // already on the end tag and TargetPath keeps its earlier value.
      if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
      {   // object value
        this.TargetPath = xmlReader.ReadContentAsString();
      }   // object value

      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
