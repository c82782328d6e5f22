namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using Foundation;

  /// <summary>
  /// The class represents a reference to a <see cref="SwGenericAxisParamType"/>.
  /// </summary>
  public class SwGenericAxisParamTypeObjectRef : AutosarObjectRef
  {
    /// <summary>
    /// Private member for the <see cref="Dest"/> property.
    /// </summary>
    private SwGenericAxisParamTypeSubtypesEnum _dest;

  #region Constructors

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    public SwGenericAxisParamTypeObjectRef()
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="parent">The parent for this element.</param>
    public SwGenericAxisParamTypeObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

  #region Properties


    /// <summary>
    /// Gets/sets the destination type of the reference.
    /// </summary>
    /// <exception cref="ArgumentOutOfRangeException">The value is invalid.</exception>
    /// <remarks>This object has a list of possible classes that can be sued for substitution in case of a
    /// polymorphic reference. The tool can figure out automatically the correct destination but sometimes
    /// the information is there already - so put it here to make thinks a bit easier...</remarks>
    public SwGenericAxisParamTypeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Gets/sets the target for the <see cref="SwGenericAxisParamTypeObjectRef"/>.
    /// </summary>
    /// <remarks>The <see cref="SwGenericAxisParamType"/> contained in the <see cref="SwGenericAxisParamTypeObjectRef"/>
    /// has no <see cref="IAutosarObjectBase.ParentElement"/> or <see cref="ParentProperty"/> set
    /// i.e. they are unknown as long the object reference is not assigned to a parent element.</remarks>
    /// <value>The target <see cref="SwGenericAxisParamType"/> or <see langword="null"/> if <see cref="Dest"/>
    /// is not <see cref="SwGenericAxisParamTypeSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE"/>.</value>
    public SwGenericAxisParamType Target
    {
      get
      {
        // Target reads as null unless Dest names this exact type, even when a referrable is stored
        // under another Dest.
        return Dest == SwGenericAxisParamTypeSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE ? TargetAsReferrable as SwGenericAxisParamType : null;
      }
      // Assigning Target also forces Dest to the concrete type, so a later read of Target returns
      // the object just set.
      set
      {
        TargetAsReferrable = value;
        Dest = SwGenericAxisParamTypeSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE;
      }

    }

    #endregion

    /// <summary>
    /// Writes the current <see cref="SwGenericAxisParamTypeObjectRef"/> to a specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="XmlWriter" /> instance.</param>
    /// <remarks>Intended only for internal use.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base write comes first so its output precedes BASE, INDEX and DEST, and all attributes
      // are written before the text content.
      base.WriteAsXml(xmlWriter);

      // BASE, not mandatory
      if (this.Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }

      // INDEX, not mandatory
      if (this.Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }

      // DEST, mandatory
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML uses hyphens; for example
      // SW_GENERIC_AXIS_PARAM_TYPE is written as SW-GENERIC-AXIS-PARAM-TYPE.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // Reference value 
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Reads an XML representation of a <see cref="SwGenericAxisParamTypeObjectRef"/>.
    /// </summary>
    /// <param name="xmlReader">An <see cref="XmlReader" /> instance.</param>
    /// <exception cref="AutosarXmlException">XML element of the wrong type.</exception>
    /// <exception cref="XmlException">Bad XML.</exception>
    /// <remarks>Intended only for internal use.</remarks>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read all the attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // S, optional
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
          continue;
        }

        // T, optional
        if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
          continue;
        }

        // BASE, optional
        if (xmlReader.LocalName == "BASE")
        {
          this.Base = xmlReader.ReadContentAsString();
          continue;
        }

        // INDEX, optional
        if (xmlReader.LocalName == "INDEX")
        {
          this.Index = xmlReader.ReadContentAsString();
          continue;
        }

        // DEST, mandatory
        if (xmlReader.LocalName == "DEST")
        {
          // Reverses the write mapping by turning hyphens into underscores; an unknown DEST value
          // makes Enum.Parse throw instead of leaving a default.
          this.Dest =
            (SwGenericAxisParamTypeSubtypesEnum)
            Enum.Parse(typeof(SwGenericAxisParamTypeSubtypesEnum),
                             xmlReader.ReadContentAsString().Replace("-", "_"));
          continue;
        }

      }
      // Move the reader back to the element node.
      xmlReader.MoveToElement();

      // Return if the element is empty
      if (xmlReader.IsEmptyElement)
      {
        // A self-closed reference has no text, so TargetPath keeps its previous value.
        return;
      }

      // Read the actual value of the destination 
      xmlReader.Read();
      // ReadContentAsString leaves the reader on the end tag, which the check below expects; for
      // <X></X> the text step is skipped.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.TargetPath = xmlReader.ReadContentAsString();
      }

      // Read end-element
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

  }
}
