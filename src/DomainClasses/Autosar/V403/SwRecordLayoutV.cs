/*
 * Holds one V entry of a record layout: optional text fields, a description paragraph and two
 * references, with facet checks on three string setters. WriteAsXml emits each present member as a
 * child element in a fixed order, and ReadFromXml consumes children in that same order, each one
 * optional. A child that is unknown or out of order matches none of the tests, so it reaches the
 * final end-element check and goes to XmlFormatHelpers.HandleXmlFormatError. AcceptVisitor visits
 * this object, then Desc and both references one level deeper, bounded by the visitor's MaxLevel.
 * The two reference properties create their objects on first read, so reading and visiting always
 * find them present.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Auto-generated class.
  /// </summary>

  public class SwRecordLayoutV : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, ISwRecordLayoutV, ISwRecordLayoutGroupContent_ChoiceItem, ISwRecordLayoutGroup_ChoiceItem
  {
    #region Fields
    
    /// <summary>
    /// Set only through ShortLabel, which rejects values failing the identifier check.
    /// </summary>
    private string _shortLabel;
    private string _category;
    private torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph _desc;
    /// <summary>
    /// Stays null until BaseTypeRef is first read; from then on it holds an object created with
    /// this as parent.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.SwBaseTypeObjectRef _baseTypeRef;
    private string _swRecordLayoutVAxis;
    private string _swRecordLayoutVProp;
    private string _swRecordLayoutVIndex;
    /// <summary>
    /// Created lazily like _baseTypeRef, by the SwGenericAxisParamTypeRef getter.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.SwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef;
    private string _swRecordLayoutVFixValue;
    
    #endregion

    #region Constructors/Destructors
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public SwRecordLayoutV() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public SwRecordLayoutV(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Public methods
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        // An invalid value throws before the field is touched, so the previous label survives; the
        // same exception escapes ReadFromXml when the XML holds an invalid label.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"The value for property SwRecordLayoutV.ShortLabel is invalid or out of range.");
        }
        _shortLabel = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string Category
    {
      get
      {
        return _category;
      }
      set
      {
        // Unlike ShortLabel, any string is accepted here.
        _category = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph Desc
    {
      get
      {
        return _desc;
      }
      set
      {
        // Assigning a paragraph makes this object its parent; assigning null only clears the field
        // and leaves the old paragraph's parent as it was.
        _desc = value;
        if( value != null )
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.SwBaseTypeObjectRef BaseTypeRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null, so the null tests in
        // AcceptVisitor and WriteAsXml always pass.
        if (_baseTypeRef == null )
        {
          _baseTypeRef = new torneTec.DomainClasses.Autosar.V403.SwBaseTypeObjectRef(this);
        }
        return _baseTypeRef;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string SwRecordLayoutVAxis
    {
      get
      {
        return _swRecordLayoutVAxis;
      }
      set
      {
        // Values that fail the axis index check throw and leave the field unchanged.
        if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"The value for property SwRecordLayoutV.SwRecordLayoutVAxis is invalid or out of range.");
        }
        _swRecordLayoutVAxis = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string SwRecordLayoutVProp
    {
      get
      {
        return _swRecordLayoutVProp;
      }
      set
      {
        // Stored without any check, as is SwRecordLayoutVIndex below.
        _swRecordLayoutVProp = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string SwRecordLayoutVIndex
    {
      get
      {
        return _swRecordLayoutVIndex;
      }
      set
      {
        _swRecordLayoutVIndex = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
    {
      get
      {
        if (_swGenericAxisParamTypeRef == null )
        {
          _swGenericAxisParamTypeRef = new torneTec.DomainClasses.Autosar.V403.SwGenericAxisParamTypeObjectRef(this);
        }
        return _swGenericAxisParamTypeRef;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public string SwRecordLayoutVFixValue
    {
      get
      {
        return _swRecordLayoutVFixValue;
      }
      set
      {
        // Kept as a string but must pass the integer facet check; a failing value throws and the
        // field keeps its old content.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"The value for property SwRecordLayoutV.SwRecordLayoutVFixValue is invalid or out of range.");
        }
        _swRecordLayoutVFixValue = value;
      }
    }
    
    /// <summary>
    /// Adds a new instance of type MultiLanguageOverviewParagraph and initializes parent properties.
    /// </summary>
    /// <returns>New instance of type MultiLanguageOverviewParagraph.</returns>
    public torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph AddNewDesc()
    {
      // Replaces any existing description; the Desc setter makes this object the new paragraph's
      // parent.
      Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
      return Desc;
    }
    #endregion
    #region Visitor Methods

    /// <summary>
    /// Accepts a visitor object. Calls the Visit() callback and invokes AcceptVisitor() on sub element.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
      // This object is visited at the current level, before any child.
      visitor.Visit(this);
      
      // Children count as one level deeper: with CurrentLevel 0 on entry and MaxLevel 1, the level
      // becomes 1, 1 < 1 fails, and only this object is visited.
      visitor.CurrentLevel++;
      
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // BaseTypeRef is never null here, so the visitor descends into it whenever the level
        // allows, even if it has no target path.
        if (BaseTypeRef != null)
          BaseTypeRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SwGenericAxisParamTypeRef != null)
          SwGenericAxisParamTypeRef.AcceptVisitor(visitor);
      }
      
      // Restores the level so the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }
    #endregion
    
    #region XmlFormat Methods

    /// <summary>
    /// Writes this object as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      //Attributes
      base.WriteAsXml( xmlWriter );

      //Elements
      if(_shortLabel != null)
      {
        // The element is written whenever the field is non-null, so an empty string still produces
        // an empty SHORT-LABEL element.
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndElement();
      }
      if(_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }
      if( Desc != null )
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when it has a non-empty path, so a lazily created but never
      // filled reference produces no element.
      if( BaseTypeRef != null && !string.IsNullOrEmpty(BaseTypeRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
        BaseTypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(_swRecordLayoutVAxis != null)
      {
        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-AXIS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SwRecordLayoutVAxis);
        xmlWriter.WriteEndElement();
      }
      if(_swRecordLayoutVProp != null)
      {
        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-PROP", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SwRecordLayoutVProp);
        xmlWriter.WriteEndElement();
      }
      if(_swRecordLayoutVIndex != null)
      {
        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-INDEX", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SwRecordLayoutVIndex);
        xmlWriter.WriteEndElement();
      }
      if( SwGenericAxisParamTypeRef != null && !string.IsNullOrEmpty(SwGenericAxisParamTypeRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
        SwGenericAxisParamTypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(_swRecordLayoutVFixValue != null)
      {
        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-FIX-VALUE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SwRecordLayoutVFixValue);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Retrieves informations to create a new instance of SwRecordLayoutV.
    /// </summary>
    /// <param name="xmlReader">A XmlReader instance, initialized with the XML element that represents the new class instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only S and T are read from this element's attributes; any others are skipped.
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
      //Element empty?
      xmlReader.MoveToElement();
      // A self-closing element carries no children, so every property keeps its current value.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      //Elements
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        // For a self-closing SHORT-LABEL the property is left untouched and only the Read below
        // runs.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // EndElement is accepted so that an element written with an open and close tag and
          // nothing between gives an empty string, since ReadContentAsString on an end element
          // returns "" without moving.
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Goes through the validating setter, so a label that fails the identifier check throws
          // here.
          ShortLabel = xmlReader.ReadContentAsString();
        }
        // Steps past the end element, or past the empty element, to the next sibling that the
        // following test examines.
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
          // A new paragraph replaces any existing Desc and is parented by the setter; its own
          // ReadFromXml reads up to its end element, which the next Read steps past.
          Desc = new MultiLanguageOverviewParagraph();
          Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-REF")
      {
        // Reads into the lazily created reference, which already has this object as parent, rather
        // than making a new one.
        BaseTypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V-AXIS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Checked by the axis index facets, so invalid text throws during reading.
          SwRecordLayoutVAxis = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V-PROP")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          SwRecordLayoutVProp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V-INDEX")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          SwRecordLayoutVIndex = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF")
      {
        // Uses the lazily created reference in the same way as BASE-TYPE-REF.
        SwGenericAxisParamTypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V-FIX-VALUE")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Must pass the integer facet check, so non-numeric text throws during reading.
          SwRecordLayoutVFixValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }


      // After the last optional child the reader must sit on this element's end tag; any leftover
      // child lands here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
