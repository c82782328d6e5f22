using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model reference.
  /// This meta model reference is intended to be used to reference meta model
  /// objects of type "BswInternalTriggeringPoint".
  /// </summary>
  public class BswInternalTriggeringPointObjectRef : AutosarObjectRef
  {
  #region Private fields

    /// Backing field of the <see cref="Dest"/> property.
    /// <seealso cref="BswInternalTriggeringPointSubtypesEnum"/>
    private BswInternalTriggeringPointSubtypesEnum _dest;

  #endregion

  #region Public interface

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalTriggeringPointObjectRef()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalTriggeringPointObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Get or sets the attribute 'dest'. This attribute identifies the expected subtype of the reference.
    /// </summary>
    /// <remarks>
    /// This applies only when the target element is to be of a meta model subtype. Reference tag
    /// name has the subtype appended (f.ex. "&lt;DEF-REF DEST=DATA-TYPE&gt;" if using the DEF-REF role name
    /// expects a DATA-TYPE object).
    /// </remarks>
    public BswInternalTriggeringPointSubtypesEnum Dest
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

    /// <summary>
    /// This property provides direct object reference access.
    /// </summary>
    /// <remarks>The object can only be resolved when the reference is already connected to the target object.</remarks>
    public BswInternalTriggeringPoint Target
    {
      get
      {
        // Returns a target only when Dest equals the triggering point subtype. Otherwise the
        // result is null.
        switch(Dest)
        {
        case BswInternalTriggeringPointSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT:
        {
          // The cast with "as" returns null when the connected object is of another type.
          return TargetAsReferrable as BswInternalTriggeringPoint;
        }
        default:
        {
          return null;
        }
        }
      }
      set
      {
        // Setting a target also fixes Dest to the triggering point subtype, which keeps the getter
        // consistent.
        TargetAsReferrable = value;
        Dest = BswInternalTriggeringPointSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT;
      }
    }

  #endregion

  #region Implementation of IXmlCodegenerable

    /// <summary>
    /// This method writes the <tt>IxmlCodegenerable </tt>to an XML text stream.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first. BASE and INDEX are added only when they are not null.
      base.WriteAsXml(xmlWriter);

      if(Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }
      if(Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores become hyphens, so BSW_INTERNAL_TRIGGERING_POINT is written as
      // "BSW-INTERNAL-TRIGGERING-POINT".
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The path is written as element text, which is only valid after the attributes have been
      // written.
      xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// This method reads the IxmlCodegenerable from an XML text stream.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes may appear in any order. Names that are not recognized are skipped.
      while(xmlReader.MoveToNextAttribute())
      {
        if(xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "BASE")
        {
          this.Base = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "INDEX")
        {
          this.Index = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "DEST")
        {
          // Hyphens become underscores before Enum.Parse, which throws on an unknown subtype name.
          this.Dest = (BswInternalTriggeringPointSubtypesEnum)Enum.Parse(typeof(BswInternalTriggeringPointSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }

      // Moves back from the attributes to the element so that it can be checked for being empty.
      xmlReader.MoveToElement();

      // A self-closing reference leaves TargetPath unchanged.
      if(xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();

      // Reading the text advances the reader to the closing tag that the check below expects.
      if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      if(xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

  #endregion
  }
}
