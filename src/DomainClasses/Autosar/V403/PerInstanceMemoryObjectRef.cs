/*
 * A reference to a PerInstanceMemory, stored as a target path together with a DEST kind that names
 * the element type the path points to. Setting Target records the referable and fixes DEST. Target
 * yields an object only while DEST is PER_INSTANCE_MEMORY. In XML the reference is one element:
 * its BASE, INDEX and DEST attributes carry the metadata and its text is the path. DEST enum names
 * map to XML by swapping underscores and hyphens in both directions.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PerInstanceMemoryObjectRef.</summary>
  /// <remarks><para>Class comment taken from AUTOSAR specification:
  /// <cite class="SwSpec">The target of the
  /// reference shall be a PerInstanceMemory.</cite>
  /// </para>
  /// </remarks>
  public class PerInstanceMemoryObjectRef : AutosarObjectRef
  {
    #region -= fields =-

    /// <summary>
    /// Holds the enum's default (zero) value until it is set by Target or read from XML.
    /// </summary>
    private PerInstanceMemorySubtypesEnum _dest;
    #endregion


    #region -= constructors =-

    /// <summary>This parameterless constructor is required for DomainClass (de)serialization.</summary>
    public PerInstanceMemoryObjectRef()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PerInstanceMemoryObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion


    #region -= properties =-

    /// <summary>Gets or sets the type of the referenced element.</summary>
    public PerInstanceMemorySubtypesEnum Dest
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

    /// <summary>Gets or sets the referenced PerInstanceMemory.</summary>
    public PerInstanceMemory Target
    {
      get
      {
        // Any other DEST value gives null, and the as cast also yields null if the stored
        // referable is not a PerInstanceMemory.
        if (this.Dest == PerInstanceMemorySubtypesEnum.PER_INSTANCE_MEMORY)
        {
          return this.TargetAsReferrable as PerInstanceMemory;
        }
        return null;
      }
      set
      {
        this.TargetAsReferrable = value;
        this.Dest = PerInstanceMemorySubtypesEnum.PER_INSTANCE_MEMORY;
      }
    }
    #endregion


    #region -= overrides =-

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.WriteAsXml"/>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // Attributes are written before WriteString because XmlWriter cannot add attributes to an
      // element once text content has started. BASE and INDEX are left out when null.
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
      // For example, PER_INSTANCE_MEMORY is written as PER-INSTANCE-MEMORY.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(this.TargetPath);
    }

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.ReadFromXml"/>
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
          string dest = xmlReader.ReadContentAsString();
          // The reverse mapping turns PER-INSTANCE-MEMORY back into PER_INSTANCE_MEMORY. A name
          // that is not a member of the enum makes Enum.Parse throw.
          this.Dest = (PerInstanceMemorySubtypesEnum)Enum.Parse(typeof(PerInstanceMemorySubtypesEnum), dest.Replace("-", "_"));
        }
      }
      xmlReader.MoveToElement();
      // A self-closing reference leaves TargetPath unchanged.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      // ReadContentAsString consumes the text and stops on the end tag. For an element with no
      // text, Read already lands on the end tag and TargetPath keeps its value.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
