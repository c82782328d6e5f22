using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Reference to an ArgumentDataPrototype.
  /// </summary>
  public class ArgumentDataPrototypeObjectRef : AutosarObjectRef
  {
    /// <summary>
    /// Indicates to which target reference 'TargetPath' of current 'ArgumentDataPrototypeObjectRef' object refers.
    /// </summary>
    private ArgumentDataPrototypeSubtypesEnum _dest;

    /// <summary>
    /// Initializes a new instance of the ArgumentDataPrototypeObjectRef class.
    /// </summary>
    public ArgumentDataPrototypeObjectRef() { }

    /// <summary>
    /// Initializes a new instance of the ArgumentDataPrototypeObjectRef class with a given parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public ArgumentDataPrototypeObjectRef(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Gets or sets a value that shows to which target reference 'TargetPath' of current 'ArgumentDataPrototypeObjectRef' object refers.
    /// </summary>
    public ArgumentDataPrototypeSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }

      set 
      { 
        _dest = value; 
      }
    }

    /// <summary>
    /// Gets or sets the referenced ArgumentDataPrototype object.
    /// </summary>
    new public ArgumentDataPrototype Target
    {
      // Returns null unless DEST marks the reference as an ArgumentDataPrototype, even when the
      // resolved target is of a different type.
      get { return (Dest == ArgumentDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE ? TargetAsReferrable : null) as ArgumentDataPrototype; }
      set 
      { 
        TargetAsReferrable = value;
        // Setting the target always sets Dest to the only subtype that Target can return.
        Dest = ArgumentDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
      }
    }

    /// <summary>
    /// Writes this object to an XmlWriter.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The attributes must be written before WriteString, because an XmlWriter cannot add
      // attributes once element content has started.
      base.WriteAsXml(xmlWriter);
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
      // Enum underscores become hyphens in DEST; ReadAttributesFromXml reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Get XML attributes from XmlReader.
    /// </summary>
    private void ReadAttributesFromXml(XmlReader xmlReader)
    {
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
        else if (xmlReader.LocalName == "BASE")
        {
          Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // An unknown DEST value makes Enum.Parse throw.
          Dest = (ArgumentDataPrototypeSubtypesEnum)Enum.Parse(typeof(ArgumentDataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
    }

    /// <summary>
    /// Reads this object from an XmlReader.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      ReadAttributesFromXml(xmlReader);
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;

      // read value (= reference)
      xmlReader.Read();
      // For a text node IsEmptyElement is always false, so only the node type matters here.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // For an element without text, such as <X></X>, TargetPath keeps its earlier value.
        TargetPath = xmlReader.ReadContentAsString();    // incl. ReadEndElement
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement) // not all elements have an EndElement node (e.g. "...-IREF").
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
