using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class DependencyOnArtifactObjectRef implements ECUC definition model element DependencyOnArtifactObjectRef.
  /// </summary>
  public class DependencyOnArtifactObjectRef : AutosarObjectRef
  {
    /// <summary>
    /// Defaults to the first enum member until set or read from the DEST attribute.
    /// </summary>
    private DependencyOnArtifactSubtypesEnum _dest;

    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactObjectRef"/> class.
    /// </summary>
    public DependencyOnArtifactObjectRef()
    {
    }
    
    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactObjectRef"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent of this element.
    /// </param>
    public DependencyOnArtifactObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }


    /// <summary>
    /// Gets or sets the DEST attribute value.
    /// </summary>
    public DependencyOnArtifactSubtypesEnum Dest
    {
      get { return _dest; }
      
      set { _dest = value; }
    }


    /// <summary>
    /// Gets or sets the target of the object reference.
    /// </summary>
    public DependencyOnArtifact Target
    {
      get
      {
        // Returns null whenever Dest names another subtype, even if a target is resolved.
        if (Dest == DependencyOnArtifactSubtypesEnum.DEPENDENCY_ON_ARTIFACT)
        {
          return TargetAsReferrable as DependencyOnArtifact;
        }
        return null;
      }

      set
      {
        // Target is assigned first and Dest is set afterwards, so Dest always names this subtype
        // after assignment.
        TargetAsReferrable = value;
        Dest = DependencyOnArtifactSubtypesEnum.DEPENDENCY_ON_ARTIFACT;
      }
    }


    /// <summary>
    /// Writes the object as Xml representation of Autosar.
    /// </summary>
    /// <param name="xmlWriter">xmlWriter used for writing.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // BASE and INDEX are optional and written only when set; DEST is always written.
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }
      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML uses hyphens; ReadFromXml reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // A null or empty TargetPath produces an element with no text.
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Reads the object from Xml representation of Autosar.
    /// </summary>
    /// <param name="xmlReader">xmlReader to read from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //Attributes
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
          // Unknown DEST values make Enum.Parse throw instead of being ignored like unknown
          // attributes.
          this.Dest = (DependencyOnArtifactSubtypesEnum)Enum.Parse(typeof(DependencyOnArtifactSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      xmlReader.MoveToElement();

      //Empty element is possible due sequence cardinality [0..inf].
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Moves to the text node, or directly to the end tag when the element has no text.
      xmlReader.Read();

      //Element text
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // ReadContentAsString leaves the reader on the end tag, which the next check requires.
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      //End element expected, because of element end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
