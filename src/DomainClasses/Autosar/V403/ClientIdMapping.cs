using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Class

/// <summary>
  /// Class representing the Autosar XML M2 element 'CLIENT-ID-MAPPING'.
  /// </summary>
  public class ClientIdMapping : Foundation.AutosarObject, IClientIdMapping
  {
    //-------------------------------------------------------------------------------
    // Private member declarations
    //-------------------------------------------------------------------------------
    private SystemSignalObjectRef _systemSignalRef;

    //-------------------------------------------------------------------------------
    // Constructors
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Constructor.
    /// </summary>
    public ClientIdMapping() : base()
    {
      // Do nothing
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public ClientIdMapping(Foundation.IAutosarObjectBase parent) : base(parent)
    {
      // Do nothing
    }

    //-------------------------------------------------------------------------------
    // Properties
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Gets Element for 'SystemSignalRef'.
    /// </summary>
    public SystemSignalObjectRef SystemSignalRef
    {
      // Created on first read, so this getter never returns null.
      get
      {
        if (_systemSignalRef == null)
        {
          _systemSignalRef = new SystemSignalObjectRef(this);
        }
        return _systemSignalRef;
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
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Always true because the getter creates the reference; visiting can therefore create an
        // empty one.
        if ((SystemSignalRef != null))
        {
          SystemSignalRef.AcceptVisitor(visitor);
        }
      }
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

      // SYSTEM-SIGNAL-REF is written only with a non-empty target path, so an empty reference left
      // from a getter call or visit is not output.
      if ((SystemSignalRef != null) && (!string.IsNullOrEmpty(SystemSignalRef.TargetPath)))
      {
        xmlWriter.WriteStartElement(@"SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
        SystemSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Converts an XmlReader to the Autosar M2 element.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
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

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {            
        return;
      }
      xmlReader.Read();

      // SYSTEM-SIGNAL-REF is optional and expected at most once; anything else before the end tag
      // is reported below.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SYSTEM-SIGNAL-REF"))
      {
        SystemSignalRef.ReadFromXml(xmlReader);
        // Steps past the reference's end tag so the next check sees this element's end tag.
        xmlReader.Read();
      }

      // xmlReader.Read()  moved to end element of this instance before exiting method
      if (xmlReader.NodeType != XmlNodeType.EndElement) 
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
}
