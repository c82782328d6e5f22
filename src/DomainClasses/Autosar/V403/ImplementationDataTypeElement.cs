using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// Class for AUTOSAR element ImplementationDataTypeElement.
  /// </summary>
  public class ImplementationDataTypeElement : AutosarIdentifiableObject, IImplementationDataTypeElement {
    #region Private fields

    private PositiveIntegerValueVariationPoint _arraySize;
    private ArraySizeSemanticsEnum _arraySizeSemantics;
    /// <summary>
    /// Tracks whether the value is set apart from the enum field, because an enum's default value
    /// still counts as unset.
    /// </summary>
    private bool _hasArraySizeSemantics;
    private IImplementationDataTypeElementCollection _subElements;
    private SwDataDefProps _swDataDefProps;
    private VariationPoint _variationPoint;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataTypeElement"/> class.
    /// </summary>
    public ImplementationDataTypeElement() {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataTypeElement"/> class.
    /// </summary>
    /// <param name="parent">Parent of the instance.</param>
    public ImplementationDataTypeElement(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataTypeElement"/> class for the given SHORT-NAME.
    /// </summary>
    /// <param name="shortName">SHORT-NAME of the new instance.</param>
    public ImplementationDataTypeElement(string shortName)
      : base(shortName) {
    }
    #endregion
    #region Public properties

    /// <summary>
    /// Getter/Setter for ArraySize
		/// Type: PositiveIntegerValueVariationPoint is a <see cref="PositiveIntegerValueVariationPoint"/>
		/// TypeType: Normal member.
    /// </summary>
    public PositiveIntegerValueVariationPoint ArraySize {
      get {
        return _arraySize;
      }
      set {
        _arraySize = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Getter/Setter for ArraySizeSemantics
		/// Type: ArraySizeSemanticsEnum is a <see cref="ArraySizeSemanticsEnum"/>
		/// TypeType: Optional member.
    /// </summary>
    public ArraySizeSemanticsEnum ArraySizeSemantics {
      get {
        // Check HasArraySizeSemantics first; reading while it is unset throws instead of returning
        // the default.
        if (!this.HasArraySizeSemantics) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ImplementationDataTypeElement.ArraySizeSemantics' failed. A value must be assigned first.");
        }
        return _arraySizeSemantics;
      }
      set {
        _arraySizeSemantics = value;
        // Any assignment marks the value as present. Setting HasArraySizeSemantics to false hides
        // it again without clearing the field.
        this.HasArraySizeSemantics = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether a <see cref="ArraySizeSemantics"/> value is set.
    /// </summary>
    /// <value>
    /// <c>true</c> if a <see cref="ArraySizeSemantics"/> value is set; otherwise, <c>false</c>.
    /// </value>
    public bool HasArraySizeSemantics {
      get { return _hasArraySizeSemantics; }
      set { _hasArraySizeSemantics = value; }
    }

    /// <summary>
    /// Gets the subelements.
    /// </summary>
    /// <value>The subelements.</value>
    public IImplementationDataTypeElementCollection SubElements {
      get {
        if (_subElements == null) {
          _subElements = new ImplementationDataTypeElementCollection(this);
        }
        return _subElements;
      }
    }

    /// <summary>
    /// Getter/Setter for SwDataDefProps
		/// Type: SwDataDefProps is a <see cref="SwDataDefProps"/>
		/// TypeType: Normal member.
    /// </summary>
    public SwDataDefProps SwDataDefProps {
      get {
        return _swDataDefProps;
      }
      set {
        _swDataDefProps = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Getter/Setter for VariationPoint
		/// Type: VariationPoint is a <see cref="VariationPoint"/>
		/// TypeType: Normal member.
    /// </summary>
    public VariationPoint VariationPoint {
      get {
        return _variationPoint;
      }
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    #endregion
    public override IAutosarReferrableObject this[string shortName] {
      get {
        // Searches only SubElements and returns null when none matches.
        return SubElements[shortName];
      }
    }
    #region Public methods

    /// <summary>
    /// Creates a new PositiveIntegerValueVariationPoint instance and assigns it to the ArraySize property.
    /// </summary>
    /// <returns>The created PositiveIntegerValueVariationPoint instance.</returns>
    public PositiveIntegerValueVariationPoint AddNewArraySize()
    {
      ArraySize = new PositiveIntegerValueVariationPoint();
      return ArraySize;
    }

    /// <summary>
    /// Creates a new SwDataDefProps instance and assigns it to the SwDataDefProps property.
    /// </summary>
    /// <returns>The created SwDataDefProps instance.</returns>
    public SwDataDefProps AddNewSwDataDefProps()
    {
      SwDataDefProps = new SwDataDefProps();
      return SwDataDefProps;
    }

    /// <summary>
    /// Creates a new VariationPoint instance and assigns it to the VariationPoint property.
    /// </summary>
    /// <returns>The created VariationPoint instance.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts a visitor for a traversal of AUTOSAR model elements.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this node first, then the children in the order they are written, while the raised
      // level stays under MaxLevel.
      visitor.Visit(this);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) {
        this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ArraySize != null) {
        this.ArraySize.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SubElements.Count > 0) {
        this.SubElements.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null) {
        this.SwDataDefProps.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
        this.VariationPoint.AcceptVisitor(visitor);
      }

      // Restores the level so that later siblings are compared against the same depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this instance as XML with the specified XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);

      if (this.ArraySize != null) {
        xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.NamespaceUrl);
        this.ArraySize.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.HasArraySizeSemantics) {
        xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.NamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; the reader reverses
        // this with Replace("-", "_").
        xmlWriter.WriteString(this.ArraySizeSemantics.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (this.SubElements.Count > 0) {
        xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
        foreach (ImplementationDataTypeElement element in this.SubElements) {
          xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (this.SwDataDefProps != null) {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads an AUTOSAR element from the specified XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "UUID") {
          this.Uuid = xmlReader.ReadContentAsString();
          continue;
        }

      }

      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement) {
        return;
      }

      xmlReader.Read();

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")) {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")) {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")) {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")) {
            Annotation newElement = new Annotation(this);
            this.Annotations.Add(newElement);
            newElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE")) {
        this.ArraySize = new PositiveIntegerValueVariationPoint();
        this.ArraySize.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // An unknown text, or an empty element, makes Enum.Parse throw an ArgumentException; no
          // format error is raised. Matching is case-sensitive.
          this.ArraySizeSemantics = (ArraySizeSemanticsEnum)Enum.Parse(typeof(ArraySizeSemanticsEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }

        // Steps past the end tag. An empty ARRAY-SIZE-SEMANTICS element leaves
        // HasArraySizeSemantics false.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")) {
            ImplementationDataTypeElement newElement = new ImplementationDataTypeElement(this);
            this.SubElements.Add(newElement);
            // The item is added before it is read, so its parent link is set while it reads.
            newElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUB-ELEMENTS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-ELEMENTS'.");
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS")) {
        this.SwDataDefProps = new SwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      // EndElement node expected
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        // A child that is unknown or out of order is reported here rather than skipped.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion

  }
}
