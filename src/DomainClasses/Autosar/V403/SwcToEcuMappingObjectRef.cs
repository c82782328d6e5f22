/*
 * Represents a reference to a SwcToEcuMapping by target path, with a DEST kind that decides
 * whether Target may return the resolved object. WriteAsXml emits the reference's attributes
 * followed by the path as text, and ReadFromXml reads them back. Between the two, the enum's
 * underscores are swapped for the hyphens used in the DEST attribute.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Xml;
  
  
  public partial class SwcToEcuMappingObjectRef : AutosarObjectRef
  {
    #region fields
    
    private SwcToEcuMappingSubtypesEnum _dest;
    #endregion fields
    #region constructors
    public SwcToEcuMappingObjectRef()
      : base()
    {
    }
    
    public SwcToEcuMappingObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion constructors
    #region properties
    
    public SwcToEcuMappingSubtypesEnum Dest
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
    
    public SwcToEcuMapping Target
    {
      get
      {
        // Returns null when DEST names another kind, and also when the resolved object is not a
        // SwcToEcuMapping, because the as cast then yields null.
        if ((this.Dest == SwcToEcuMappingSubtypesEnum.SWC_TO_ECU_MAPPING))
        {
          return (this.TargetAsReferrable as SwcToEcuMapping);
        }return null;
      }
      set
      {
        // Setting a target also fixes the kind, so a later read of Target finds a matching DEST.
        this.TargetAsReferrable = value;
        this.Dest = SwcToEcuMappingSubtypesEnum.SWC_TO_ECU_MAPPING;
      }
    }
    #endregion properties
    #region methods
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if ((this.Base != null))
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }
      if ((this.Index != null))
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }
      // DEST is written unconditionally and before the text, because once WriteString adds content
      // the start tag is closed and XmlWriter rejects further attributes. For example,
      // SWC_TO_ECU_MAPPING is written as SWC-TO-ECU-MAPPING.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(this.TargetPath);
    }
    
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if ((xmlReader.LocalName == "S"))
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else
        {
          if ((xmlReader.LocalName == "T"))
          {
            this.T = xmlReader.ReadContentAsString();
          }
          else
          {
            if ((xmlReader.LocalName == "BASE"))
            {
              this.Base = xmlReader.ReadContentAsString();
            }
            else
            {
              if ((xmlReader.LocalName == "INDEX"))
              {
                this.Index = xmlReader.ReadContentAsString();
              }
              else
              {
                if ((xmlReader.LocalName == "DEST"))
                {
                  // Reverses the writer's mapping, turning hyphens back into underscores before
                  // Enum.Parse; an unknown DEST value throws.
                  Dest = ((SwcToEcuMappingSubtypesEnum)(System.Enum.Parse(typeof(SwcToEcuMappingSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
              }
            }
          }
        }
      }
      xmlReader.MoveToElement();
      if ((xmlReader.IsEmptyElement == true))
      {
        return;
      }
      xmlReader.Read();
      // An element with no text leaves TargetPath unchanged. After the text is read, the reader is
      // on the end tag, which the final check requires.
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
    #endregion methods
  }
}
