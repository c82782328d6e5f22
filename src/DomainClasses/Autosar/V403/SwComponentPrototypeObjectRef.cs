/*
 * Represents a reference to a component prototype by path, with a DEST kind that says which target
 * type the path names. The Target property gives a typed view of the resolved object. WriteAsXml
 * and ReadFromXml keep the path as element text and BASE, INDEX and DEST as attributes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentPrototypeObjectRef : AutosarObjectRef
  {
    private SwComponentPrototypeSubtypesEnum _dest;

    public SwComponentPrototypeObjectRef()
    {
    }

    public SwComponentPrototypeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SwComponentPrototypeSubtypesEnum Dest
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

    public SwComponentPrototype Target
    {
      get
      {
        // Returns null unless DEST is SW_COMPONENT_PROTOTYPE; the as cast also yields null when
        // the resolved object is of another type.
        if ((this.Dest == SwComponentPrototypeSubtypesEnum.SW_COMPONENT_PROTOTYPE))
        {
          return (TargetAsReferrable as SwComponentPrototype);
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting a target also forces DEST to the prototype kind, so reading Target afterwards
        // passes the DEST check.
        TargetAsReferrable = value;
        this.Dest = SwComponentPrototypeSubtypesEnum.SW_COMPONENT_PROTOTYPE;
      }
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if ((Base != null))
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if ((Index != null))
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written with underscores turned into hyphens, for example
      // SW_COMPONENT_PROTOTYPE becomes SW-COMPONENT-PROTOTYPE. DEST is written even if never set,
      // as the enum's default value.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(TargetPath);
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if ((xmlReader.LocalName == "S"))
        {
          S = xmlReader.ReadContentAsString();
        }
        else
        {
          if ((xmlReader.LocalName == "T"))
          {
            T = xmlReader.ReadContentAsString();
          }
          else
          {
            if ((xmlReader.LocalName == "BASE"))
            {
              Base = xmlReader.ReadContentAsString();
            }
            else
            {
              if ((xmlReader.LocalName == "INDEX"))
              {
                Index = xmlReader.ReadContentAsString();
              }
              else
              {
                if ((xmlReader.LocalName == "DEST"))
                {
                  // Reverses the write mapping by turning hyphens back into underscores;
                  // Enum.Parse throws ArgumentException for a name the enum does not define.
                  Dest = ((SwComponentPrototypeSubtypesEnum)(Enum.Parse(typeof(SwComponentPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
              }
            }
          }
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();
      // Text content becomes TargetPath, and reading it leaves the reader on the end tag; an
      // element with no text keeps the previous path.
      if (((xmlReader.NodeType == XmlNodeType.Text)
              && (xmlReader.IsEmptyElement == false)))
      {
        TargetPath = xmlReader.ReadContentAsString();
      }
      if ((xmlReader.NodeType != XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
