namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using Foundation;

  /// <summary>
  /// Pointer target properties: an optional target category, optional nested data definition
  /// properties and a function signature reference, read and written in that order.
  /// </summary>
  public class SwPointerTargetProps : AutosarObject, ISwPointerTargetProps
  {
  #region Private members

    /// <summary>
    /// Private member for the <see cref="TargetCategory"/> property.
    /// </summary>
    private string _targetCategory;

    /// <summary>
    /// Private member for the <see cref="SwDataDefProps"/> property.
    /// </summary>
    private SwDataDefProps _swDataDefProps;

    /// <summary>
    /// Private member for the <see cref="FunctionPointerSignatureRef"/> property.
    /// </summary>
    private BswModuleEntryObjectRef _functionPointerSignatureRef;

    #endregion

  #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="SwPointerTargetProps"/> class.
    /// </summary>
    public SwPointerTargetProps()
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SwPointerTargetProps"/> class.
    /// </summary>
    /// <param name="parent">The parent for this element.</param>
    public SwPointerTargetProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets/sets the target category.
    /// </summary>
    /// <exception cref="AutosarArgumentOutOfRangeException">The value is invalid.</exception>
    /// <value>The target category.</value>
    public string TargetCategory
    {
      get
      {
        return this._targetCategory;
      }
      set
      {
        // Each value goes through the identifier check before it is stored, including values read
        // from XML.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property "+"SwPointerTargetProps.TargetCategory"+" is invalid or out of range.");
        }
        this._targetCategory = value;
      }
    }

    /// <summary>
    /// Gets/sets the sw data def props of the pointer.
    /// </summary>
    /// <remarks>Containment on aggregation level for type <see cref="SwDataDefProps"/> available.</remarks>
    public SwDataDefProps SwDataDefProps
    {
      get
      {
        return this._swDataDefProps;
      }
      // Setting null detaches the stored object but leaves its ParentElement as it was.
      set
      {
        this._swDataDefProps = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets/sets the reference to the function signature.
    /// </summary>
    public BswModuleEntryObjectRef FunctionPointerSignatureRef
    {
      // Created on first access and parented here, so this getter never returns null and the null
      // checks on it always pass.
      get
      {
        if (this._functionPointerSignatureRef == null)
        {
          this._functionPointerSignatureRef = new BswModuleEntryObjectRef(this);
        }
        return this._functionPointerSignatureRef;
      }
    }

    #endregion

    #region AddNewObjectToProperty
    
    /// <summary>
    /// Creates a new instance of the <see cref="SwDataDefProps"/> class.
    /// </summary>
    /// <returns>The created element.</returns>
    public SwDataDefProps AddNewSwDataDefProps()
    {
      // Replaces any existing properties object; the setter parents the new one.
      this.SwDataDefProps = new SwDataDefProps();
      return this.SwDataDefProps;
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
      // The level goes up for the children and back down at the end, so MaxLevel limits depth;
      // when CurrentLevel + 1 reaches MaxLevel, no children are visited.
      visitor.CurrentLevel += 1;

      // accepting contained elements
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
      {
        this.SwDataDefProps.AcceptVisitor(visitor);
      }

      // accepting associated elements
        if (visitor.CurrentLevel < visitor.MaxLevel && FunctionPointerSignatureRef != null)
        {
          // The reference is visited even when it has no TargetPath, because the getter always
          // creates one.
          FunctionPointerSignatureRef.AcceptVisitor(visitor);
        }
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes the current <see cref="SwPointerTargetProps"/> to a specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="XmlWriter" /> instance.</param>
    /// <remarks>Intended only for internal use.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Invoke base element method.
      base.WriteAsXml(xmlWriter);

      // TARGET-CATEGORY, not mandatory
     if (this._targetCategory != null)
      {
        xmlWriter.WriteStartElement("TARGET-CATEGORY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.TargetCategory);
        xmlWriter.WriteEndElement();
      }

     // SW-DATA-DEF-PROPS, not mandatory
     if (this.SwDataDefProps != null)
     {
       // The child writes only its content, and this method writes the enclosing start and end
       // tags around it.
       xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
       this.SwDataDefProps.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }

      // FUNCTION-POINTER-SIGNATURE-REF, not mandatory
      if (FunctionPointerSignatureRef != null && !(String.IsNullOrEmpty(FunctionPointerSignatureRef.TargetPath)))
      {
        // An empty TargetPath is skipped, so a reference that was created but never set writes
        // nothing.
        xmlWriter.WriteStartElement("FUNCTION-POINTER-SIGNATURE-REF", XmlFormatHelpers.NamespaceUrl);
        FunctionPointerSignatureRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads an XML representation of a <see cref="SwPointerTargetProps"/>.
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
        // Only the S and T attributes are kept; any other attribute is skipped without error.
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

      // TARGET-CATEGORY, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-CATEGORY")
      {
        // A self-closed TARGET-CATEGORY is skipped and the existing value stays.
        if (!xmlReader.IsEmptyElement)
        {
          // Read the value
          xmlReader.Read();
          // An EndElement here means an empty <TARGET-CATEGORY></TARGET-CATEGORY>, which is let
          // through, and ReadContentAsString then gives an empty string.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          this.TargetCategory = xmlReader.ReadContentAsString();
        }

        // read forward
        xmlReader.Read();
      }

      // SW-DATA-DEF-PROPS, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        // Create new element
        this.SwDataDefProps = new SwDataDefProps();
        // The child reads up to its own end tag, and the next Read moves past it to the following
        // sibling.
        this.SwDataDefProps.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();
      }

      // FUNCTION-POINTER-SIGNATURE-REF, not mandatory
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-POINTER-SIGNATURE-REF")
      {
        // Read into the lazily created reference, so no new instance is made here.
        FunctionPointerSignatureRef.ReadFromXml(xmlReader);

        // read forward
        xmlReader.Read();

      }

      // Read end-element
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // Children must come in schema order; one that is out of order or unknown ends here as a
        // format error.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion

  }
}
