using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region QueuedSenderComSpec
  /// <remarks>AUTOSAR 4.0.3, chapter F.9.4.2.6</remarks>
  public class QueuedSenderComSpec : AutosarObject, ISenderComSpec, IPPortPrototype_ProvidedComSpec, IAutosarObject, IQueuedSenderComSpec
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="QueuedSenderComSpec"/> class.
    /// </summary>
    public QueuedSenderComSpec()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="QueuedSenderComSpec"/> class.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public QueuedSenderComSpec(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region Properties

    private VariableDataPrototypeObjectRef _dataElementRef;

    /// <summary>
    /// References a data element contained in the port interface.
    /// </summary>
    /// <remarks>Multiplicity 1..1</remarks>
    public VariableDataPrototypeObjectRef DataElementRef
    {
      get
      {
        // Created on first access so the required reference is never null; callers only fill in
        // its target.
        if (_dataElementRef == null)
        {
          _dataElementRef = new VariableDataPrototypeObjectRef(this);
        }
        return _dataElementRef;
      }
    }

    private HandleOutOfRangeEnum _handleOutOfRange;

    /// <summary>
    /// Gets or sets the HandleOutOfRange property.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Getter failed, a value must be assigned first.</exception>
    /// <remarks>Multiplicity 0..1</remarks>
    public HandleOutOfRangeEnum HandleOutOfRange
    {
      get
      {
        // An optional value type has no null, so a separate flag tracks whether it was ever
        // assigned; reading it before then throws.
        if (!this.HasHandleOutOfRange)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
        }
        return _handleOutOfRange;
      }
      set
      {
        _handleOutOfRange = value;
        // Assigning any value, including the enum default, marks the property as present so it is
        // written to XML.
        HasHandleOutOfRange = true;
      }
    }

    bool _hasHandleOutOfRange;

    /// <summary>
    /// Indicates whether the optional HandleOutOfRange property is set or not.
    /// </summary>
    public bool HasHandleOutOfRange
    {
      // Setting this to false drops the value from XML output without clearing the stored value.
      get { return _hasHandleOutOfRange; }
      set { _hasHandleOutOfRange = value; }
    }

    private SwDataDefProps _networkRepresentation;

    /// <remarks>Multiplicity 0..1</remarks>
    public SwDataDefProps NetworkRepresentation
    {
      get { return _networkRepresentation; }
      set
      {
        _networkRepresentation = value;
        if (value != null)
        {
          // Assigned children get this object as parent; a replaced child keeps its old parent
          // link.
          value.ParentElement = this;
        }
      }
    }

    private TransmissionAcknowledgementRequest _transmissionAcknowledge;

    /// <remarks>Multiplicity 0..1</remarks>
    public TransmissionAcknowledgementRequest TransmissionAcknowledge
    {
      get { return _transmissionAcknowledge; }
      set
      {
        _transmissionAcknowledge = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private TransmissionComSpecProps _transmissionProps;

    /// <summary>
    /// The transmission properties (TRANSMISSION-PROPS, AUTOSAR 4.1 and later); null when not set.
    /// </summary>
    public ITransmissionComSpecProps TransmissionProps
    {
      get { return _transmissionProps; }
    }

    private BooleanValueVariationPoint _usesEndToEndProtection;

    /// <remarks>Multiplicity 0..1</remarks>
    public BooleanValueVariationPoint UsesEndToEndProtection
    {
      get { return _usesEndToEndProtection; }
      set
      {
        _usesEndToEndProtection = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Adds a new NetworkRepresentation element and assigns it to the NetworkRepresentation property of this QueuedSenderComSpec instance.
    /// </summary>
    /// <returns>Returns the newly created SwDataDefProps instance.</returns>  
    public SwDataDefProps AddNewNetworkRepresentation()
    {
      // Replaces any existing NetworkRepresentation rather than adding to it.
      this.NetworkRepresentation = new SwDataDefProps();
      return this.NetworkRepresentation;
    }

    /// <summary>
    /// Adds a new TransmissionAcknowledge element and assigns it to the TransmissionAcknowledge property of this QueuedSenderComSpec instance.
    /// </summary>
    /// <returns>Returns the newly created TransmissionAcknowledgementRequest instance.</returns>  
    public TransmissionAcknowledgementRequest AddNewTransmissionAcknowledge()
    {
      this.TransmissionAcknowledge = new TransmissionAcknowledgementRequest();
      return this.TransmissionAcknowledge;
    }

    /// <summary>
    /// Adds a new UsesEndToEndProtection element and assigns it to the UsesEndToEndProtection property of this QueuedSenderComSpec instance.
    /// </summary>
    /// <returns>Returns the newly created BooleanValueVariationPoint instance.</returns>  
    public BooleanValueVariationPoint AddNewUsesEndToEndProtection()
    {
      this.UsesEndToEndProtection = new BooleanValueVariationPoint();
      return this.UsesEndToEndProtection;
    }
    /// <summary>
    /// Notifies the visitor before visiting a QueuedSenderComSpec instance.
    /// </summary>
    /// <param name="visitor">IVisitor instance, e.g. an instance of ARObjectWalker.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Children are visited only while the depth stays below MaxLevel; the level is restored
      // afterwards so siblings see the same depth.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.DataElementRef != null)
      {
        this.DataElementRef.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.NetworkRepresentation != null)
      {
        this.NetworkRepresentation.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.TransmissionAcknowledge != null)
      {
        this.TransmissionAcknowledge.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.UsesEndToEndProtection != null)
      {
        this.UsesEndToEndProtection.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// The composite network representations (COMPOSITE-NETWORK-REPRESENTATIONS, AUTOSAR 4.1 and
    /// later); never null, created on first access.
    /// </summary>
    public CompositeNetworkRepresentationCollection CompositeNetworkRepresentations
    {
      get
      {
        if (_compositeNetworkRepresentations == null)
        {
          _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
        }
        return _compositeNetworkRepresentations;
      }
    }

    private CompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

    /// <summary>
    /// Writes the current instance as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.
    /// </param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (CompositeNetworkRepresentations.Count > 0)
      {
        xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.NamespaceUrl);
        foreach (ICompositeNetworkRepresentation item in CompositeNetworkRepresentations)
        {
          xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is left out of the XML entirely, though the getter
      // always supplies an instance.
      if (DataElementRef != null && !String.IsNullOrEmpty(DataElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
        DataElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.HasHandleOutOfRange)
      {
        xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.NamespaceUrl);
        // Underscores in the enum member name become hyphens in XML, matching the reverse mapping
        // done when reading.
        xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (NetworkRepresentation != null)
      {
        xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
        NetworkRepresentation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TransmissionAcknowledge != null)
      {
        xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.NamespaceUrl);
        TransmissionAcknowledge.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TransmissionProps != null)
      {
        xmlWriter.WriteStartElement("TRANSMISSION-PROPS", XmlFormatHelpers.NamespaceUrl);
        TransmissionProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsesEndToEndProtection != null)
      {
        xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.NamespaceUrl);
        UsesEndToEndProtection.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills this instance with data from XML.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance, pointing to the XML data to be read.
    /// </param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Only the S and T attributes are kept; all other attributes are ignored.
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
      }
      // Returns from the attribute list to the element so IsEmptyElement and Read work on the
      // element itself.
      xmlReader.MoveToElement();

      // An empty element has no children and no end tag, so reading further would consume the next
      // sibling.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Moves from the start tag to the first child, or to the end tag when there are no children.
      xmlReader.Read();
      // Child elements are matched in a fixed sequence, each checked once; an element out of this
      // order is not consumed and ends up reported by the EndElement check below.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
          {
            CompositeNetworkRepresentations.AddNew().ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMPOSITE-NETWORK-REPRESENTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPOSITE-NETWORK-REPRESENTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
      {
        DataElementRef.ReadFromXml(xmlReader);
        // Child readers leave the reader on their own end tag; this moves to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
      {
        // An empty HANDLE-OUT-OF-RANGE leaves the property unset rather than failing.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The enum member names use underscores where the XML uses hyphens, so the hyphens are
          // mapped back before parsing; the write side does the reverse. An unknown token makes
          // Enum.Parse throw ArgumentException.
          HandleOutOfRange = (HandleOutOfRangeEnum)Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        // Steps past the end tag, or past the self-closing element when it was empty, so the next
        // check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
      {
        NetworkRepresentation = new SwDataDefProps();
        NetworkRepresentation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE")
      {
        TransmissionAcknowledge = new TransmissionAcknowledgementRequest();
        TransmissionAcknowledge.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-PROPS")
      {
        CreateTransmissionProps().ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
      {
        UsesEndToEndProtection = new BooleanValueVariationPoint();
        UsesEndToEndProtection.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // After all optional children, the reader must sit on this element's end tag; any
      // unrecognised or misordered child lands here.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion

    /// <summary>
    /// Creates the child element TransmissionAcknowledge and returns it, as <see cref="AddNewTransmissionAcknowledge" /> does.
    /// </summary>
    public TransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
    {
      return AddNewTransmissionAcknowledge();
    }

    /// <summary>
    /// Replaces any existing transmission properties with fresh empty ones.
    /// </summary>
    public ITransmissionComSpecProps CreateTransmissionProps()
    {
      _transmissionProps = new TransmissionComSpecProps(this);
      return _transmissionProps;
    }
  }
  #endregion // QueuedSenderComSpec

  #region ReceiverAnnotation
  /// <summary>
  /// Specifies the source of the annotation and contains a reference to the port and the data element it belongs to.
  /// </summary>
  /// <remarks>AUTOSAR 4.0.3, chapter F.9.4.2.12</remarks>
  public class ReceiverAnnotation : AutosarObject, IReceiverAnnotation, IPortPrototype_SenderReceiverAnnotation, ISenderReceiverAnnotation, IGeneralAnnotation, IAutosarObject
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ReceiverAnnotation"/> class.
    /// </summary>
    public ReceiverAnnotation()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ReceiverAnnotation"/> class.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public ReceiverAnnotation(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region Properties

    private MultilanguageLongName _label;

    /// <remarks>Multiplicity 0..1</remarks>
    public MultilanguageLongName Label
    {
      get { return _label; }
      set
      {
        _label = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private string _annotationOrigin;

    /// <remarks>Multiplicity 0..1</remarks>
    public String AnnotationOrigin
    {
      get { return _annotationOrigin; }
      set { _annotationOrigin = value; }
    }

    private DocumentationBlock _annotationText;

    /// <remarks>Multiplicity 0..1</remarks>
    public DocumentationBlock AnnotationText
    {
      get { return _annotationText; }
      set
      {
        _annotationText = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private string _computed;

    /// <remarks>Multiplicity 0..1</remarks>
    public string Computed
    {
      get { return _computed; }
      set
      {
        // The string form is kept, but only values accepted by the boolean facet check are stored;
        // a rejected value throws and leaves the old value in place.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property ReceiverAnnotation.Computed is invalid or out of range.");
        }
        _computed = value;
      }
    }

    private VariableDataPrototypeObjectRef _dataElementRef;

    /// <summary>
    /// References a possibly delegated/mapped data element.
    /// </summary>
    /// <remarks>Multiplicity 1..1</remarks>
    public VariableDataPrototypeObjectRef DataElementRef
    {
      get
      {
        if (_dataElementRef == null)
        {
          _dataElementRef = new VariableDataPrototypeObjectRef(this);
        }
        return _dataElementRef;
      }
    }

    private DataLimitKindEnum _limitKind;

    /// <summary>
    /// Gets or sets the LimitKind property.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Getter failed, a value must be assigned first.</exception>
    /// <remarks>Multiplicity 0..1</remarks>
    public DataLimitKindEnum LimitKind
    {
      get
      {
        if (!this.HasLimitKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceiverAnnotation.LimitKind' failed. A value must be assigned first.");
        }
        return _limitKind;
      }
      set
      {
        _limitKind = value;
        HasLimitKind = true;
      }
    }

    bool _hasLimitKind;

    /// <summary>
    /// Indicates whether the optional LimitKind property is set or not.
    /// </summary>
    public bool HasLimitKind
    {
      get { return _hasLimitKind; }
      set { _hasLimitKind = value; }
    }

    private ProcessingKindEnum _processingKind;

    /// <summary>
    /// Gets or sets the ProcessingKind property.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Getter failed, a value must be assigned first.</exception>
    /// <remarks>Multiplicity 0..1</remarks>
    public ProcessingKindEnum ProcessingKind
    {
      get
      {
        if (!this.HasProcessingKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceiverAnnotation.ProcessingKind' failed. A value must be assigned first.");
        }
        return _processingKind;
      }
      set
      {
        _processingKind = value;
        HasProcessingKind = true;
      }
    }

    bool _hasProcessingKind;

    /// <summary>
    /// Indicates whether the optional ProcessingKind property is set or not.
    /// </summary>
    public bool HasProcessingKind
    {
      get { return _hasProcessingKind; }
      set { _hasProcessingKind = value; }
    }

    private MultidimensionalTime _signalAge;

    /// <remarks>Multiplicity 0..1</remarks>
    public MultidimensionalTime SignalAge
    {
      get { return _signalAge; }
      set
      {
        _signalAge = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Adds a new Label element and assigns it to the Label property of this ReceiverAnnotation instance.
    /// </summary>
    /// <returns>Returns the newly created MultilanguageLongName instance.</returns>  
    public MultilanguageLongName AddNewLabel()
    {
      this.Label = new MultilanguageLongName();
      return this.Label;
    }

    /// <summary>
    /// Adds a new AnnotationText element and assigns it to the AnnotationText property of this ReceiverAnnotation instance.
    /// </summary>
    /// <returns>Returns the newly created DocumentationBlock instance.</returns>  
    public DocumentationBlock AddNewAnnotationText()
    {
      this.AnnotationText = new DocumentationBlock();
      return this.AnnotationText;
    }

    /// <summary>
    /// Adds a new SignalAge element and assigns it to the SignalAge property of this ReceiverAnnotation instance.
    /// </summary>
    /// <returns>Returns the newly created MultidimensionalTime instance.</returns>  
    public MultidimensionalTime AddNewSignalAge()
    {
      this.SignalAge = new MultidimensionalTime();
      return this.SignalAge;
    }
    /// <summary>
    /// Notifies the visitor before visiting a ReceiverAnnotation instance.
    /// </summary>
    /// <param name="visitor">IVisitor instance, e.g. an instance of ARObjectWalker.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.Label != null)
      {
        this.Label.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.AnnotationText != null)
      {
        this.AnnotationText.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.DataElementRef != null)
      {
        this.DataElementRef.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && this.SignalAge != null)
      {
        this.SignalAge.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// Writes the current instance as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.
    /// </param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (Label != null)
      {
        xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
        Label.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Tested on the field, so an empty string still writes an empty element while null writes
      // nothing.
      if (_annotationOrigin != null)
      {
				xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(AnnotationOrigin);
				xmlWriter.WriteEndElement();
      }
      if (AnnotationText != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
        AnnotationText.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_computed != null)
      {
				xmlWriter.WriteStartElement("COMPUTED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Computed);
				xmlWriter.WriteEndElement();
      }
      if (DataElementRef != null && !String.IsNullOrEmpty(DataElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
        DataElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.HasLimitKind)
      {
        xmlWriter.WriteStartElement("LIMIT-KIND", XmlFormatHelpers.NamespaceUrl);
        // Written with the enum member name unchanged, unlike HANDLE-OUT-OF-RANGE, so the names
        // must match the XML tokens exactly.
        xmlWriter.WriteString(LimitKind.ToString());
        xmlWriter.WriteEndElement();
      }
      if (this.HasProcessingKind)
      {
        xmlWriter.WriteStartElement("PROCESSING-KIND", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ProcessingKind.ToString());
        xmlWriter.WriteEndElement();
      }
      if (SignalAge != null)
      {
        xmlWriter.WriteStartElement("SIGNAL-AGE", XmlFormatHelpers.NamespaceUrl);
        SignalAge.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills this instance with data from XML.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance, pointing to the XML data to be read.
    /// </param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABEL")
      {
        Label = new MultilanguageLongName();
        Label.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // An empty ANNOTATION-ORIGIN element is skipped and leaves the property null.
          AnnotationOrigin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
      {
        AnnotationText = new DocumentationBlock();
        AnnotationText.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPUTED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the checked setter, so an invalid value in the XML throws
          // AutosarArgumentOutOfRangeException.
          Computed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
      {
        DataElementRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIMIT-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Parsed with the raw text and no hyphen mapping, matching the write side.
          LimitKind = (DataLimitKindEnum)Enum.Parse(typeof(DataLimitKindEnum), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESSING-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ProcessingKind = (ProcessingKindEnum)Enum.Parse(typeof(ProcessingKindEnum), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-AGE")
      {
        SignalAge = new MultidimensionalTime();
        SignalAge.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
  #endregion // ReceiverAnnotation

  #region RecordLayoutIteratorPointObject
  /// <remarks>AUTOSAR 4.0.3, chapter F.9.4.2.26</remarks>
  public class RecordLayoutIteratorPointObject : AutosarObject
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="RecordLayoutIteratorPointObject"/> class.
    /// </summary>
    public RecordLayoutIteratorPointObject()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="RecordLayoutIteratorPointObject"/> class.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public RecordLayoutIteratorPointObject(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region Properties

    private string _value;

    /// <remarks>Multiplicity 1..1</remarks>
    public String Value
    {
      get { return _value; }
      set
      {
        // Every assignment, including one from XML, must pass the iterator point facet check or it
        // throws and keeps the previous value.
        if (!DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property RecordLayoutIteratorPointObject.Value is invalid or out of range.");
        }
        _value = value;
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Writes the current instance as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.
    /// </param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // The value is written as the element's text content; the caller writes the enclosing start
      // and end tags.
      xmlWriter.WriteString(Value);
    }

    /// <summary>
    /// Fills this instance with data from XML.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance, pointing to the XML data to be read.
    /// </param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      // Only a text node sets Value; an element with no text leaves Value unchanged.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // ReadContentAsString advances past the text, leaving the reader on the end tag for the
        // check below.
        Value = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
  #endregion // RecordLayoutIteratorPointObject
}
