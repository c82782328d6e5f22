using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The kinds an ACTIVATION-REASON-REPRESENTATION-REF may name in its DEST attribute.
  /// </summary>
  public enum ExecutableEntityActivationReasonSubtypesEnum
  {
    EXECUTABLE_ENTITY_ACTIVATION_REASON,
  }

  /// <summary>
  /// Reference to an executable entity activation reason (AUTOSAR 4.2 and later), written as
  /// element text holding the target path with a DEST attribute naming the referenced kind.
  /// </summary>
  public class ExecutableEntityActivationReasonObjectRef : AutosarObjectRef
  {
    public ExecutableEntityActivationReasonObjectRef()
      : base()
    {
    }

    public ExecutableEntityActivationReasonObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ExecutableEntityActivationReasonSubtypesEnum Dest { get; set; }

    /// <summary>
    /// The referenced activation reason; setting it also sets Dest.
    /// </summary>
    public IExecutableEntityActivationReason Target
    {
      get { return TargetAsReferrable as IExecutableEntityActivationReason; }
      set
      {
        TargetAsReferrable = value;
        this.Dest = ExecutableEntityActivationReasonSubtypesEnum.EXECUTABLE_ENTITY_ACTIVATION_REASON;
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
          this.Dest = (ExecutableEntityActivationReasonSubtypesEnum)Enum.Parse(typeof(ExecutableEntityActivationReasonSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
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
