/*
 * Holds a reference to a provided port prototype, tagged with the kind of its destination, and
 * converts it to and from its AUTOSAR XML form. The Dest field records which subtype the reference
 * points at. Target hands back the resolved object only when Dest is P_PORT_PROTOTYPE, and setting
 * Target fixes Dest to that value. WriteAsXml emits BASE, INDEX and DEST as attributes and then
 * the path as text. ReadFromXml reverses this and leaves the reader on the element's end tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Classes

  public  class PPortPrototypeObjectRef : AutosarObjectRef
  {

    #region Fields

     PPortPrototypeSubtypesEnum _dest;
    #endregion


    #region Constructors

    public PPortPrototypeObjectRef()
      : base()
    {
    }

    public PPortPrototypeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {

    }

    #endregion


    #region Properties

    public PPortPrototypeSubtypesEnum Dest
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
    
    public PPortPrototype Target
    {
      get
      {
        // Returns null when Dest names another subtype, and also when the referenced object is not
        // a PPortPrototype, because the as-cast then yields null.
        if (_dest == PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
        {
          return TargetAsReferrable as PPortPrototype;
        }
        return null;
      }
      set
      {
        TargetAsReferrable = value;
        // Dest is set to P_PORT_PROTOTYPE even when the assigned value is null.
        _dest = PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
      }
    }

    #endregion


    #region IXmlFormat Implementation

    /// <summary>
    /// Writes the object as an AUTOSAR XML file into the given <see cref="System.Xml.XmlWriter"/>.
    /// </summary>
    /// <paramref name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> the object is serialized into.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (this.Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }

      if (this.Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores where the XML uses hyphens, so P_PORT_PROTOTYPE is written as
      // P-PORT-PROTOTYPE.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// Reads the object from an AUTOSAR XML file using the given <see cref="System.Xml.XmlReader"/>.
    /// </summary>
    /// <paramref name="xmlReader">The <see cref="System.Xml.XmlReader"/> the object is deserialized from.</param>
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
        else if (xmlReader.LocalName == "BASE")
        {
          this.Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          this.Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // Reverses the mapping in WriteAsXml, so P-PORT-PROTOTYPE parses back to
          // P_PORT_PROTOTYPE. Enum.Parse throws ArgumentException for a name that is not in the
          // enum.
          this.Dest = (PPortPrototypeSubtypesEnum)Enum.Parse(typeof(PPortPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      // Attributes other than these five are ignored. MoveToElement returns the reader from the
      // last attribute to the element, so IsEmptyElement reports on the element itself.
      xmlReader.MoveToElement();

      // A self-closing element carries no path, so the reader stays on it and TargetPath keeps its
      // previous value.
      if (xmlReader.IsEmptyElement)
        return;

      // go past start element
      xmlReader.Read(); 
      
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // ReadContentAsString consumes the text and moves to the following node, which for a
        // well-formed reference is the end tag checked below. For an element written as an open
        // tag directly followed by its close tag, no text node exists and TargetPath is left
        // unchanged.
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
          "EndElement node expected.");
    }


    #endregion

  }


  #endregion
}
