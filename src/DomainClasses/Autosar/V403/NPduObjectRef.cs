/*
 * Reference to an NPdu, stored as a target path plus a DEST value naming the kind of object
 * referred to. Target returns the resolved object only when DEST says N_PDU, and setting Target
 * sets both the object and DEST. In XML, BASE, INDEX and DEST are attributes and the path is the
 * text. Enum names are written with underscores turned into hyphens and read back the opposite
 * way.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NPduObjectRef : AutosarObjectRef
 {
  public NPduObjectRef()
  {
  }

  public NPduObjectRef(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  private NPduSubtypesEnum _dest;
  public NPduSubtypesEnum Dest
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

  public NPdu Target
  {
   get
   {
    // A Dest other than N_PDU, or a resolved object that is not an NPdu, yields null.
    if (Dest == NPduSubtypesEnum.N_PDU)
    {
     return this.TargetAsReferrable as NPdu;
    }
    else
    {
     return null;
    }
   }
   set
   {
    this.TargetAsReferrable = value;
    Dest = NPduSubtypesEnum.N_PDU;
   }
  }

  // IO
  public override void WriteAsXml (XmlWriter xmlWriter)
  {
   base.WriteAsXml(xmlWriter);   
   if (Base != null) 
   {
    // The attributes come before the path text, because XmlWriter accepts attributes only before
    // an element's content.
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
   // N_PDU is written as N-PDU; ReadFromXml turns hyphens back into underscores before parsing.
   xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
   xmlWriter.WriteEndAttribute();
   xmlWriter.WriteString(TargetPath);
  }

  public override void ReadFromXml (XmlReader xmlReader)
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
     // Enum.Parse throws ArgumentException when the converted name is not a member of
     // NPduSubtypesEnum.
     Dest = (NPduSubtypesEnum) Enum.Parse(typeof(NPduSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
    }
   }
   xmlReader.MoveToElement();
   if (xmlReader.IsEmptyElement)
   {
    return;
   }
   xmlReader.Read();

   // An element without text leaves TargetPath unchanged; in both cases the reader must end on the
   // closing tag, which the caller steps over.
   if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
   {
    TargetPath = xmlReader.ReadContentAsString();
   }

   if (xmlReader.NodeType != XmlNodeType.EndElement)
   {
    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
   }
  }
 }
}
