/*
 * Holds a reference to a BswSchedulerNamePrefix and reads or writes it as an XML element with
 * optional BASE and INDEX attributes, a DEST attribute naming the subtype, and the target path as
 * text. Assigning Target also sets Dest, and reading Target yields the object only while Dest
 * equals BSW_SCHEDULER_NAME_PREFIX.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Reference to a <see cref="BswSchedulerNamePrefix"/>.
  /// </summary>
  public class BswSchedulerNamePrefixObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    //Member Fields
    private BswSchedulerNamePrefixSubtypesEnum _dest;

    public BswSchedulerNamePrefixObjectRef() {}

    public BswSchedulerNamePrefixObjectRef(IAutosarObjectBase parent) : base(parent) {}

    /// <summary>
    /// Gets or sets the _dest attribute of the <see cref="BswSchedulerNamePrefix"/> stereotype.
    /// </summary>
    /// <value>Represents the premitive value of the attribute DEST.</value>
    /// <remarks>The default value of _dest is <c>BSW_SCHEDULER_NAME_PREFIX</c>.</remarks>
    public BswSchedulerNamePrefixSubtypesEnum Dest
    {
      get { return _dest; }
      set
      {
        _dest = value;
      }
    }

    public BswSchedulerNamePrefix Target
    {
      get
      {
        // A null result can come from a Dest that names another subtype, or from a stored
        // referrable of another type, because the as cast returns null in that case.
        if (Dest == BswSchedulerNamePrefixSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX)
          return TargetAsReferrable as BswSchedulerNamePrefix;
        else
          return null;
      }
      set
      {
        TargetAsReferrable = value;
        // Dest is set after the target so that a later read of Target passes the subtype check in
        // the getter.
        Dest = BswSchedulerNamePrefixSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX;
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
      // DEST is written after the optional attributes and before the path text, because XmlWriter
      // takes no attributes once content begins. The underscores in the enum name are written as
      // hyphens, so BSW_SCHEDULER_NAME_PREFIX becomes BSW-SCHEDULER-NAME-PREFIX.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(TargetPath);
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes other than the five named here are ignored. The DEST text is mapped back by
      // replacing hyphens with underscores before Enum.Parse, which throws for a name outside the
      // enum.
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
          Dest = (BswSchedulerNamePrefixSubtypesEnum) Enum.Parse(typeof (BswSchedulerNamePrefixSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }
      // MoveToElement is needed because IsEmptyElement must be read on the element, not on the
      // last attribute visited.
      xmlReader.MoveToElement();
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        // After the path text is read, the reader sits on the closing tag. An element without text
        // reaches that tag straight from the Read above, leaving TargetPath unchanged.
        if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
          TargetPath = xmlReader.ReadContentAsString();
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
