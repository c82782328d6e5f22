/*
 * Models an AUTOSAR reference element whose target may be any of a fixed set of blueprintable
 * element kinds, keeping a kind tag in Dest next to the referenced object held by the base class.
 * Setting Target stores the object through TargetAsReferrable and derives Dest from its runtime
 * type. Reading Target casts the stored object back to the type Dest names, so the two must agree
 * for a non-null result. The typed TargetAs accessors all pass through Target and share its
 * tagging and casting. WriteAsXml and ReadFromXml map Dest to and from the DEST attribute,
 * swapping underscores and hyphens, and carry the target path as the element's text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This non-identifable class is the concrete AUTOSAR object for the <c>ATP-BLUEPRINTABLE-OBJECT-REF</c> element.
  /// </summary>
  public class AtpBlueprintableObjectRef : AutosarObjectRef
  {

    /// <summary>
    /// Kind tag for the target. It is set either by the Target setter from the target's runtime
    /// type or by ReadFromXml from the DEST attribute, and it decides which cast the Target getter
    /// applies.
    /// </summary>
    private AtpBlueprintableSubtypesEnum _dest;

    /// <summary>
    /// This constructor creates a new default instance of the <c>AtpBlueprintableObjectRef</c> object.
    /// </summary>
    public AtpBlueprintableObjectRef()
    {
    }

    /// <summary>
    /// This constructor initializes the <c>Parent</c> property with the given argument
    /// but the object is not appended as a child.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object.</param>
    public AtpBlueprintableObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    /// <summary>
    /// Assigning Dest directly leaves the stored target alone. Changing it to a kind the stored
    /// object does not have makes Target return null rather than throw.
    /// </summary>
    public AtpBlueprintableSubtypesEnum Dest
    {
      get { return (this)._dest; }
      set { (this)._dest = value; }
    }

    #region Referenced objects

    /// <summary>
    /// Gets or sets the target of the reference.
    /// </summary>
    public IIdentifiable Target
    {
      // Compares Dest with each enum value in turn and casts TargetAsReferrable with as to the
      // matching type. Because as yields null on a mismatch, a Dest of COMPU_METHOD with a stored
      // object that is not a CompuMethod gives null, not an exception. Only one branch can match a
      // given Dest, so the order of these tests does not change the result.
      get
      {
        if ((this).Dest == AtpBlueprintableSubtypesEnum.ALIAS_NAME_SET)
          return ((this).TargetAsReferrable as AliasNameSet);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
          return ((this).TargetAsReferrable as ApplicationArrayDataType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
          return ((this).TargetAsReferrable as ApplicationPrimitiveDataType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
          return ((this).TargetAsReferrable as ApplicationRecordDataType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ApplicationSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.AR_PACKAGE)
          return ((this).TargetAsReferrable as ArPackage);
        // This tag, like PORT_INTERFACE, PORT_PROTOTYPE and SW_COMPONENT_TYPE below, casts to an
        // interface rather than a class, so any stored object implementing that interface is
        // returned for it.
        if ((this).Dest == AtpBlueprintableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as IAtomicSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.BSW_MODULE_DESCRIPTION)
          return ((this).TargetAsReferrable as BswModuleDescription);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.BSW_MODULE_ENTRY)
          return ((this).TargetAsReferrable as BswModuleEntry);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE)
          return ((this).TargetAsReferrable as ClientServerInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ComplexDeviceDriverSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as CompositionSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.COMPU_METHOD)
          return ((this).TargetAsReferrable as CompuMethod);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.DATA_CONSTR)
          return ((this).TargetAsReferrable as DataConstr);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.DATA_TYPE_MAPPING_SET)
          return ((this).TargetAsReferrable as DataTypeMappingSet);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as EcuAbstractionSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.ECUC_DEFINITION_COLLECTION)
          return ((this).TargetAsReferrable as EcucDefinitionCollection);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.ECUC_MODULE_DEF)
          return ((this).TargetAsReferrable as EcucModuleDef);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.FLAT_MAP)
          return ((this).TargetAsReferrable as FlatMap);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
          return ((this).TargetAsReferrable as ImplementationDataType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.MODE_DECLARATION_GROUP)
          return ((this).TargetAsReferrable as ModeDeclarationGroup);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.MODE_SWITCH_INTERFACE)
          return ((this).TargetAsReferrable as ModeSwitchInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as NvBlockSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.NV_DATA_INTERFACE)
          return ((this).TargetAsReferrable as NvDataInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.PARAMETER_INTERFACE)
          return ((this).TargetAsReferrable as ParameterInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ParameterSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.PORT_INTERFACE)
          return ((this).TargetAsReferrable as IPortInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.P_PORT_PROTOTYPE)
          return ((this).TargetAsReferrable as PPortPrototype);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.R_PORT_PROTOTYPE)
          return ((this).TargetAsReferrable as RPortPrototype);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.PORT_PROTOTYPE)
          return ((this).TargetAsReferrable as IPortPrototype);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SENDER_RECEIVER_INTERFACE)
          return ((this).TargetAsReferrable as SenderReceiverInterface);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as SensorActuatorSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ServiceProxySwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ServiceSwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SW_BASE_TYPE)
          return ((this).TargetAsReferrable as SwBaseType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.SW_COMPONENT_TYPE)
          return ((this).TargetAsReferrable as ISwComponentType);
        if ((this).Dest == AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE)
          return ((this).TargetAsReferrable as TriggerInterface);

        // Reached when Dest holds a value that none of the tests above cover. A new enum value
        // needs a branch here and another in the setter, or Target reads back null for it.
        return null;
      }
      // Stores the object first, then sets Dest from the first type test it passes. A null value
      // passes no test and is not rejected, so null goes to TargetAsReferrable while Dest keeps
      // its previous value.
      set
      {
        (this).TargetAsReferrable = value;

        // The chain stops at the first test that passes, so concrete classes are tested before the
        // interfaces IPortPrototype, IAtomicSwComponentType, ISwComponentType and IPortInterface.
        // For example, a PPortPrototype is tagged P_PORT_PROTOTYPE. If the IPortPrototype test
        // came first, a PPortPrototype implementing it would be tagged PORT_PROTOTYPE instead.
        // IAtomicSwComponentType is likewise tested before ISwComponentType, so the narrower tag
        // wins for an object implementing both.
        if (value is AliasNameSet)
          (this).Dest = AtpBlueprintableSubtypesEnum.ALIAS_NAME_SET;
        else if (value is ApplicationArrayDataType)
          (this).Dest = AtpBlueprintableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
        else if (value is ApplicationPrimitiveDataType)
          (this).Dest = AtpBlueprintableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
        else if (value is ApplicationRecordDataType)
          (this).Dest = AtpBlueprintableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
        else if (value is ApplicationSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
        else if (value is ArPackage)
          (this).Dest = AtpBlueprintableSubtypesEnum.AR_PACKAGE;
        else if (value is BswModuleDescription)
          (this).Dest = AtpBlueprintableSubtypesEnum.BSW_MODULE_DESCRIPTION;
        else if (value is BswModuleEntry)
          (this).Dest = AtpBlueprintableSubtypesEnum.BSW_MODULE_ENTRY;
        else if (value is ClientServerInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE;
        else if (value is ComplexDeviceDriverSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
        else if (value is CompositionSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
        else if (value is CompuMethod)
          (this).Dest = AtpBlueprintableSubtypesEnum.COMPU_METHOD;
        else if (value is DataConstr)
          (this).Dest = AtpBlueprintableSubtypesEnum.DATA_CONSTR;
        else if (value is DataTypeMappingSet)
          (this).Dest = AtpBlueprintableSubtypesEnum.DATA_TYPE_MAPPING_SET;
        else if (value is EcuAbstractionSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
        else if (value is EcucDefinitionCollection)
          (this).Dest = AtpBlueprintableSubtypesEnum.ECUC_DEFINITION_COLLECTION;
        else if (value is EcucModuleDef)
          (this).Dest = AtpBlueprintableSubtypesEnum.ECUC_MODULE_DEF;
        else if (value is FlatMap)
          (this).Dest = AtpBlueprintableSubtypesEnum.FLAT_MAP;
        else if (value is ImplementationDataType)
          (this).Dest = AtpBlueprintableSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
        else if (value is ModeDeclarationGroup)
          (this).Dest = AtpBlueprintableSubtypesEnum.MODE_DECLARATION_GROUP;
        else if (value is ModeSwitchInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.MODE_SWITCH_INTERFACE;
        else if (value is NvBlockSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
        else if (value is NvDataInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.NV_DATA_INTERFACE;
        else if (value is ParameterInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.PARAMETER_INTERFACE;
        else if (value is ParameterSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
        else if (value is PPortPrototype)
          (this).Dest = AtpBlueprintableSubtypesEnum.P_PORT_PROTOTYPE;
        else if (value is RPortPrototype)
          (this).Dest = AtpBlueprintableSubtypesEnum.R_PORT_PROTOTYPE;
        else if (value is IPortPrototype)
          (this).Dest = AtpBlueprintableSubtypesEnum.PORT_PROTOTYPE;
        else if (value is SenderReceiverInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.SENDER_RECEIVER_INTERFACE;
        else if (value is SensorActuatorSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
        else if (value is ServiceProxySwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
        else if (value is ServiceSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
        else if (value is IAtomicSwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
        else if (value is SwBaseType)
          (this).Dest = AtpBlueprintableSubtypesEnum.SW_BASE_TYPE;
        else if (value is ISwComponentType)
          (this).Dest = AtpBlueprintableSubtypesEnum.SW_COMPONENT_TYPE;
        else if (value is TriggerInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE;
        else if (value is IPortInterface)
          (this).Dest = AtpBlueprintableSubtypesEnum.PORT_INTERFACE;
        else if (value != null)
          throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// Each TargetAs accessor reads through Target, so it returns non-null only when Dest selects a
    /// cast that accepts the stored object and that object is of this type. Writing goes through
    /// the Target setter, which also updates Dest; here an AliasNameSet is tagged ALIAS_NAME_SET.
    /// </summary>
    public AliasNameSet TargetAsAliasNameSet
    {
      get { return ((this).Target as AliasNameSet); }
      set { (this).Target = value; }
    }

    public ApplicationArrayDataType TargetAsApplicationArrayDataType
    {
      get { return ((this).Target as ApplicationArrayDataType); }
      set { (this).Target = value; }
    }

    public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
    {
      get { return ((this).Target as ApplicationPrimitiveDataType); }
      set { (this).Target = value; }
    }

    public ApplicationRecordDataType TargetAsApplicationRecordDataType
    {
      get { return ((this).Target as ApplicationRecordDataType); }
      set { (this).Target = value; }
    }

    public ApplicationSwComponentType TargetAsApplicationSwComponentType
    {
      get { return ((this).Target as ApplicationSwComponentType); }
      set { (this).Target = value; }
    }

    /// <summary>
    /// Assigning an ArPackage tags the reference AR_PACKAGE, while assigning null passes null on
    /// and leaves Dest as it was.
    /// </summary>
    public ArPackage TargetAsArPackage
    {
      get { return ((this).Target as ArPackage); }
      set { (this).Target = value; }
    }

    public BswModuleDescription TargetAsBswModuleDescription
    {
      get { return ((this).Target as BswModuleDescription); }
      set { (this).Target = value; }
    }

    public BswModuleEntry TargetAsBswModuleEntry
    {
      get { return ((this).Target as BswModuleEntry); }
      set { (this).Target = value; }
    }

    public ClientServerInterface TargetAsClientServerInterface
    {
      get { return ((this).Target as ClientServerInterface); }
      set { (this).Target = value; }
    }

    public ComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
    {
      get { return ((this).Target as ComplexDeviceDriverSwComponentType); }
      set { (this).Target = value; }
    }

    /// <summary>
    /// Setting a CompositionSwComponentType yields COMPOSITION_SW_COMPONENT_TYPE because its class
    /// test runs before the ISwComponentType test. Reading can still return the object when Dest is
    /// SW_COMPONENT_TYPE, provided the ISwComponentType cast accepts it.
    /// </summary>
    public CompositionSwComponentType TargetAsCompositionSwComponentType
    {
      get { return ((this).Target as CompositionSwComponentType); }
      set { (this).Target = value; }
    }

    public CompuMethod TargetAsCompuMethod
    {
      get { return ((this).Target as CompuMethod); }
      set { (this).Target = value; }
    }

    public DataConstr TargetAsDataConstr
    {
      get { return ((this).Target as DataConstr); }
      set { (this).Target = value; }
    }

    public DataTypeMappingSet TargetAsDataTypeMappingSet
    {
      get { return ((this).Target as DataTypeMappingSet); }
      set { (this).Target = value; }
    }

    public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
    {
      get { return ((this).Target as EcuAbstractionSwComponentType); }
      set { (this).Target = value; }
    }

    public EcucDefinitionCollection TargetAsEcucDefinitionCollection
    {
      get { return ((this).Target as EcucDefinitionCollection); }
      set { (this).Target = value; }
    }

    public EcucModuleDef TargetAsEcucModuleDef
    {
      get { return ((this).Target as EcucModuleDef); }
      set { (this).Target = value; }
    }

    public FlatMap TargetAsFlatMap
    {
      get { return ((this).Target as FlatMap); }
      set { (this).Target = value; }
    }

    public ImplementationDataType TargetAsImplementationDataType
    {
      get { return ((this).Target as ImplementationDataType); }
      set { (this).Target = value; }
    }

    public ModeDeclarationGroup TargetAsModeDeclarationGroup
    {
      get { return ((this).Target as ModeDeclarationGroup); }
      set { (this).Target = value; }
    }

    public ModeSwitchInterface TargetAsModeSwitchInterface
    {
      get { return ((this).Target as ModeSwitchInterface); }
      set { (this).Target = value; }
    }

    public NvBlockSwComponentType TargetAsNvBlockSwComponentType
    {
      get { return ((this).Target as NvBlockSwComponentType); }
      set { (this).Target = value; }
    }

    public NvDataInterface TargetAsNvDataInterface
    {
      get { return ((this).Target as NvDataInterface); }
      set { (this).Target = value; }
    }

    public ParameterInterface TargetAsParameterInterface
    {
      get { return ((this).Target as ParameterInterface); }
      set { (this).Target = value; }
    }

    public ParameterSwComponentType TargetAsParameterSwComponentType
    {
      get { return ((this).Target as ParameterSwComponentType); }
      set { (this).Target = value; }
    }

    /// <summary>
    /// A PPortPrototype is tagged P_PORT_PROTOTYPE rather than PORT_PROTOTYPE, since its class test
    /// precedes the IPortPrototype test; RPortPrototype below behaves the same way.
    /// </summary>
    public PPortPrototype TargetAsPPortPrototype
    {
      get { return ((this).Target as PPortPrototype); }
      set { (this).Target = value; }
    }

    public RPortPrototype TargetAsRPortPrototype
    {
      get { return ((this).Target as RPortPrototype); }
      set { (this).Target = value; }
    }

    public SenderReceiverInterface TargetAsSenderReceiverInterface
    {
      get { return ((this).Target as SenderReceiverInterface); }
      set { (this).Target = value; }
    }

    public SensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
    {
      get { return ((this).Target as SensorActuatorSwComponentType); }
      set { (this).Target = value; }
    }

    public ServiceProxySwComponentType TargetAsServiceProxySwComponentType
    {
      get { return ((this).Target as ServiceProxySwComponentType); }
      set { (this).Target = value; }
    }

    public ServiceSwComponentType TargetAsServiceSwComponentType
    {
      get { return ((this).Target as ServiceSwComponentType); }
      set { (this).Target = value; }
    }

    public SwBaseType TargetAsSwBaseType
    {
      get { return ((this).Target as SwBaseType); }
      set { (this).Target = value; }
    }

    /// <summary>
    /// TriggerInterface is tested before IPortInterface in the setter, so it gets TRIGGER_INTERFACE
    /// even if it also implements IPortInterface.
    /// </summary>
    public TriggerInterface TargetAsTriggerInterface
    {
      get { return ((this).Target as TriggerInterface); }
      set { (this).Target = value; }
    }

    #endregion

    /// <summary>
    /// Emits the base class's output first, then the optional BASE and INDEX attributes, then the
    /// DEST attribute on every call, and finally the target path as text. Attributes must come
    /// before the text because XmlWriter accepts attributes only before any content of the current
    /// element.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // A null BASE or INDEX omits the attribute entirely, while an empty string still produces an
      // empty attribute.
      if ((this).Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString((this).Base);
        xmlWriter.WriteEndAttribute();
      }

      if ((this).Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString((this).Index);
        xmlWriter.WriteEndAttribute();
      }


      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML form uses hyphens, so APPLICATION_ARRAY_DATA_TYPE
      // is written as APPLICATION-ARRAY-DATA-TYPE; ReadFromXml reverses this.
      xmlWriter.WriteString((this).Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // TargetPath becomes the element's text, with XmlWriter escaping characters such as & and <;
      // a null or empty path writes no text.
      xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// Expects the reader on the reference element. Reads every attribute, returns to the element,
    /// then reads at most one run of text as the target path, leaving the reader on the closing tag
    /// for the caller to advance past.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while(xmlReader.MoveToNextAttribute())
      {
        // Attributes are matched by local name only, so prefixes are ignored and unknown
        // attributes are skipped without error. DEST is parsed case-sensitively after hyphens
        // become underscores, so SW-BASE-TYPE becomes SW_BASE_TYPE. Enum.Parse throws
        // ArgumentException for a name that is not an enum member.
        if(xmlReader.LocalName == "S")
          (this).S = xmlReader.ReadContentAsString();
        else if(xmlReader.LocalName == "T")
          (this).T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "BASE")
          (this).Base = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "INDEX")
          (this).Index = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "DEST")
          (this).Dest = (AtpBlueprintableSubtypesEnum)Enum.Parse(typeof(AtpBlueprintableSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
      }

      // The loop leaves the reader on the last attribute, where IsEmptyElement reports false.
      // Moving back lets the empty-element test see the element itself.
      xmlReader.MoveToElement();

      // A self-closing element has no content, so TargetPath is left unchanged and the reader
      // stays on the element.
      if(xmlReader.IsEmptyElement)
        return;

      // Moves to the first child node, or straight to the closing tag when nothing sits between
      // the tags. In that case TargetPath stays unchanged and no error is raised.
      xmlReader.Read();

      // ReadContentAsString consumes the text together with adjacent whitespace or CDATA and stops
      // at the next element or end tag, so on well-formed input the reader ends on the closing
      // tag. A leading whitespace or CDATA node is not of type Text, so it is not read here and
      // reaches the check below.
      if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
        (this).TargetPath = xmlReader.ReadContentAsString();

      // Anything but the closing tag at this point, such as a child element, is handed to
      // HandleXmlFormatError, which decides how the reader and the caller proceed.
      if(xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
