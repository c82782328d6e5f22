/*
 * Models one ECUC instance reference definition as a node in an AUTOSAR object tree and converts
 * it to and from XML. Optional child objects and four text attributes are held in fields, and the
 * setters and the child collection link each child back to this object through ParentElement.
 * WriteAsXml emits the inherited content through the base class, then this class's elements in a
 * fixed order. ReadFromXml expects that same order, including the inherited elements, which it
 * parses itself instead of calling the base reader. AcceptVisitor walks the same children
 * depth-first, bounded by the visitor's level limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Represents the AUTOSAR ECUC-INSTANCE-REFERENCE-DEF element.
  /// </summary>
  [Serializable]
  public class EcucInstanceReferenceDef : AutosarIdentifiableObject, IEcucInstanceReferenceDef, IEcucParamConfContainerDef_Reference
  {
    #region Private Fields

    /// <summary>
    /// Each child field below stays null until assigned, and a null child is skipped by
    /// AcceptVisitor and left out by WriteAsXml.
    /// </summary>
    private EcucConditionSpecification _ecucCond;
    private PositiveIntegerValueVariationPoint _lowerMultiplicity;
    private PositiveIntegerValueVariationPoint _upperMultiplicity;
    private BooleanValueVariationPoint _upperMultiplicityInfinite;
    private EcucConfigurationClassAffection _configurationClassAffection;
    /// <summary>
    /// Accessed through ImplementationConfigClasses, which creates it on first read, so code in
    /// this class reads the property rather than relying on the field being non-null.
    /// </summary>
    private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
    /// <summary>
    /// The four string fields are written only when non-null: an empty string still produces an
    /// element, while null produces none.
    /// </summary>
    private String _origin;
    /// <summary>
    /// Holds the raw xs:boolean text rather than a bool, so the exact spelling read from XML is
    /// written back unchanged.
    /// </summary>
    private String _requiresIndex;
    private String _destinationContext;
    private String _destinationType;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the EcucInstanceReferenceDef class.
    /// </summary>
    public EcucInstanceReferenceDef()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the EcucInstanceReferenceDef class.
    /// </summary>
    /// <param name="parent">The parent object in the AUTOSAR object hierarchy.</param>
    public EcucInstanceReferenceDef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the EcucInstanceReferenceDef class.
    /// </summary>
    /// <param name="shortName">
    /// Sets the value of the ShortName property (Identifier: IEcucInstanceReferenceDef.Name).
    /// </param>
    public EcucInstanceReferenceDef(String shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    #region Element properties

    /// <summary>
    /// Gets or sets the EcucCond property, which aggregates variation point information for
    /// the optional element EcucCond.
    /// </summary>
    public EcucConditionSpecification EcucCond
    {
      get
      {
        return _ecucCond;
      }

      set
      {
        // The field is stored before the parent link is made, and assigning null just clears the
        // field and links nothing.
        _ecucCond = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the LowerMultiplicity property, which aggregates variation point information for
    /// the optional element LowerMultiplicity.
    /// </summary>
    public PositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get
      {
        return _lowerMultiplicity;
      }

      set
      {
        // Same pattern as EcucCond: the assigned object gets this instance as its ParentElement,
        // so both multiplicity children point back here.
        _lowerMultiplicity = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the UpperMultiplicity property, which aggregates variation point information for
    /// the optional element UpperMultiplicity.
    /// </summary>
    public PositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get
      {
        return _upperMultiplicity;
      }

      set
      {
        _upperMultiplicity = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the UpperMultiplicityInfinite property, which aggregates variation point information for
    /// the optional element UpperMultiplicityInfinite.
    /// </summary>
    public BooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get
      {
        return _upperMultiplicityInfinite;
      }

      set
      {
        // Nothing here keeps UpperMultiplicityInfinite consistent with UpperMultiplicity, so both
        // can be set, and both are then visited and written.
        _upperMultiplicityInfinite = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the ConfigurationClassAffection property, which aggregates variation point information for
    /// the optional element ConfigurationClassAffection.
    /// </summary>
    public EcucConfigurationClassAffection ConfigurationClassAffection
    {
      get
      {
        return _configurationClassAffection;
      }

      set
      {
        _configurationClassAffection = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the ImplementationConfigClasses element collection.
    /// </summary>
    /// <value>A collection containing EcucImplementationConfigurationClass elements.</value>
    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
    {
      get
      {
        // Lazily created with this instance as parent. Because AcceptVisitor and WriteAsXml read
        // Count through this property, visiting or writing an object allocates an empty collection
        // even when no entry was ever added.
        if (_implementationConfigClasses == null)
        {
          _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
        }

        return _implementationConfigClasses;
      }
    }

    #endregion

    #region Attribute properties

    /// <summary>
    /// Gets or sets the value of the attribute EcucInstanceReferenceDef.Origin.
    /// </summary>
    public String Origin
    {
      get
      {
        return _origin;
      }

      set
      {
        _origin = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the attribute EcucInstanceReferenceDef.RequiresIndex.
    /// </summary>
    /// <exception cref="AutosarArgumentOutOfRangeException">
    /// The specified value does not conform to the data type ('xs:boolean') facets.
    /// </exception>
    public String RequiresIndex
    {
      get
      {
        return _requiresIndex;
      }

      set
      {
        // Validation runs before the store, so a rejected value leaves the previous value in
        // place. Because ReadFromXml assigns through this setter, invalid REQUIRES-INDEX text in a
        // file raises the exception during parsing.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
        }

        _requiresIndex = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the attribute EcucInstanceReferenceDef.DestinationContext.
    /// </summary>
    public String DestinationContext
    {
      get
      {
        return _destinationContext;
      }

      set
      {
        _destinationContext = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the attribute EcucInstanceReferenceDef.DestinationType.
    /// </summary>
    public String DestinationType
    {
      get
      {
        return _destinationType;
      }

      set
      {
        _destinationType = value;
      }
    }

    #endregion

    #endregion

    #region Methods

    #region Public

    /// <summary>
    /// Creates and returns a new EcucCond element.
    /// </summary>
    /// <returns>A new EcucCond element.</returns>
    public EcucConditionSpecification AddNewEcucCond()
    {
      // Goes through the property setter so the new object gets its parent link, and any earlier
      // EcucCond is replaced, not merged.
      this.EcucCond = new EcucConditionSpecification();
      return this.EcucCond;
    }

    /// <summary>
    /// Creates and returns a new LowerMultiplicity element.
    /// </summary>
    /// <returns>A new LowerMultiplicity element.</returns>
    public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
    {
      // Replaces any existing LowerMultiplicity with a fresh object linked to this parent through
      // the setter.
      this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
      return this.LowerMultiplicity;
    }

    /// <summary>
    /// Creates and returns a new UpperMultiplicity element.
    /// </summary>
    /// <returns>A new UpperMultiplicity element.</returns>
    public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
    {
      this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
      return this.UpperMultiplicity;
    }

    /// <summary>
    /// Creates and returns a new UpperMultiplicityInfinite element.
    /// </summary>
    /// <returns>A new UpperMultiplicityInfinite element.</returns>
    public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
    {
      this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
      return this.UpperMultiplicityInfinite;
    }

    /// <summary>
    /// Creates and returns a new ConfigurationClassAffection element.
    /// </summary>
    /// <returns>A new ConfigurationClassAffection element.</returns>
    public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
    {
      this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
      return this.ConfigurationClassAffection;
    }

    /// <summary>
    /// Traverses the object hierarchy.
    /// </summary>
    /// <param name="visitor">A visitor object that is 'called' for every object hierarchy element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The object itself is visited before the level is raised, so it is reported at its own
      // depth and its children one level deeper.
      visitor.Visit(this);

      visitor.CurrentLevel++;

      // Each child is visited only while CurrentLevel is below MaxLevel. For example, with
      // MaxLevel 1 and this object visited at level 0, the level becomes 1 and no child is
      // visited, while with MaxLevel 2 the children here are visited at level 1.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
      {
        this.LongName.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
      {
        this.Desc.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor);
      }

      // The inherited Annotations collection is visited as a whole, and only when it has at least
      // one entry.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
      {
        this.Annotations.AcceptVisitor(visitor);
      }

      // Children are visited in the same order that WriteAsXml emits them.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcucCond != null))
      {
        this.EcucCond.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LowerMultiplicity != null))
      {
        this.LowerMultiplicity.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperMultiplicity != null))
      {
        this.UpperMultiplicity.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperMultiplicityInfinite != null))
      {
        this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ConfigurationClassAffection != null))
      {
        this.ConfigurationClassAffection.AcceptVisitor(visitor);
      }

      // Reading ImplementationConfigClasses here creates the collection if it does not exist yet.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ImplementationConfigClasses.Count > 0))
      {
        this.ImplementationConfigClasses.AcceptVisitor(visitor);
      }

      // Restores the level raised above, so the caller continues with its next sibling at the
      // right depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the AUTOSAR object and its sub-objects to the specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">
    /// The XmlWriter to write the AUTOSAR object to.
    /// </param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Inherited content is written first so that it precedes this class's elements, matching the
      // order ReadFromXml expects. The caller, not this method, writes the enclosing element.
      base.WriteAsXml(xmlWriter);

      if (this.EcucCond != null)
      {
        // Each child writes only its content, so the element name is written here around the call,
        // following the same convention this method follows for its own caller.
        xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
        this.EcucCond.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        this.LowerMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        this.UpperMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
        this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ConfigurationClassAffection != null)
      {
        xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
        this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The IMPLEMENTATION-CONFIG-CLASSES wrapper is written only when at least one entry exists,
      // and each entry gets its own ECUC-IMPLEMENTATION-CONFIGURATION-CLASS element in collection
      // order.
      if (ImplementationConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
        foreach (EcucImplementationConfigurationClass @theEcucImplementationConfigurationClass in ImplementationConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
          @theEcucImplementationConfigurationClass.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Checks the backing field but writes through the property, and the two return the same
      // value.
      if (this._origin != null)
      {
        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Origin);
        xmlWriter.WriteEndElement();
      }

      if (this._requiresIndex != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
        // RequiresIndex is written as stored, so text accepted by the setter round-trips without
        // conversion.
        xmlWriter.WriteString(this.RequiresIndex);
        xmlWriter.WriteEndElement();
      }

      if (this._destinationContext != null)
      {
        xmlWriter.WriteStartElement("DESTINATION-CONTEXT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.DestinationContext);
        xmlWriter.WriteEndElement();
      }

      if (this._destinationType != null)
      {
        xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.DestinationType);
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
      // Only the S, T and UUID attributes are kept, and any other attribute on the element is
      // skipped without error.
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
        else if (xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }

      // Returns from the attribute list to the element itself. A self-closing element has no
      // children, so the method stops with the reader still on it, and the caller's following Read
      // moves past it.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Moves to the first child. From here each optional element is matched only in schema order,
      // so an element that appears earlier than expected falls through every later check and is
      // reported by the final EndElement test.
      xmlReader.Read();
      // Inherited elements are parsed here directly, because this method does not call the base
      // ReadFromXml.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Text-valued elements follow one pattern: step onto the text and read it, where an
          // immediately closing tag yields an empty string. The Read after the block then moves
          // past the end tag, or past the whole element when it was self-closing.
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            // HandleXmlFormatError receives the reader, so the report can refer to the node the
            // reader is currently on.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          ShortName = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // A complex child reads from its own start tag and ends on its end tag, as this method
        // does, so the following Read lands on the next sibling.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          Category = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation gets this object as parent and is added to the collection before its
            // content is read.
            Annotation newAnnotation = new Annotation(this);
            Annotations.Add(newAnnotation);
            newAnnotation.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          // After the loop the reader must sit on the ANNOTATIONS end tag, so any other child
          // inside the wrapper stops the loop and is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || 
            xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        // Moves past the wrapper's end tag, or past the wrapper itself when it was self-closing.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
      {
        // A new object replaces whatever EcucCond held, and the setter links it to this parent.
        this.EcucCond = new EcucConditionSpecification();
        this.EcucCond.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
        this.LowerMultiplicity.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
        this.UpperMultiplicity.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
      {
        this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
        this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
      {
        this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
        this.ConfigurationClassAffection.ReadFromXml(xmlReader);

        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
          {
            // Entries are added in document order, so WriteAsXml later emits them in the order
            // they were read.
            EcucImplementationConfigurationClass newImplementationConfigClasses = new EcucImplementationConfigurationClass(this);
            ImplementationConfigClasses.Add(newImplementationConfigClasses);
            newImplementationConfigClasses.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || 
            xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Origin has no validation, so any text, including an empty string, is stored and later
          // written back.
          Origin = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Assigned through the validating setter, so a value that fails the boolean check aborts
          // parsing with AutosarArgumentOutOfRangeException.
          RequiresIndex = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-CONTEXT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          DestinationContext = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          DestinationType = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      // On success the reader ends on this element's own end tag, which the caller steps past.
      // Anything left over, including an unknown or misplaced child, is reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion

    #endregion
  }
}
