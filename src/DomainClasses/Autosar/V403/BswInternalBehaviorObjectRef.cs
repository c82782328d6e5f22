using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model reference.
  /// This meta model reference is intended to be used to reference meta model
  /// objects of type "BswInternalBehavior".
  /// </summary>
  public class BswInternalBehaviorObjectRef : AutosarObjectRef
  {
  #region Private fields

    /// Backing field of the <see cref="Dest"/> property.
    /// <seealso cref="BswInternalBehaviorSubtypesEnum"/>
    private BswInternalBehaviorSubtypesEnum _dest;

  #endregion

  #region Public interface

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalBehaviorObjectRef()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalBehaviorObjectRef(IAutosarObjectBase parent)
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
    public BswInternalBehaviorSubtypesEnum Dest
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
    public BswInternalBehavior Target
    {
      // Resolves only when Dest names the behavior subtype. Any other Dest value yields null even
      // if a target is connected.
      get
      {
        switch(Dest)
        {
        case BswInternalBehaviorSubtypesEnum.BSW_INTERNAL_BEHAVIOR:
        {
          // The cast with "as" returns null when the connected referrable is of another type.
          return TargetAsReferrable as BswInternalBehavior;
        }
        default:
        {
          return null;
        }
        }
      }
      set
      {
        // Assigning a target also forces Dest to the behavior subtype, so the getter can resolve
        // it again.
        TargetAsReferrable = value;
        Dest = BswInternalBehaviorSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
      }
    }

  #endregion

  #region Implementation of IXmlCodegenerable

    /// <summary>
    /// This method writes the <tt>IxmlCodegenerable </tt>to an XML text stream.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its attributes first, and BASE and INDEX are appended only when they
      // are set.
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
      // The enum name is written with underscores turned into hyphens. For example,
      // BSW_INTERNAL_BEHAVIOR becomes "BSW-INTERNAL-BEHAVIOR".
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The target path becomes the text content, so it has to be written after all the
      // attributes.
      xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// This method reads the IxmlCodegenerable from an XML text stream.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes may come in any order. Names that are not recognized are skipped.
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
          // The reverse of the write mapping turns hyphens back into underscores. Enum.Parse
          // throws on a value that is not known.
          this.Dest = (BswInternalBehaviorSubtypesEnum)Enum.Parse(typeof(BswInternalBehaviorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }

      // Returns from the attributes to the element so that IsEmptyElement and Read act on the
      // element itself.
      xmlReader.MoveToElement();

      // An empty reference element has no path, so TargetPath keeps its previous value.
      if(xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();

      // ReadContentAsString moves the reader past the text, so the end-element check below sees
      // the closing tag.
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
