/*
 * Holds one AUTOSAR implementation data type: optional short-name pattern and type emitter
 * strings, an optional variation point, data definition props and symbol props, and a collection
 * of nested elements that is created on first use. Setting any object-valued child through its
 * property points that child's ParentElement back at this instance, so the model tree stays linked
 * upward. ReadFromXml and WriteAsXml mirror each other and handle the children in one fixed order;
 * the reader only recognises a child at its expected position. AcceptVisitor walks the same
 * children depth-first, bounded by the visitor's MaxLevel, and the string indexer looks up named
 * children.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// Class for AUTOSAR element ImplementationDataType.
  /// </summary>
  public class ImplementationDataType : AutosarIdentifiableObject, IImplementationDataType, IArPackage_Element {
    #region Private fields

    /// <summary>
    /// Object-valued fields are assigned through their properties so ParentElement gets set;
    /// _subElements stays null until SubElements is first read.
    /// </summary>
    private string _shortNamePattern;
    private VariationPoint _variationPoint;
    private SwDataDefProps _swDataDefProps;
    private IImplementationDataTypeElementCollection _subElements;
    private SymbolProps _symbolProps;
    private string _typeEmitter;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataType"/> class.
    /// </summary>
    public ImplementationDataType() {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataType"/> class.
    /// </summary>
    /// <param name="parent">Parent of the instance.</param>
    public ImplementationDataType(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataType"/> class for the given SHORT-NAME.
    /// </summary>
    /// <param name="shortName">SHORT-NAME of the new instance.</param>
    public ImplementationDataType(string shortName)
      : base(shortName) {
    }

    #endregion
    #region Public properties

    /// <summary>
    /// Getter/Setter for ShortNamePattern
		/// Type: IdentifierObject is a <see cref="string"/>
		/// TypeType: Normal member.
    /// </summary>
    public string ShortNamePattern {
      // Stored as is with no check; null means SHORT-NAME-PATTERN is left out on write, while an
      // empty string is still written as an empty element.
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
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
      // Assigning null only clears the field; the previously held object keeps whatever
      // ParentElement it had.
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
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
    /// Gets the subelements.
    /// </summary>
    /// <value>The subelements.</value>
    public IImplementationDataTypeElementCollection SubElements {
      // Created lazily, so even reading Count from AcceptVisitor or WriteAsXml leaves an empty
      // collection owned by this instance.
      get {
        if (_subElements == null) {
          _subElements = new ImplementationDataTypeElementCollection(this);
        }
        return _subElements;
      }
    }

    /// <summary>
    /// Getter/Setter for SymbolProps
		/// Type: SymbolProps is a <see cref="SymbolProps"/>
		/// TypeType: Normal member.
    /// </summary>
    public SymbolProps SymbolProps {
      get {
        return _symbolProps;
      }
      set {
        _symbolProps = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Getter/Setter for TypeEmitter
		/// Type: NameToken is a <see cref="string"/>
		/// TypeType: Normal member.
    /// </summary>
    public string TypeEmitter {
      // Stored as is with no check; null means TYPE-EMITTER is omitted on write.
      get { return _typeEmitter; }
      set { _typeEmitter = value; }
    }

    #endregion
    /// <summary>
    /// Sub-elements are searched first, and the collection indexer returns the first match by
    /// ShortName. SymbolProps is checked only if none matches. For example, if a sub-element and
    /// SymbolProps are both named "X", the sub-element wins. VariationPoint, SwDataDefProps and
    /// other children are never searched, and null comes back when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject resultObject = SubElements[shortName];

        if (resultObject != null) {
          return resultObject;
        } else if (this.SymbolProps != null && this.SymbolProps.ShortName == shortName) {
          return this.SymbolProps;
        }

        return null;
      }
    }
    #region Public methods

    /// <summary>
    /// Creates a new VariationPoint instance and assigns it to the VariationPoint property.
    /// </summary>
    /// <returns>The created VariationPoint instance.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing VariationPoint; going through the property sets the new instance's
      // ParentElement to this.
      VariationPoint = new VariationPoint();
      return VariationPoint;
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
    /// Creates a new SymbolProps instance and assigns it to the SymbolProps property.
    /// </summary>
    /// <returns>The created SymbolProps instance.</returns>
    public SymbolProps AddNewSymbolProps()
    {
      SymbolProps = new SymbolProps();
      return SymbolProps;
    }

    /// <summary>
    /// Accepts a visitor for a traversal of AUTOSAR model elements.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // This element is always visited, but children are entered only while the incremented level
      // stays below MaxLevel. Example: CurrentLevel 0 and MaxLevel 1 give 1 < 1, which is false,
      // so no child is visited. The string members ShortNamePattern and TypeEmitter are not
      // visited.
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
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null) {
        this.SwDataDefProps.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SubElements.Count > 0) {
        this.SubElements.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SymbolProps != null) {
        this.SymbolProps.AcceptVisitor(visitor);
      }

      // Restores the level so the caller continues its own siblings at the same depth; if a child
      // throws, this decrement is skipped.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this instance as XML with the specified XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      // The base class output comes first, then these children in exactly the order ReadFromXml
      // tests for them; reordering these blocks would make written files unreadable by this class.
      base.WriteAsXml(xmlWriter);

      if (_shortNamePattern != null) {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.SwDataDefProps != null) {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Each item gets its own IMPLEMENTATION-DATA-TYPE-ELEMENT wrapper here, because
      // element.WriteAsXml writes only the content. An empty collection produces no SUB-ELEMENTS
      // tag at all.
      if (this.SubElements.Count > 0) {
        xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
        foreach (ImplementationDataTypeElement element in this.SubElements) {
          xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (this.SymbolProps != null) {
        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
        this.SymbolProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_typeEmitter != null) {
        xmlWriter.WriteStartElement("TYPE-EMITTER", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.TypeEmitter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads an AUTOSAR element from the specified XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      // Only S, T and UUID attributes are taken; any other attribute is skipped silently.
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

      // Returns from the last attribute to the element node, so IsEmptyElement and Read act on the
      // element itself.
      xmlReader.MoveToElement();

      // For a self-closing element the reader is left on it, and the caller's next Read moves past
      // it.
      if (xmlReader.IsEmptyElement) {
        return;
      }

      xmlReader.Read();

      // Each block below follows one pattern. It tests the current node, consumes that child, and
      // leaves the reader on the next sibling. A missing optional child simply falls through to
      // the next test.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // On an open-and-close pair with no text, the reader sits on the end tag and an empty
          // string is stored.
          this.ShortName = xmlReader.ReadContentAsString();
        }

        // Moves past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
        this.LongName = new MultilanguageLongName();
        // Relies on the child reader stopping on the child's own end tag, so the following Read
        // reaches the next sibling.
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

          // Each annotation is added before it is read, so its parent is already set while its
          // content is parsed. The loop stops at the first node that is not an ANNOTATION element.
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")) {
            Annotation newElement = new Annotation(this);
            this.Annotations.Add(newElement);
            newElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // Any other node here, such as an unexpected child inside ANNOTATIONS, is reported as a
          // format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Goes through the plain setter, so any text, including an empty string, is accepted.
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS")) {
        this.SwDataDefProps = new SwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")) {
            // The constructor receives this type as parent, but SubElements.Add then sets
            // ParentElement to the collection. Adding before reading also makes the element's own
            // nested sub-elements attach beneath it.
            ImplementationDataTypeElement newElement = new ImplementationDataTypeElement(this);
            this.SubElements.Add(newElement);
            newElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // Reached once no more IMPLEMENTATION-DATA-TYPE-ELEMENT nodes follow; anything other
          // than the closing SUB-ELEMENTS tag is reported.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUB-ELEMENTS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-ELEMENTS'.");
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS")) {
        // Assigned before reading, so the new SymbolProps already has this instance as
        // ParentElement while it parses.
        this.SymbolProps = new SymbolProps();
        this.SymbolProps.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-EMITTER")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();

          // Text node or EndElement (empty)
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // For an empty TYPE-EMITTER pair this stores an empty string, not null, so it will be
          // written back as an empty element.
          this.TypeEmitter = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      // EndElement node expected
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        // A child that is unknown or out of the fixed order is never consumed by the blocks above.
        // It ends up here and is reported, so element order in the input matters.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion

  }
}
