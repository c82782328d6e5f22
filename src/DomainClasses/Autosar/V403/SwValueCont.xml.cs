using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SwValueCont'.
  ///</summary>
 public class SwValueCont : AutosarObject, ISwValueCont
  {

    ///<summary>
    /// A private field variable to hold the property value of 'Reference UnitRef'
    ///</summary>
    private UnitObjectRef _unitRef;
    ///<summary>
    /// A private field variable to hold the property value of 'Aggregation UnitDisplayName'
    ///</summary>
    private SingleLanguageUnitNames _unitDisplayName;
    ///<summary>
    /// A private field variable to hold the property value of 'Aggregation SwArraysize'
    ///</summary>
    private ValueList _swArraysize;
    ///<summary>
    /// A private field variable to hold the property value of 'Aggregation SwValuesPhys'
    ///</summary>
    private SwValues _swValuesPhys;

    private RuleBasedValueSpecification _ruleBasedValues;

    ///<summary>
    /// The rule-based values (RULE-BASED-VALUES, AUTOSAR 4.2 and later); null when not set.
    ///</summary>
    public IRuleBasedValueSpecification RuleBasedValues
    {
      get
      {
        return _ruleBasedValues;
      }
    }

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SwValueCont()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SwValueCont(IAutosarObjectBase parent)
    : base(parent)
    {
    }



    ///<summary>
    /// <para>Gets/sets the contained element 'UnitRef'.</para>
    /// <para></para>
    ///</summary>
    public UnitObjectRef UnitRef
    {
      get
      {
        // Create the target object here if not already happened during parsing.
        if (_unitRef == null)
        {
          // The getter never returns null, so WriteAsXml decides whether to write the unit
          // reference by TargetPath alone.
          _unitRef = new UnitObjectRef(this);
        }
        return _unitRef;
      }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'UnitDisplayName'.</para>
    /// <para>Use instances of SingleLanguageUnitNames in case of single-language floating texts without VF.</para>
    ///</summary>
    public SingleLanguageUnitNames UnitDisplayName
    {
      get
      {
        return _unitDisplayName;
      }
      set
      {
        // Null clears the display name; only a non-null value is re-parented to this object.
        _unitDisplayName = value;
        if (_unitDisplayName != null)
        {
          _unitDisplayName.ParentElement = this;
        }
      }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'SwArraysize'.</para>
    /// <para></para>
    ///</summary>
    public ValueList SwArraysize
    {
      get
      {
        return _swArraysize;
      }
      set
      {
        _swArraysize = value;
        if (_swArraysize != null)
        {
          _swArraysize.ParentElement = this;
        }
      }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'SwValuesPhys'.</para>
    /// <para></para>
    ///</summary>
    public SwValues SwValuesPhys
    {
      get
      {
        return _swValuesPhys;
      }
      set
      {
        _swValuesPhys = value;
        if (_swValuesPhys != null)
        {
          _swValuesPhys.ParentElement = this;
        }
      }
    }


    ///<summary>
    /// <para>Creates the contained element 'UnitDisplayName' and associates it with this object instance.</para>
    ///<para>Use instances of SingleLanguageUnitNames in case of single-language floating texts without VF.</para>
    ///</summary>
    public SingleLanguageUnitNames AddNewUnitDisplayName()
    {
      // Replaces any existing display name rather than adding a second one.
      UnitDisplayName = new SingleLanguageUnitNames();
      return UnitDisplayName;
    }
    ///<summary>
    /// <para>Creates the contained element 'SwArraysize' and associates it with this object instance.</para>
    ///<para></para>
    ///</summary>
    public ValueList AddNewSwArraysize()
    {
      SwArraysize = new ValueList();
      return SwArraysize;
    }
    ///<summary>
    /// <para>Creates the contained element 'SwValuesPhys' and associates it with this object instance.</para>
    ///<para></para>
    ///</summary>
    public SwValues AddNewSwValuesPhys()
    {
      SwValuesPhys = new SwValues();
      return SwValuesPhys;
    }
    ///<summary>
    /// Method to accept a visitor in a Visitor pattern and to allow inversion of control
    /// to the calling visitor object.
    ///</summary>
    ///<param name="visitor">the calling visitor object</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // All four children share one depth level, so MaxLevel either allows every child or none of
      // them.
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel < visitor.MaxLevel && UnitRef         != null)
        UnitRef.AcceptVisitor(visitor);
      if ( visitor.CurrentLevel < visitor.MaxLevel && UnitDisplayName != null)
        UnitDisplayName.AcceptVisitor(visitor);
      if ( visitor.CurrentLevel < visitor.MaxLevel && SwArraysize     != null)
        SwArraysize.AcceptVisitor(visitor);
      if ( visitor.CurrentLevel < visitor.MaxLevel && SwValuesPhys    != null)
        SwValuesPhys.AcceptVisitor(visitor);
      visitor.CurrentLevel--;
    }
    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // A unit reference that has no target path is not written, even though the object always
      // exists.
      if (UnitRef != null && !string.IsNullOrEmpty(UnitRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
        UnitRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UnitDisplayName != null)
      {
        xmlWriter.WriteStartElement("UNIT-DISPLAY-NAME", XmlFormatHelpers.NamespaceUrl);
        UnitDisplayName.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SwArraysize != null)
      {
        xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.NamespaceUrl);
        SwArraysize.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RuleBasedValues != null)
      {
        xmlWriter.WriteStartElement("RULE-BASED-VALUES", XmlFormatHelpers.NamespaceUrl);
        RuleBasedValues.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SwValuesPhys != null)
      {
        xmlWriter.WriteStartElement("SW-VALUES-PHYS", XmlFormatHelpers.NamespaceUrl);
        SwValuesPhys.WriteAsXml(xmlWriter);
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
        // Attributes other than S and T are ignored.
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      // Read the body if there're any child elements.
      // If this is an empty element, there's nothing more to do.
      if (xmlReader.IsEmptyElement) return;
      // Children must arrive in the order UNIT-REF, UNIT-DISPLAY-NAME, SW-ARRAYSIZE,
      // SW-VALUES-PHYS, matching WriteAsXml; each one is optional.
      xmlReader.Read();
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
        {
            // Reads into the existing lazily created reference rather than a new instance.
            UnitRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-DISPLAY-NAME")
        {
            UnitDisplayName = new SingleLanguageUnitNames();
            UnitDisplayName.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ARRAYSIZE")
        {
            SwArraysize = new ValueList();
            SwArraysize.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE-BASED-VALUES")
        {
            _ruleBasedValues = new RuleBasedValueSpecification(this);
            _ruleBasedValues.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VALUES-PHYS")
        {
            SwValuesPhys = new SwValues();
            SwValuesPhys.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        // An unexpected or out-of-order child stops matching and lands here as a format error.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
