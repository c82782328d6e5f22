/*
 * Holds a reference to a BswSchedulableEntity and converts it to and from an XML element whose
 * BASE, INDEX and DEST attributes come before the target path, which is written as text. The
 * Target setter forces Dest to the entity subtype, and the getter returns the object only while
 * Dest still holds that subtype.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Reference to a <see cref="BswSchedulableEntity"/>.
  /// </summary>
  public class BswSchedulableEntityObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    //Member Fields
    private BswSchedulableEntitySubtypesEnum _dest;

    public BswSchedulableEntityObjectRef() {}

    public BswSchedulableEntityObjectRef(IAutosarObjectBase parent) : base(parent) {}

    /// <summary>
    /// Gets or sets the _dest attribute of the <see cref="BswSchedulableEntity"/> stereotype.
    /// </summary>
    /// <value>Represents the premitive value of the attribute DEST.</value>
    /// <remarks>The default value of _dest is <c>BSW_SCHEDULABLE_ENTITY</c>.</remarks>
    public BswSchedulableEntitySubtypesEnum Dest
    {
      get { return _dest; }
      set
      {
        _dest = value;
      }
    }

    public BswSchedulableEntity Target
    {
      get
      {
        // Returns null when Dest names another subtype, or when the stored referrable is not a
        // BswSchedulableEntity, because the as cast then gives null.
        if (Dest == BswSchedulableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY)
          return TargetAsReferrable as BswSchedulableEntity;
        else
          return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = BswSchedulableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY;
      }
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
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
      // Every attribute must be written before the path text, because XmlWriter rejects attributes
      // once content has started. Underscores in the enum name become hyphens, so
      // BSW_SCHEDULABLE_ENTITY is written as BSW-SCHEDULABLE-ENTITY.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(TargetPath);
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Unknown attributes are skipped. DEST has its hyphens turned back into underscores, and
      // Enum.Parse throws on a name the enum lacks.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "BASE")
          Base = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "INDEX")
          Index = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "DEST")
          Dest = (BswSchedulableEntitySubtypesEnum) Enum.Parse(typeof (BswSchedulableEntitySubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }
      // The loop leaves the reader on an attribute, so it must return to the element before
      // IsEmptyElement is read.
      xmlReader.MoveToElement();
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        // Reading the text moves the reader onto the closing tag. With no text, the Read above
        // already lands there and TargetPath keeps its value.
        if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
          TargetPath = xmlReader.ReadContentAsString();
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
