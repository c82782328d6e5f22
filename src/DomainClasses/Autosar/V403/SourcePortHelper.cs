namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Holds implementation configuration class specific values (inner EcucParamConfContainerDef class).
  /// </summary>
  [Serializable]
  public class EcucImplementationConfigurationClass : AutosarObject, IEcucImplementationConfigurationClass
  {
    #region Private Fields

    /// <summary>
    /// The flag records presence separately from the value because an enum field always holds some
    /// value, so the value alone cannot tell whether the attribute was assigned.
    /// </summary>
    private EcucConfigurationClassEnum _configClass;
    private bool _hasConfigClass;

    private EcucConfigurationVariantEnum _configVariant;
    private bool _hasConfigVariant;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the EcucImplementationConfigurationClass class.
    /// </summary>
    public EcucImplementationConfigurationClass()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the EcucImplementationConfigurationClass class.
    /// </summary>
    /// <param name="parent">The parent object in the AUTOSAR object hierarchy.</param>
    public EcucImplementationConfigurationClass(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    #region Element properties

    #endregion

    #region Attribute properties

    /// <summary>
    /// Gets or sets the value of the attribute EcucImplementationConfigurationClass.ConfigClass.
    /// </summary>
    public EcucConfigurationClassEnum ConfigClass
    {
      get
      {
        // Reading an unassigned optional value throws instead of returning the enum default.
        // Callers should check HasConfigClass first.
        if (!HasConfigClass)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'EcucImplementationConfigurationClass.ConfigClass' failed. " +
            "A value must be assigned first.");
        }

        return _configClass;
      }

      set
      {
        _configClass = value;
        // Assigning any value, including the enum default, marks the attribute as present so that
        // WriteAsXml emits it.
        HasConfigClass = true;
      }
    }

    /// <summary>
    /// Gets or sets the value indicating whether the attribute EcucImplementationConfigurationClass.ConfigClass is set.
    /// </summary>
    public bool HasConfigClass
    {
      get
      {
        return _hasConfigClass;
      }

      set
      {
        // Setting this to false hides the stored value from the getter and from WriteAsXml without
        // clearing the field.
        _hasConfigClass = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the attribute EcucImplementationConfigurationClass.ConfigVariant.
    /// </summary>
    public EcucConfigurationVariantEnum ConfigVariant
    {
      get
      {
        // Same rule as ConfigClass: check HasConfigVariant before reading.
        if (!HasConfigVariant)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'EcucImplementationConfigurationClass.ConfigVariant' failed. " +
            "A value must be assigned first.");
        }

        return _configVariant;
      }

      set
      {
        _configVariant = value;
        HasConfigVariant = true;
      }
    }

    /// <summary>
    /// Gets or sets the value indicating whether the attribute EcucImplementationConfigurationClass.ConfigVariant 
    /// is set.
    /// </summary>
    public bool HasConfigVariant
    {
      get
      {
        return _hasConfigVariant;
      }

      set
      {
        _hasConfigVariant = value;
      }
    }

    #endregion

    #endregion

    #region Other

    /// <summary>
    /// Writes the AUTOSAR object and its sub-objects to the specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">
    /// The XmlWriter to write the AUTOSAR object to.
    /// </param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Inherited content is written first. The element order here must match the order
      // ReadFromXml expects.
      base.WriteAsXml(xmlWriter);

      if (HasConfigClass)
      {
        xmlWriter.WriteStartElement("CONFIG-CLASS", XmlFormatHelpers.NamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens. For example, a member
        // named A_B is written as "A-B". ReadFromXml applies the reverse mapping.
        xmlWriter.WriteString(ConfigClass.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (HasConfigVariant)
      {
        xmlWriter.WriteStartElement("CONFIG-VARIANT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ConfigVariant.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the AUTOSAR object and its sub-objects from the specified XmlReader.
    /// </summary>
    /// <param name="xmlReader">
    /// The XmlReader to read the AUTOSAR object from.
    /// </param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S and T attributes are kept. Any other attribute is skipped without error.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
      }

      // The reader must return from the attributes to the element before IsEmptyElement is valid.
      xmlReader.MoveToElement();
      // An empty element leaves both attributes unset. The reader stays on the element itself.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Child elements are optional but must appear in the order CONFIG-CLASS, then
      // CONFIG-VARIANT. An element out of order is not consumed and reaches the end check below.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-CLASS")
      {
        // An empty CONFIG-CLASS element is skipped and leaves HasConfigClass false.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Hyphens are turned back into underscores so that Enum.Parse matches the member name.
          // Text matching no member makes Enum.Parse throw.
          ConfigClass = (EcucConfigurationClassEnum)Enum.Parse(typeof(EcucConfigurationClassEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }

        // This steps past the child's end tag, or past the empty child, to the next sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-VARIANT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          ConfigVariant = (EcucConfigurationVariantEnum)Enum.Parse(typeof(EcucConfigurationVariantEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }

        xmlReader.Read();
      }

      // On success the reader is left on this element's end tag. The caller advances past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }

  #region Collections

  /// <summary>
  /// Represents an ordered collection of EcucImplementationConfigurationClass objects in the AUTOSAR object 
  /// hierarchy.
  /// </summary>
  [Serializable]
  public class EcucImplementationConfigurationClassCollection : AutosarObjectCollection<EcucImplementationConfigurationClass>, IEcucImplementationConfigurationClassCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the 
    /// EcucImplementationConfigurationClassCollection class.
    /// </summary>
    public EcucImplementationConfigurationClassCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the 
    /// EcucImplementationConfigurationClassCollection class.
    /// </summary>
    /// <param name="parent">The parent object in the AUTOSAR object hierarchy.</param>
    public EcucImplementationConfigurationClassCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Adds an object to the end of the AutosarObjectHierarchy.
    /// </summary>
    /// <param name="item">
    /// The AUTOSAR object to be added to the end of the AutosarObjectHierarchy.
    /// </param>
    public new void Add(EcucImplementationConfigurationClass item)
    {
      base.Add(item);
      // The collection becomes the parent even if the item was constructed with a different
      // parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new EcucImplementationConfigurationClass object and adds it to the end of the AutosarObjectHierarchy.
    /// </summary>
    /// <returns>The new EcucImplementationConfigurationClass object.</returns>
    public new EcucImplementationConfigurationClass AddNew()
    {
      EcucImplementationConfigurationClass @new = 
        new EcucImplementationConfigurationClass();
      base.Add(@new);
      // The object is created without a parent and receives the collection as its parent here.
      @new.ParentElement = this;

      return @new;
    }

    /// <summary>
    /// Inserts an AUTOSAR object into the collection at the specified index.
    /// </summary>
    /// <param name="index">
    /// The zero-based index at which item should be inserted.
    /// </param>
    /// <param name="item">The object to insert.</param>
    public new void Insert(int index, EcucImplementationConfigurationClass item)
    {
      base.Insert(index, item);
      // As in Add, the parent is set after insertion, so the index rules of the base Insert apply
      // first.
      item.ParentElement = this;
    }

    #endregion
  }
  #endregion
}
