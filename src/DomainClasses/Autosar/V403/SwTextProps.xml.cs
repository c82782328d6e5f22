using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SwTextProps'.
  ///</summary>
 public class SwTextProps : AutosarObject, ISwTextProps
  {

    ///<summary>
    /// A private field variable to hold the property value of 'Attribute ArraySizeSemantics'
    ///</summary>
    private ArraySizeSemanticsEnum _arraySizeSemantics;
    ///<summary>
    /// A private field variable to hold the property value of 'HasAttribute ArraySizeSemantics'
    ///</summary>
    private bool _hasArraySizeSemantics;
    ///<summary>
    /// A private field variable to hold the property value of 'Aggregation SwMaxTextSize'
    ///</summary>
    private IntegerValueVariationPoint _swMaxTextSize;
    ///<summary>
    /// A private field variable to hold the property value of 'Reference BaseTypeRef'
    ///</summary>
    private SwBaseTypeObjectRef _baseTypeRef;
    ///<summary>
    /// A private field variable to hold the property value of 'Attribute SwFillCharacter'
    ///</summary>
    private string _swFillCharacter;

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SwTextProps()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SwTextProps(IAutosarObjectBase parent)
    : base(parent)
    {
    }


    ///<summary>
    /// Gets/sets the value of the attribute 'ArraySizeSemantics'.
    ///</summary>
      public ArraySizeSemanticsEnum ArraySizeSemantics
    {
      get
      {
        // Reading an unset optional value throws rather than returning the enum default, so
        // callers must test HasArraySizeSemantics first.
        if (!HasArraySizeSemantics)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwTextProps.ArraySizeSemantics' failed. A value must be assigned first.");
        }
        return _arraySizeSemantics;
      }
      set
      {
        _arraySizeSemantics = value;
        // Any assignment marks the attribute present, so WriteAsXml will emit it from then on; set
        // HasArraySizeSemantics to false to drop it again.
        HasArraySizeSemantics = true;
      }
    }

    ///<summary>
    /// Gets/sets the value for attribute existance check ('ArraySizeSemantics').
    ///</summary>
    public bool HasArraySizeSemantics
    {
      get
      {
        return _hasArraySizeSemantics;
      }
      set { _hasArraySizeSemantics = value; }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'SwMaxTextSize'.</para>
    /// <para></para>
    ///</summary>
    public IntegerValueVariationPoint SwMaxTextSize
    {
      get
      {
        return _swMaxTextSize;
      }
      set
      {
        _swMaxTextSize = value;
        // Null clears the child without touching any parent link; only a non-null child is
        // re-parented to this object.
        if (_swMaxTextSize != null)
        {
          _swMaxTextSize.ParentElement = this;
        }
      }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'BaseTypeRef'.</para>
    /// <para></para>
    ///</summary>
    public SwBaseTypeObjectRef BaseTypeRef
    {
      get
      {
        // Create the target object here if not already happened during parsing.
        if (_baseTypeRef == null)
        {
          // The getter never returns null, so the null test in AcceptVisitor always passes and an
          // empty reference is still visited.
          _baseTypeRef = new SwBaseTypeObjectRef(this);
        }
        return _baseTypeRef;
      }
    }
    ///<summary>
    /// <para>Gets/sets the value of the attribute 'SwFillCharacter'.</para>
    /// <para></para>
    ///</summary>
      public string SwFillCharacter
    {
      get
      {
        return _swFillCharacter;
      }
      set
      {
        // The fill character is checked against integer facets, so a value that fails
        // DomainClassHelpers.CheckIntegerFacets throws and leaves the old value in place.
        if (!DomainClassHelpers.CheckIntegerFacets(value)) 
              throw new AutosarArgumentOutOfRangeException("The value for property SwTextProps.SwFillCharacter is invalid or out of range.");
        _swFillCharacter = value;
      }
    }


    ///<summary>
    /// <para>Creates the contained element 'SwMaxTextSize' and associates it with this object instance.</para>
    ///<para></para>
    ///</summary>
    public IntegerValueVariationPoint AddNewSwMaxTextSize()
    {
      // Replaces any existing SwMaxTextSize; going through the setter makes this object its
      // parent.
      SwMaxTextSize = new IntegerValueVariationPoint();
      return SwMaxTextSize;
    }
    ///<summary>
    /// Method to accept a visitor in a Visitor pattern and to allow inversion of control
    /// to the calling visitor object.
    ///</summary>
    ///<param name="visitor">the calling visitor object</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited one level deeper and only while that level stays below MaxLevel; the
      // decrement restores the level for the caller.
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel < visitor.MaxLevel && SwMaxTextSize    != null)
        SwMaxTextSize.AcceptVisitor(visitor);
      if ( visitor.CurrentLevel < visitor.MaxLevel && BaseTypeRef     != null)
        BaseTypeRef.AcceptVisitor(visitor);
      visitor.CurrentLevel--;
    }
    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (HasArraySizeSemantics)
      {
        xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.NamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; ReadFromXml reverses
        // this mapping.
        xmlWriter.WriteString(this.ArraySizeSemantics.ToString().Replace('_', '-'));
        xmlWriter.WriteEndElement();
      }
      if (SwMaxTextSize != null)
      {
        xmlWriter.WriteStartElement("SW-MAX-TEXT-SIZE", XmlFormatHelpers.NamespaceUrl);
        SwMaxTextSize.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // BaseTypeRef always exists, so this test keys on TargetPath: a reference with no target
      // path is left out of the XML.
      if (BaseTypeRef != null && !string.IsNullOrEmpty(BaseTypeRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
        BaseTypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The test uses the field, so an empty string is still written as an empty element and only
      // null skips it.
      if (this._swFillCharacter != null)
      {
        xmlWriter.WriteStartElement("SW-FILL-CHARACTER", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.SwFillCharacter);
        xmlWriter.WriteEndElement();
      }
    }

    ///<summary>
    /// Method to read the object data from XML.
    ///</summary>
    ///<param name="xmlReader">A valid XmlReader instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read all attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // Only the S and T attributes are kept; any other attribute is skipped silently.
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      // Read the body if there're any child elements.
      // If this is an empty element, there's nothing more to do.
      if (xmlReader.IsEmptyElement) return;
      // Children are read in the fixed order written by WriteAsXml; an element that is out of
      // order or unknown is not matched and reaches the end-element check below.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is accepted here, so content with no text parses as an empty string, and
          // Enum.Parse then throws.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.ArraySizeSemantics = (ArraySizeSemanticsEnum)Enum.Parse(typeof(ArraySizeSemanticsEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        // Moves past the element's end tag, or past the element itself if it was empty, onto the
        // next sibling.
        xmlReader.Read();
      }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-MAX-TEXT-SIZE")
        {
            SwMaxTextSize = new IntegerValueVariationPoint();
            SwMaxTextSize.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-REF")
        {
            // Reads into the lazily created reference, so it is parented to this object without an
            // explicit assignment.
            BaseTypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-FILL-CHARACTER")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                this.SwFillCharacter = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        // After the optional children, the reader must sit on this element's end tag; anything
        // else is reported as a format error.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
