namespace torneTec.DomainClasses.Autosar.V403
{
  using System.Xml;
  using Foundation;

  /// <summary>
  /// Identifiable record layout with an optional variation point and layout group, written after
  /// the base identifiable elements.
  /// </summary>
  public class SwRecordLayout : AutosarIdentifiableObject, ISwRecordLayout, IArPackage_Element
  {
	#region Private members

    /// <summary>
    /// Private member for the <see cref="VariationPoint"/> property.
    /// </summary>
    private VariationPoint _variationPoint;

    /// <summary>
    /// Private member for the <see cref="SwRecordLayoutGroup"/> property.
    /// </summary>
    private SwRecordLayoutGroup _swRecordLayoutGroup;

    #endregion

  #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="SwRecordLayout"/> class.
    /// </summary>
    public SwRecordLayout()
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SwRecordLayout"/> class.
    /// </summary>
    /// <param name="parent">The parent for this element.</param>
    public SwRecordLayout(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SwRecordLayout"/> class.
    /// </summary>
    /// <param name="shortName">The short name of the instance.</param>
    public SwRecordLayout(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets/sets the variation point.
    /// </summary>
    /// <remarks>Containment on aggregation level for type <see cref="VariationPoint"/> available.</remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// The object represents aggregation "SwRecordLayout.swRecordLayoutGroup".
    /// </summary>
    /// <remarks>Containment on aggregation level for type <see cref="SwRecordLayoutGroup"/> available.</remarks>
    public SwRecordLayoutGroup SwRecordLayoutGroup
    {
      get
      {
        return this._swRecordLayoutGroup;
      }
      set
      {
        this._swRecordLayoutGroup = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region AddNewObjectToProperty
    
    /// <summary>
    /// Creates a new instance of the <see cref="VariationPoint"/> class.
    /// </summary>
    /// <returns>The created element.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SwRecordLayoutGroup"/> class.
    /// </summary>
    /// <returns>The created element.</returns>
    public SwRecordLayoutGroup AddNewSwRecordLayoutGroup()
    {
      this.SwRecordLayoutGroup = new SwRecordLayoutGroup();
      return this.SwRecordLayoutGroup;
    }

    #endregion

    #region Other methods

    /// <summary>
    /// Accepts a <see cref="IVisitor"/> instance according to the visitor pattern.
    /// </summary>
    /// <param name="visitor">An <see cref="IVisitor" /> instance.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // accepting outer element
      visitor.Visit(this);
      // Children are visited in XML element order while CurrentLevel stays below MaxLevel, and the
      // level is restored afterwards.
      visitor.CurrentLevel += 1;

      // accepting contained elements
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      // Annotations is used without a null check, so it is expected to be always present; an empty
      // list is not visited.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SwRecordLayoutGroup != null)
      {
        this.SwRecordLayoutGroup.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes the current <see cref="SwRecordLayout"/> to a specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="XmlWriter" /> instance.</param>
    /// <remarks>Intended only for internal use.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Invoke base element method.
      base.WriteAsXml(xmlWriter);

     // VARIATION-POINT, not mandatory
     if (this.VariationPoint != null)
     {
       // Written after base.WriteAsXml, so these come after the identifiable elements, matching
       // the order ReadFromXml expects.
       xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
       this.VariationPoint.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }

     // SW-RECORD-LAYOUT-GROUP, not mandatory
     if (this.SwRecordLayoutGroup != null)
     {
       xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.NamespaceUrl);
       this.SwRecordLayoutGroup.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }
    }

    /// <summary>
    /// Reads an XML representation of a <see cref="SwRecordLayout"/>.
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
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
          continue;
        }
        if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
          continue;
        }
        // UUID is read only here because this type is identifiable; other attributes are ignored.
        if (xmlReader.LocalName == "UUID")
        {
          this.Uuid = xmlReader.ReadContentAsString();
          continue;
        }
      }
      // Move the reader back to the element node.
      xmlReader.MoveToElement();

      // Return if the element is empty
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Read next element
      xmlReader.Read();

      // SHORT-NAME, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // A self-closed SHORT-NAME leaves ShortName unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          // Read the value
          xmlReader.Read();
          // An EndElement here is let through and gives an empty short name.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }

        // read forward
        xmlReader.Read();
      }

      // LONG-NAME, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // Create new element
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // DESC, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        // Create new element
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // CATEGORY, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Read the value
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          this.Category = xmlReader.ReadContentAsString();
        }

        // read forward
        xmlReader.Read();
      }

      // ADMIN-DATA, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        // Create new element
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // INTRODUCTION, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        // Create new element
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // ANNOTATIONS, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Reads ANNOTATION children in turn; each child is added to the list before it is read,
          // so a failed read leaves a partial entry in the list.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Create new element
            Annotation tmpElement = new Annotation(this);
            this.Annotations.Add(tmpElement);

            // Read the XML content for the actual element
            tmpElement.ReadFromXml(xmlReader);
            // Steps past each annotation's end tag onto the next sibling or the closing
            // ANNOTATIONS tag.
            xmlReader.Read();
          }

          // Xml node must match end node of the list
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            // Any other element inside ANNOTATIONS stops the loop and is reported here.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); 
          }
        }

        // read forward
        xmlReader.Read();
      }

      // VARIATION-POINT, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Create new element
        this.VariationPoint = new VariationPoint();
        // The properties are read in fixed schema order, and each branch runs at most once, so a
        // repeated element falls through to the end-element check.
        this.VariationPoint.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // SW-RECORD-LAYOUT-GROUP, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP")
      {
        // Create new element
        this.SwRecordLayoutGroup = new SwRecordLayoutGroup();
        this.SwRecordLayoutGroup.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // Read end-element
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // After the last optional child the reader must be on this element's end tag; anything
        // else is a format error.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion


    /// <summary>
    /// Creates the child element SwRecordLayoutGroup and returns it, as <see cref="AddNewSwRecordLayoutGroup" /> does.
    /// </summary>
    public SwRecordLayoutGroup CreateSwRecordLayoutGroup()
    {
      return AddNewSwRecordLayoutGroup();
    }
  }
}
