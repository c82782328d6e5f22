using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class representing an AutosarDataPrototypeObjectRef. <br/>
  /// <br/>
  /// Class AutosarDataPrototypeObjectRef <br/>
  /// Package M2::AUTOSARTemplates::CommonStructure::Identification <p>
  /// Note: This class has a Target property for the referenced objects. This property gets/sets the object referenced by the TargetRef-attribute. The objects referenced by the TargetAs... properties only gets the referenced object dependent on the context (parent element) of the AutosarDataPrototypeObjectRef element. E. g. if the target object of a AutosarDataPrototypeObjectRef element (that is a child of the element ABC) is another AutosarDataPrototypeObjectRef element BCD, the Target property and the TargetBCD property of the element ABC will get the object referenced by the ID-Ref-attribute of BCD. For elements that may reference every element of the inheritance tree. But elements like AutosarDataTypeObjectRef or ApplicationCompositeElementDataPrototypeObjectRef can only reference specific elements (AutosarDataType or ApplicationCompositeElementDataPrototype). In these cases a specific get/set method for this property is implemented.</p>
  /// </summary>
  [Serializable()]
  public class AutosarDataPrototypeObjectRef : AutosarObjectRef
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarDataPrototypeObjectRef()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the AutosarDataPrototypeObjectRef with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarDataPrototypeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    { }

    #region Public properties

    #region Attribute DEST
    private AutosarDataPrototypeSubtypesEnum _dest;

    /// <summary>
    /// AttributeProperty for the attribute DEST.
    /// </summary>
    public AutosarDataPrototypeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    #endregion // Attribute DEST

    #region HelperProperties: Target, TargetAsXYZ

    /// <summary>
    /// Get/sets the target. The dependency (setting the destination type attribute) is regarded in the set accessor.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.IAutosarDataPrototype Target
    {
      // Dest decides which subtype the target is cast to, so a target whose runtime type does not
      // match Dest comes back as null rather than throwing.
      get
      {
        if (Dest == AutosarDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE)
          return TargetAsReferrable as ArgumentDataPrototype;
        if (Dest == AutosarDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
          return TargetAsReferrable as ParameterDataPrototype;
        if (Dest == AutosarDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE)
          return TargetAsReferrable as VariableDataPrototype;
        if (Dest == AutosarDataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE)
          return TargetAsReferrable as torneTec.DomainClasses.Autosar.V403.IAutosarDataPrototype;
        return null;
      }
      set
      {
        // The reference is stored before Dest is derived from the runtime type, so Dest always
        // follows the last assigned target.
        TargetAsReferrable = value;
        // The subtype checks come before the generic case so that a concrete prototype gets its
        // specific DEST and not AUTOSAR_DATA_PROTOTYPE.
        if (value is ArgumentDataPrototype)
          Dest = AutosarDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
        else if (value is ParameterDataPrototype)
          Dest = AutosarDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
        else if (value is VariableDataPrototype)
          Dest = AutosarDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
        else if (value != null)
          Dest = AutosarDataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
        else if (value != null)
          throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ArgumentDataPrototype.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ArgumentDataPrototype TargetAsArgumentDataPrototype
    {
      get { return Target as ArgumentDataPrototype; }
      set { Target = value; }
    }
    /// <summary>
    /// Gets/sets the target with type cast to ParameterDataPrototype.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype TargetAsParameterDataPrototype
    {
      get { return Target as ParameterDataPrototype; }
      set { Target = value; }
    }
    /// <summary>
    /// Gets/sets the target with type cast to VariableDataPrototype.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariableDataPrototype TargetAsVariableDataPrototype
    {
      get { return Target as VariableDataPrototype; }
      set { Target = value; }
    }
    #endregion // HelperProperties: Target, TargetAsXYZ

    #endregion // Public properties

    #region IAutosarObject Members

    /// <summary>
    /// Writes the fields and properties of the AutosarDataPrototypeObjectRef object to Xml.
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
      // DEST is written by turning the enum name's underscores into hyphens, e.g.
      // VARIABLE_DATA_PROTOTYPE becomes VARIABLE-DATA-PROTOTYPE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The target path is the text content of the element, so it must come after all attributes
      // have been written.
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Reads the fields and properties of the AutosarDataPrototypeObjectRef object from Xml. Called by ReadFromXmlMethod.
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
          // This reverses the write mapping. Enum.Parse throws on a DEST value with no matching
          // member.
          Dest = (AutosarDataPrototypeSubtypesEnum)Enum.Parse(typeof(AutosarDataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }        
      }
      // Returns from the attribute list to the element node, so that IsEmptyElement is tested on
      // the element itself.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;
      xmlReader.Read();

      // The text node is optional, so an element with no path leaves TargetPath unchanged.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }
      // The reader is left on the closing tag, which the caller is expected to consume.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
