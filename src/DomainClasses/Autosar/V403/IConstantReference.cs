namespace torneTec.DomainClasses.Autosar.V403
{
#region Interfaces

#region IConstantReference Interface
/// <summary>
/// Interface for class ConstantReference.
/// </summary>
public partial interface IConstantReference : IPortPrototypeBlueprintInitValue_Value,
    IISignal_InitValue,
    IConstantSpecification_ValueSpec,
    ICalibrationParameterValue_ImplInitValue,
    ICalibrationParameterValue_ApplInitValue,
    IPortDefinedArgumentValue_Value,
    IVariableDataPrototype_InitValue,
    IParameterDataPrototype_InitValue,
    IParameterRequireComSpec_InitValue,
    INvRequireComSpec_InitValue,
    INonqueuedReceiverComSpec_InitValue,
    IParameterProvideComSpec_InitValue,
    INvProvideComSpec_RomBlockInitValue,
    INvProvideComSpec_RamBlockInitValue,
    INonqueuedSenderComSpec_InitValue,
    IRecordValueSpecification_Field,
    IArrayValueSpecification_Element,
    ISwDataDefPropsContent_InvalidValue,
    IValueSpecification
  {
    /// <summary>
    /// Property ShortLabel.
    /// </summary>
    /// <value>
    /// The string value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the label of the constant as used in the source code of the ECU. 
    /// It may be used for debugging purposes or ECU code generators.
    /// </remarks>
    string ShortLabel { get; set; }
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
    /// Property ConstantRef.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is a reference to the constant specification being incorporated.
    /// </remarks>
    ConstantSpecificationObjectRef ConstantRef { get; }
    /// <summary>
    /// Adds a new (empty) element to the 'VariationPoint' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    VariationPoint AddNewVariationPoint();

    }
#endregion

#endregion

#region Implementation

#region ConstantReference Class
  /// <summary>
  /// Class ConstantReference.
  /// </summary>
  /// <remarks>
  /// General Comment: This represents an incorporation of a constant specification by reference.
  /// </remarks>
  public class ConstantReference : Foundation.AutosarObject,
    IConstantReference
  {
#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantReference"/> class.
    /// </summary>
    public ConstantReference()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantReference"/> class with the specified parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConstantReference(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
#endregion

#region Properties
    /// <summary>
    /// Null means SHORT-LABEL is absent, and WriteAsXml tests the field itself for this.
    /// </summary>
    private string _shortLabel;

    /// <summary>
    /// Gets or sets the ShortLabel property value.
    /// </summary>
    /// <value>
    /// The string value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the label of the constant as used in the source code of the ECU. 
    /// It may be used for debugging purposes or ECU code generators.
    /// </remarks>
    /// <exception cref="AutosarArgumentOutOfRangeException">Thrown if the value is out of range.</exception>
    public string ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        // Every assignment is checked, including the one made while reading XML, so a file with an
        // invalid label fails to load with this exception. Whether null passes depends on
        // CheckIdentifierFacets.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))
        {
          throw new Foundation.AutosarArgumentOutOfRangeException("The value for property ConstantReference.ShortLabel is invalid or out of range.");
        }
        _shortLabel = value;
      }
    }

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
        // The assigned VariationPoint is re-parented to this reference.
        if (value != null) { value.ParentElement = this; }
      }
    }

    private ConstantSpecificationObjectRef _constantRef;

    /// <summary>
    /// Gets the ConstantRef property value.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is a reference to the constant specification being incorporated.
    /// </remarks>
    public ConstantSpecificationObjectRef ConstantRef
    {
      get
      {
        // Created on first read, so the getter never returns null and the null tests in
        // AcceptVisitor and WriteAsXml are always true; only an empty TargetPath keeps
        // CONSTANT-REF out of the output.
        if (_constantRef == null)
        {
          // This ensures the reference has this object as its parent from the moment it is
          // created.
          _constantRef = new ConstantSpecificationObjectRef(this);
        }
        return _constantRef;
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
      // Because ConstantRef is created on demand, visiting always passes an empty reference object
      // to the visitor, even when none was ever set.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) { VariationPoint.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ConstantRef != null)) { ConstantRef.AcceptVisitor(visitor); }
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

      // Testing the field rather than the property keeps the check clear of any getter logic. An
      // empty string still produces an empty SHORT-LABEL element.
      if (_shortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A reference with no target path is treated as absent and is not written, so a round trip
      // drops an unfilled CONSTANT-REF.
      if (ConstantRef != null && !string.IsNullOrEmpty(ConstantRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CONSTANT-REF", XmlFormatHelpers.NamespaceUrl);
        ConstantRef.WriteAsXml(xmlWriter);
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
      xmlReader.MoveToElement();

      // A self-closing element keeps the lazily created ConstantRef empty.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "SHORT-LABEL"))
      {
        // An empty <SHORT-LABEL/> leaves the label as it was instead of assigning an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortLabel = xmlReader.ReadContentAsString();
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
        (string.CompareOrdinal(xmlReader.LocalName, "CONSTANT-REF") == 0))
      {
        // Reads into the existing lazily created reference instead of replacing it, so its parent
        // link is kept.
        ConstantRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Children must appear in the order SHORT-LABEL, VARIATION-POINT, CONSTANT-REF; anything
      // else remaining here is a format error.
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
