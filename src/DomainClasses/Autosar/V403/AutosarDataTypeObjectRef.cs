using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class representing an AutosarDataTypeObjectRef. <br/>
  /// <br/>
  /// Class AutosarDataTypeObjectRef <br/>
  /// Package M2::AUTOSARTemplates::CommonStructure::Identification <p>
  /// Note: This class has a Target property for the referenced objects. This property gets/sets the object referenced by the TargetRef-attribute. The objects referenced by the TargetAs... properties only gets the referenced object dependent on the context (parent element) of the AutosarDataTypeObjectRef element. E. g. if the target object of a AutosarDataTypeObjectRef element (that is a child of the element ABC) is another AutosarDataTypeObjectRef element BCD, the Target property and the TargetBCD property of the element ABC will get the object referenced by the ID-Ref-attribute of BCD. For elements that may reference every element of the inheritance tree. But elements like AutosarDataTypeObjectRef or ApplicationCompositeElementDataPrototypeObjectRef can only reference specific elements (AutosarDataType or ApplicationCompositeElementDataPrototype). In these cases a specific get/set method for this property is implemented.</p>
  /// </summary>
  [Serializable()]
  public class AutosarDataTypeObjectRef : AutosarObjectRef, IAutosarDataTypeObjectRef
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarDataTypeObjectRef()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the AutosarDataTypeObjectRef with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarDataTypeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    { }

    #region Public properties

    #region Attribute DEST
    private AutosarDataTypeSubtypesEnum _dest;

    /// <summary>
    /// AttributeProperty for the attribute DEST.
    /// </summary>
    public AutosarDataTypeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    #endregion // Attribute DEST

    #region HelperProperties: Target, TargetAsXYZ

    /// <summary>
    /// Get/sets the target. The dependency (setting the destination type attribute) is regarded in the set accessor.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.IAutosarDataType Target
    {
      // The getter returns null when Dest names a different subtype than the stored target's type.
      get
      {
        if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
          return TargetAsReferrable as ApplicationArrayDataType;
        if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
          return TargetAsReferrable as ApplicationPrimitiveDataType;
        if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
          return TargetAsReferrable as ApplicationRecordDataType;
        if (Dest == AutosarDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
          return TargetAsReferrable as ImplementationDataType;
          if (Dest == AutosarDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE)
          return TargetAsReferrable as StdCppImplementationDataType;
          if (Dest == AutosarDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE)
          return TargetAsReferrable as CustomCppImplementationDataType;
        if (Dest == AutosarDataTypeSubtypesEnum.AUTOSAR_DATA_TYPE)
          return TargetAsReferrable as torneTec.DomainClasses.Autosar.V403.IAutosarDataType;
        return null;
      }
      set
      {
        // Assignment order matters: the reference is stored first, and Dest is then derived from
        // the value's runtime type.
        TargetAsReferrable = value;
        // Concrete data types are tested before the final non-null branch, which gives
        // AUTOSAR_DATA_TYPE only to other implementations.
        if (value is ApplicationArrayDataType)
          Dest = AutosarDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
        else if (value is ApplicationPrimitiveDataType)
          Dest = AutosarDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
        else if (value is ApplicationRecordDataType)
          Dest = AutosarDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
        else if (value is ImplementationDataType)
          Dest = AutosarDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
        else if (value is StdCppImplementationDataType)
          Dest = AutosarDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
        else if (value is CustomCppImplementationDataType)
          Dest = AutosarDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
        else if (value != null)
          Dest = AutosarDataTypeSubtypesEnum.AUTOSAR_DATA_TYPE;
        else if (value != null)
          throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ApplicationArrayDataType.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ApplicationArrayDataType TargetAsApplicationArrayDataType
    {
      // Null is returned when the target is of another data type, even if a target is set.
      get { return Target as ApplicationArrayDataType; }
      set { Target = value; }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ApplicationPrimitiveDataType.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
    {
      get { return Target as ApplicationPrimitiveDataType; }
      set { Target = value; }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ApplicationRecordDataType.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ApplicationRecordDataType TargetAsApplicationRecordDataType
    {
      get { return Target as ApplicationRecordDataType; }
      set { Target = value; }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ImplementationDataType.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ImplementationDataType TargetAsImplementationDataType
    {
      get { return Target as ImplementationDataType; }
      set { Target = value; }
    }
    #endregion // HelperProperties: Target, TargetAsXYZ

    #endregion // Public properties

    #region IAutosarObject Members

    /// <summary>
    /// Writes the fields and properties of the AutosarDataTypeObjectRef object to Xml.
    /// </summary>
    /// <remarks><p>Use only internally for writing the Xml file. To get Xml from an Autosar model object, use instead:<br/>
    /// string xmlString = AutosarModelFactory.GetXml(Object element) </p></remarks>
    /// <param name="xmlWriter">The XmlWriter to which the element must be written.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }

      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores in the enum name become hyphens, e.g. IMPLEMENTATION_DATA_TYPE is written as
      // IMPLEMENTATION-DATA-TYPE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The path is written as element text after the attributes, because XmlWriter does not allow
      // attributes once content has started.
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Reads the fields and properties of the AutosarDataTypeObjectRef object from Xml. Called by ReadFromXmlMethod.
    /// </summary> 
    /// <param name="xmlReader">The XmlReader to read from.</param>
    /// <seealso cref="ReadFromXml" />
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S") // SourceFile
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") // TimeStamp
        {
          T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "BASE")
        {
          Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // Hyphens are mapped back to underscores before parsing, and an unknown DEST value makes
          // Enum.Parse throw.
          Dest = (AutosarDataTypeSubtypesEnum)Enum.Parse(typeof(AutosarDataTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }        
      }
      // Moves back from the last attribute to the element so that the empty-element test and the
      // Read work on the element.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;
      // Steps into the content, where a text node holding the path may appear.
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }
      // On return the reader sits on the end tag of this reference.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
