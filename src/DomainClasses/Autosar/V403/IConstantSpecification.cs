namespace torneTec.DomainClasses.Autosar.V403
{
#region Interfaces

#region IConstantSpecification Interface
/// <summary>
/// Interface for class ConstantSpecification.
/// </summary>
public partial interface IConstantSpecification : IArPackage_Element
  {
    /// <summary>
    /// Property VariationPoint.
    /// </summary>
    /// <value>
    /// The VariationPoint value.
    /// </value>
    /// <remarks>
    /// General Comment: This represents the configuration capabilities at this point in the model.
    /// </remarks>
    VariationPoint VariationPoint { get; set; }
    /// <summary>
    /// Property ValueSpec.
    /// </summary>
    /// <value>
    /// The ValueSpec value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an application-level value specification.
    /// </remarks>
    IConstantSpecification_ValueSpec ValueSpec { get; set; }
    /// <summary>
    /// Property ApplicationValueSpecification.
    /// </summary>
    /// <value>
    /// The ApplicationValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an application-level value specification.
    /// </remarks>
    ApplicationValueSpecification ApplicationValueSpecification { get; set; }
    /// <summary>
    /// Property ArrayValueSpecification.
    /// </summary>
    /// <value>
    /// The ArrayValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an array-level value specification.
    /// </remarks>
    ArrayValueSpecification ArrayValueSpecification { get; set; }
    /// <summary>
    /// Property ConstantReference.
    /// </summary>
    /// <value>
    /// The ConstantReference value.
    /// </value>
    /// <remarks>
    /// General Comment: This represents an incorporation of a constant specification by reference.
    /// </remarks>
    ConstantReference ConstantReference { get; set; }
    /// <summary>
    /// Property NumericalValueSpecification.
    /// </summary>
    /// <value>
    /// The NumericalValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a numerical value specification.
    /// </remarks>
    NumericalValueSpecification NumericalValueSpecification { get; set; }
    /// <summary>
    /// Property RecordValueSpecification.
    /// </summary>
    /// <value>
    /// The RecordValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a record-level value specification.
    /// </remarks>
    RecordValueSpecification RecordValueSpecification { get; set; }
    /// <summary>
    /// Property ReferenceValueSpecification.
    /// </summary>
    /// <value>
    /// The ReferenceValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a reference-level value specification.
    /// </remarks>
    ReferenceValueSpecification ReferenceValueSpecification { get; set; }
    /// <summary>
    /// Property TextValueSpecification.
    /// </summary>
    /// <value>
    /// The TextValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a string value specification.
    /// </remarks>
    TextValueSpecification TextValueSpecification { get; set; }
    /// <summary>
    /// Adds a new (empty) element to the 'VariationPoint' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    VariationPoint AddNewVariationPoint();
    /// <summary>
    /// Adds a new element to the 'ApplicationValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    ApplicationValueSpecification AddNewApplicationValueSpecification();
    /// <summary>
    /// Adds a new element to the 'ArrayValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    ArrayValueSpecification AddNewArrayValueSpecification();
    /// <summary>
    /// Adds a new element to the 'ConstantReference' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    ConstantReference AddNewConstantReference();
    /// <summary>
    /// Adds a new element to the 'NumericalValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    NumericalValueSpecification AddNewNumericalValueSpecification();
    /// <summary>
    /// Adds a new element to the 'RecordValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    RecordValueSpecification AddNewRecordValueSpecification();
    /// <summary>
    /// Adds a new element to the 'ReferenceValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    ReferenceValueSpecification AddNewReferenceValueSpecification();
    /// <summary>
    /// Adds a new element to the 'TextValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    TextValueSpecification AddNewTextValueSpecification();

  }
#endregion

#endregion

#region Implementation

#region ConstantSpecification Class
  /// <summary>
  /// Class ConstantSpecification.
  /// </summary>
  /// <remarks>
  /// General Comment: This is the super class of all constant specifications.
  /// </remarks>
  public class ConstantSpecification : AutosarIdentifiableObject,
    IConstantSpecification
  {

#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecification"/> class.
    /// </summary>
    public ConstantSpecification()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecification"/> class with the specified parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConstantSpecification(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecification"/> class with the specified short name.
    /// </summary>
    /// <param name="shortName">The short name to assign.</param>
    public ConstantSpecification(string shortName)
      : base(shortName)
    { }
#endregion

#region Properties    
    /// <summary>
    /// Null means no VARIATION-POINT element.
    /// </summary>
    private VariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets the VariationPoint property value.
    /// </summary>
    /// <value>
    /// The VariationPoint value.
    /// </value>
    /// <remarks>
    /// General Comment: This represents the configuration capabilities at this point in the model.
    /// </remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This single field backs all seven typed properties below, so at most one value variant
    /// exists at a time, and setting any of them replaces whichever was there before.
    /// </summary>
    private IConstantSpecification_ValueSpec _valueSpec;
    /// <summary>
    /// Gets or sets the ValueSpec property value.
    /// </summary>
    /// <value>
    /// The ValueSpec value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an application-level value specification.
    /// </remarks>
    public IConstantSpecification_ValueSpec ValueSpec
    {
      get
      {
        return _valueSpec;
      }

      set
      {
        _valueSpec = value;
        // The value spec is re-parented to this constant specification whichever typed setter was
        // used.
        if (value != null) { value.ParentElement = this; }
      }
    }

    /// <summary>
    /// Gets or sets the ApplicationValueSpecification property value.
    /// </summary>
    /// <value>
    /// The ApplicationValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an application-level value specification.
    /// </remarks>
    public ApplicationValueSpecification ApplicationValueSpecification
    {
      get
      {
        // Returns null when the stored value spec is some other variant, so a null result here
        // does not mean ValueSpec is empty.
        return ValueSpec as ApplicationValueSpecification;
      }
      set
      {
        // Assigning null through any typed setter clears ValueSpec even if it currently holds a
        // different variant. For example, setting TextValueSpecification to null removes a stored
        // ArrayValueSpecification.
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the ArrayValueSpecification property value.
    /// </summary>
    /// <value>
    /// The ArrayValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with an array-level value specification.
    /// </remarks>
    public ArrayValueSpecification ArrayValueSpecification
    {
      get
      {
        return ValueSpec as ArrayValueSpecification;
      }
      set
      {
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the ConstantReference property value.
    /// </summary>
    /// <value>
    /// The ConstantReference value.
    /// </value>
    /// <remarks>
    /// General Comment: This represents an incorporation of a constant specification by reference.
    /// </remarks>
    public ConstantReference ConstantReference
    {
      get
      {
        return ValueSpec as ConstantReference;
      }
      set
      {
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the NumericalValueSpecification property value.
    /// </summary>
    /// <value>
    /// The NumericalValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a numerical value specification.
    /// </remarks>
    public NumericalValueSpecification NumericalValueSpecification
    {
      get
      {
        return ValueSpec as NumericalValueSpecification;
      }
      set
      {
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the RecordValueSpecification property value.
    /// </summary>
    /// <value>
    /// The RecordValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a record-level value specification.
    /// </remarks>
    public RecordValueSpecification RecordValueSpecification
    {
      get
      {
        return ValueSpec as RecordValueSpecification;
      }
      set
      {
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the ReferenceValueSpecification property value.
    /// </summary>
    /// <value>
    /// The ReferenceValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a reference-level value specification.
    /// </remarks>
    public ReferenceValueSpecification ReferenceValueSpecification
    {
      get
      {
        return ValueSpec as ReferenceValueSpecification;
      }
      set
      {
        ValueSpec = value;
      }
    }
    /// <summary>
    /// Gets or sets the TextValueSpecification property value.
    /// </summary>
    /// <value>
    /// The TextValueSpecification value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant with a string value specification.
    /// </remarks>
    public TextValueSpecification TextValueSpecification
    {
      get
      {
        return ValueSpec as TextValueSpecification;
      }
      set
      {
        ValueSpec = value;
      }
    }
#endregion

#region Methods
    /// <summary>
    /// Adds a new (empty) element to the 'VariationPoint' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'ApplicationValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public ApplicationValueSpecification AddNewApplicationValueSpecification()
    {
      // Discards any previously stored value spec of any variant, not only an earlier
      // ApplicationValueSpecification.
      this.ApplicationValueSpecification = new ApplicationValueSpecification();
      return ApplicationValueSpecification;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'ArrayValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public ArrayValueSpecification AddNewArrayValueSpecification()
    {
      // Discards any earlier value spec of any variant.
      ArrayValueSpecification = new ArrayValueSpecification();
      return ArrayValueSpecification;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'ConstantReference' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public ConstantReference AddNewConstantReference()
    {
      // Discards any earlier value spec of any variant.
      ConstantReference = new ConstantReference();
      return ConstantReference;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'NumericalValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public NumericalValueSpecification AddNewNumericalValueSpecification()
    {
      // Discards any earlier value spec of any variant.
      NumericalValueSpecification = new NumericalValueSpecification();
      return NumericalValueSpecification;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'RecordValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public RecordValueSpecification AddNewRecordValueSpecification()
    {
      // Discards any earlier value spec of any variant.
      RecordValueSpecification = new RecordValueSpecification();
      return RecordValueSpecification;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'ReferenceValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public ReferenceValueSpecification AddNewReferenceValueSpecification()
    {
      // Discards any earlier value spec of any variant.
      ReferenceValueSpecification = new ReferenceValueSpecification();
      return ReferenceValueSpecification;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'TextValueSpecification' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public TextValueSpecification AddNewTextValueSpecification()
    {
      // Discards any earlier value spec of any variant.
      TextValueSpecification = new TextValueSpecification();
      return TextValueSpecification;
    }
#endregion

#region Visitors

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor to accept.</param>
    public override void AcceptVisitor(Foundation.IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // The inherited identifiable members are visited first, then this class's own members,
      // following the XML element order.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null)) { LongName.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null)) { Desc.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null)) { AdminData.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null)) { Introduction.AcceptVisitor(visitor); }
      // Annotations is read here without a null test, so it is expected to be non-null at all
      // times; an empty collection is skipped.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0)) { Annotations.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) { VariationPoint.AcceptVisitor(visitor); }
      // Only the one stored variant is visited.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ValueSpec != null)) { ValueSpec.AcceptVisitor(visitor); }
      visitor.CurrentLevel--;
    }
#endregion

#region Xml Read and Write

    /// <summary>
    /// Writes the element as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // VALUE-SPEC wraps an inner element whose name states the concrete variant; the reader uses
      // that inner name to choose which class to create.
      if (ValueSpec != null)
      {
        xmlWriter.WriteStartElement("VALUE-SPEC", XmlFormatHelpers.NamespaceUrl);
        // Exact matching types give at most one inner element. A ValueSpec of a type not listed
        // here, or a subclass matching more than one test, would yield an empty VALUE-SPEC or
        // several inner elements.
        if (ValueSpec is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ValueSpec is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
          ValueSpec.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from XML using the specified xml reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    /// <exception cref="AutosarXmlFormatException">Thrown if the xml format is wrong.</exception>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // UUID is accepted here in addition to S and T because this class is identifiable.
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
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // The children follow the fixed order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
      // INTRODUCTION, ANNOTATIONS, VARIATION-POINT, VALUE-SPEC; each is optional but must not
      // appear out of sequence.
      xmlReader.Read();
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "SHORT-NAME"))
      {
        // An empty <SHORT-NAME/> leaves ShortName unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "LONG-NAME"))
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "DESC"))
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "CATEGORY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "ADMIN-DATA"))
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "INTRODUCTION"))
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
            (xmlReader.LocalName == "ANNOTATION"))
          {
            // The item is added to Annotations before it is read, so it already belongs to the
            // collection while it reads its content; it is given this specification as parent at
            // creation.
            var item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Ensures that nothing other than ANNOTATION elements appears inside ANNOTATIONS.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && 
        (string.CompareOrdinal(xmlReader.LocalName, "VALUE-SPEC") == 0))
      {
        // Reads through a self-closing <VALUE-SPEC/> as if it had content, so the check below sees
        // whatever node follows it.
        xmlReader.Read();
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
        {
          // Each recognised variant replaces ValueSpec. If several variant elements appear in a
          // row, only the last one read is kept.
          ValueSpec = new ApplicationValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
        {
          ValueSpec = new ArrayValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "CONSTANT-REFERENCE"))
        {
          ValueSpec = new ConstantReference();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
        {
          ValueSpec = new NumericalValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
        {
          ValueSpec = new CompositeRuleBasedValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
        {
          ValueSpec = new ApplicationRuleBasedValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
        {
          ValueSpec = new NumericalRuleBasedValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
        {
          ValueSpec = new NotAvailableValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
        {
          ValueSpec = new RecordValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
        {
          ValueSpec = new ReferenceValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
          (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
        {
          ValueSpec = new TextValueSpecification();
          ValueSpec.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        // An unrecognised variant name stops here as a format error instead of being skipped.
        if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "VALUE-SPEC"))
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VALUE-SPEC'.");
        }

        xmlReader.Read();
      }

      // Anything left after VALUE-SPEC is a format error; the reader should stand on this
      // element's end tag.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
#endregion

  }
#endregion

#endregion

}
