using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The kinds an EXCLUSIVE-AREA-NESTING-ORDER-REF may name in its DEST attribute.
  /// </summary>
  public enum ExclusiveAreaNestingOrderSubtypesEnum
  {
    EXCLUSIVE_AREA_NESTING_ORDER,
  }

  /// <summary>
  /// Reference to an exclusive area nesting order (AUTOSAR 4.1 and later), written as element text
  /// holding the target path with a DEST attribute naming the referenced kind.
  /// </summary>
  public class ExclusiveAreaNestingOrderObjectRef : AutosarObjectRef, IExclusiveAreaNestingOrderObjectRef
  {
    public ExclusiveAreaNestingOrderObjectRef()
      : base()
    {
    }

    public ExclusiveAreaNestingOrderObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ExclusiveAreaNestingOrderSubtypesEnum Dest { get; set; }

    /// <summary>
    /// The referenced nesting order; setting it also sets Dest.
    /// </summary>
    public IExclusiveAreaNestingOrder Target
    {
      get { return TargetAsReferrable as IExclusiveAreaNestingOrder; }
      set
      {
        TargetAsReferrable = value;
        this.Dest = ExclusiveAreaNestingOrderSubtypesEnum.EXCLUSIVE_AREA_NESTING_ORDER;
      }
    }

    /// <summary>
    /// Writes the attributes and the target path into the given <see cref="System.Xml.XmlWriter"/>.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (this.Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }

      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// Reads the attributes and the target path from the given <see cref="System.Xml.XmlReader"/>.
    /// </summary>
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
        else if (xmlReader.LocalName == "DEST")
        {
          this.Dest = (ExclusiveAreaNestingOrderSubtypesEnum)Enum.Parse(typeof(ExclusiveAreaNestingOrderSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
