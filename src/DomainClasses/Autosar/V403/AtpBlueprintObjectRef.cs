/*
 * Models a reference that records the kind of element it points to as an AtpBlueprintSubtypesEnum
 * value (Dest) alongside the referenced object, and converts it to and from XML. The Target
 * property links the two: its setter stores the object in the inherited TargetAsReferrable and
 * picks Dest from the object's runtime type, while its getter casts the stored object back
 * according to Dest. The typed TargetAs properties all go through Target, so assigning any of them
 * keeps Dest in step. WriteAsXml emits the optional BASE and INDEX attributes, the DEST attribute
 * and the path as text. ReadFromXml reads those attributes plus S and T, then the path text,
 * setting Dest and TargetPath directly rather than through Target.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Dest must agree with the referenced object's type for Target to return that object, because
    /// the getter casts by Dest rather than by the object's own type.
    /// </summary>
    public class AtpBlueprintObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until Target is assigned a non-null object or a DEST
        /// attribute is read. Nothing checks it against the referenced object when it is set
        /// through Dest.
        /// </summary>
        private AtpBlueprintSubtypesEnum _dest;
        /// <summary>
        /// Creates a reference with no parent; Dest and the target stay at their defaults until
        /// set.
        /// </summary>
        public AtpBlueprintObjectRef()
        {
        }
        
        /// <summary>
        /// Passes the owning object to the base reference; nothing else is initialised here.
        /// </summary>
        public AtpBlueprintObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Setting Dest directly leaves the referenced object alone, so a mismatch makes Target
        /// return null. Assigning Target is how both are kept in step.
        /// </summary>
        public AtpBlueprintSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value;}
        }
        
        /// <summary>
        /// Declared with new, so it hides the base Target. Code that holds this object through an
        /// AutosarObjectRef variable reaches the base member instead, and Dest is not updated on
        /// that path.
        /// </summary>
        public new IIdentifiable Target
        {
            get
            {
   				// Casts the stored object to the type Dest names, with one test per enum member.
   				// If the object has another type, the as cast yields null rather than throwing.
   				// Example: Dest is COMPU_METHOD but the stored object is an ArPackage, so the
   				// result is null.
   				if (Dest == AtpBlueprintSubtypesEnum.ALIAS_NAME_SET)
                {
                    return TargetAsReferrable as AliasNameSet;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationArrayDataType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationPrimitiveDataType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationRecordDataType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ApplicationSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.AR_PACKAGE)
                {
                    return TargetAsReferrable as ArPackage;
                }
        		// This kind casts to an interface, so any stored object implementing
        		// IAtomicSwComponentType is returned, whatever its concrete class.
        		if (Dest == AtpBlueprintSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtomicSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.BSW_MODULE_DESCRIPTION)
                {
                    return TargetAsReferrable as BswModuleDescription;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.BSW_MODULE_ENTRY)
                {
                    return TargetAsReferrable as BswModuleEntry;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE)
                {
                    return TargetAsReferrable as ClientServerInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ComplexDeviceDriverSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as CompositionSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.COMPU_METHOD)
                {
                    return TargetAsReferrable as CompuMethod;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.DATA_CONSTR)
                {
                    return TargetAsReferrable as DataConstr;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.DATA_TYPE_MAPPING_SET)
                {
                    return TargetAsReferrable as DataTypeMappingSet;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as EcuAbstractionSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.ECUC_DEFINITION_COLLECTION)
                {
                    return TargetAsReferrable as EcucDefinitionCollection;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.ECUC_MODULE_DEF)
                {
                    return TargetAsReferrable as EcucModuleDef;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.FLAT_MAP)
                {
                    return TargetAsReferrable as FlatMap;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as ImplementationDataType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.MODE_DECLARATION_GROUP)
                {
                    return TargetAsReferrable as ModeDeclarationGroup;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.MODE_SWITCH_INTERFACE)
                {
                    return TargetAsReferrable as ModeSwitchInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as NvBlockSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.NV_DATA_INTERFACE)
                {
                    return TargetAsReferrable as NvDataInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.PARAMETER_INTERFACE)
                {
                    return TargetAsReferrable as ParameterInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ParameterSwComponentType;
                }
        		// PORT_INTERFACE likewise casts to an interface and returns any stored object
        		// implementing IPortInterface.
        		if (Dest == AtpBlueprintSubtypesEnum.PORT_INTERFACE)
                {
                    return TargetAsReferrable as IPortInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT)
                {
                    return TargetAsReferrable as PortPrototypeBlueprint;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                {
                    return TargetAsReferrable as SenderReceiverInterface;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as SensorActuatorSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ServiceProxySwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ServiceSwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SW_BASE_TYPE)
                {
                    return TargetAsReferrable as SwBaseType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as ISwComponentType;
                }
        		if (Dest == AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE)
                {
                    return TargetAsReferrable as TriggerInterface;
                }
        		// ATP_BLUEPRINT is the widest kind: any stored object implementing IAtpBlueprint
        		// passes this cast.
        		if (Dest == AtpBlueprintSubtypesEnum.ATP_BLUEPRINT)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Reached when Dest holds a value none of the tests above covers. An unset or null
                // stored object also ends in null through the casts.
                return (IIdentifiable)null;
            }
            set
            {
                // The object is stored first, for every value including null; the tests below only
                // choose Dest.
                TargetAsReferrable = value;
                // Tests run in order and the first match wins, so an object that passes several
                // tests gets the Dest of the earliest one. Moving a test changes the Dest
                // recorded, and later written to XML, for such objects.
                if (value is AliasNameSet)
                {
                    Dest = AtpBlueprintSubtypesEnum.ALIAS_NAME_SET;
                    return;
                }
        		if (value is ApplicationArrayDataType)
                {
                    Dest = AtpBlueprintSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                    return;
                }
        		if (value is ApplicationPrimitiveDataType)
                {
                    Dest = AtpBlueprintSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                    return;
                }
        		if (value is ApplicationRecordDataType)
                {
                    Dest = AtpBlueprintSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                    return;
                }
        		if (value is ApplicationSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is ArPackage)
                {
                    Dest = AtpBlueprintSubtypesEnum.AR_PACKAGE;
                    return;
                }
        		if (value is BswModuleDescription)
                {
                    Dest = AtpBlueprintSubtypesEnum.BSW_MODULE_DESCRIPTION;
                    return;
                }
        		if (value is BswModuleEntry)
                {
                    Dest = AtpBlueprintSubtypesEnum.BSW_MODULE_ENTRY;
                    return;
                }
        		if (value is ClientServerInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE;
                    return;
                }
        		if (value is ComplexDeviceDriverSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is CompositionSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is CompuMethod)
                {
                    Dest = AtpBlueprintSubtypesEnum.COMPU_METHOD;
                    return;
                }
        		if (value is DataConstr)
                {
                    Dest = AtpBlueprintSubtypesEnum.DATA_CONSTR;
                    return;
                }
        		if (value is DataTypeMappingSet)
                {
                    Dest = AtpBlueprintSubtypesEnum.DATA_TYPE_MAPPING_SET;
                    return;
                }
        		if (value is EcuAbstractionSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is EcucDefinitionCollection)
                {
                    Dest = AtpBlueprintSubtypesEnum.ECUC_DEFINITION_COLLECTION;
                    return;
                }
        		if (value is EcucModuleDef)
                {
                    Dest = AtpBlueprintSubtypesEnum.ECUC_MODULE_DEF;
                    return;
                }
        		if (value is FlatMap)
                {
                    Dest = AtpBlueprintSubtypesEnum.FLAT_MAP;
                    return;
                }
        		if (value is ImplementationDataType)
                {
                    Dest = AtpBlueprintSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
                    return;
                }
        		if (value is ModeDeclarationGroup)
                {
                    Dest = AtpBlueprintSubtypesEnum.MODE_DECLARATION_GROUP;
                    return;
                }
        		if (value is ModeSwitchInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.MODE_SWITCH_INTERFACE;
                    return;
                }
        		if (value is NvBlockSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is NvDataInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.NV_DATA_INTERFACE;
                    return;
                }
        		if (value is ParameterInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.PARAMETER_INTERFACE;
                    return;
                }
        		if (value is ParameterSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is PortPrototypeBlueprint)
                {
                    Dest = AtpBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
                    return;
                }
        		if (value is SenderReceiverInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.SENDER_RECEIVER_INTERFACE;
                    return;
                }
        		if (value is SensorActuatorSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is ServiceProxySwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is ServiceSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
                    return;
                }
        		// This comes after the specific component classes, so they keep their own Dest.
        		if (value is IAtomicSwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is SwBaseType)
                {
                    Dest = AtpBlueprintSubtypesEnum.SW_BASE_TYPE;
                    return;
                }
        		// This test runs after the atomic and base-type tests, so SW_COMPONENT_TYPE is
        		// recorded only for component objects that none of those matched.
        		if (value is ISwComponentType)
                {
                    Dest = AtpBlueprintSubtypesEnum.SW_COMPONENT_TYPE;
                    return;
                }
        		if (value is TriggerInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE;
                    return;
                }
        		// This comes after the specific interface classes, so they keep their own Dest.
        		if (value is IPortInterface)
                {
                    Dest = AtpBlueprintSubtypesEnum.PORT_INTERFACE;
                    return;
                }
        		// This is the last and widest test: any IAtpBlueprint not caught by an earlier,
        		// narrower test is recorded as ATP_BLUEPRINT.
        		if (value is IAtpBlueprint)
                {
                    Dest = AtpBlueprintSubtypesEnum.ATP_BLUEPRINT;
                    return;
                }
                // A null value matches no "is" test; it clears the reference and keeps Dest.
                if (value != null)
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }
        
        /// <summary>
        /// Each TargetAs property reads through Target, so it returns null unless Dest names a type
        /// the stored object casts to and that object is of this property's type. Writing goes
        /// through the Target setter, which stores the object and updates Dest.
        /// </summary>
        public AliasNameSet TargetAsAliasNameSet
        {
            get { return Target as AliasNameSet; }
            set { Target = value; }
        }
        
        public ApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get { return Target as ApplicationArrayDataType; }
            set { Target = value; }
        }
        
        public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get { return Target as ApplicationPrimitiveDataType; }
            set { Target = value; }
        }
        
        public ApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get { return Target as ApplicationRecordDataType; }
            set { Target = value; }
        }
        
        /// <summary>
        /// Assigning an ApplicationSwComponentType here sets Dest to APPLICATION_SW_COMPONENT_TYPE
        /// rather than ATOMIC_SW_COMPONENT_TYPE, because the concrete test runs first in the Target
        /// setter.
        /// </summary>
        public ApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            get { return Target as ApplicationSwComponentType; }
            set { Target = value; }
        }
        
        public ArPackage TargetAsArPackage
        {
            get { return Target as ArPackage; }
            set { Target = value; }
        }
        
        public BswModuleDescription TargetAsBswModuleDescription
        {
            get { return Target as BswModuleDescription; }
            set { Target = value; }
        }
        
        public BswModuleEntry TargetAsBswModuleEntry
        {
            get { return Target as BswModuleEntry; }
            set { Target = value; }
        }
        
        public ClientServerInterface TargetAsClientServerInterface
        {
            get { return Target as ClientServerInterface; }
            set { Target = value; }
        }
        
        public ComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
        {
            get { return Target as ComplexDeviceDriverSwComponentType; }
            set { Target = value; }
        }
        
        public CompositionSwComponentType TargetAsCompositionSwComponentType
        {
            get { return Target as CompositionSwComponentType; }
            set { Target = value; }
        }
        
        public CompuMethod TargetAsCompuMethod
        {
            get { return Target as CompuMethod; }
            set { Target = value; }
        }
        
        public DataConstr TargetAsDataConstr
        {
            get { return Target as DataConstr; }
            set { Target = value; }
        }
        
        public DataTypeMappingSet TargetAsDataTypeMappingSet
        {
            get { return Target as DataTypeMappingSet; }
            set { Target = value; }
        }
        
        public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get { return Target as EcuAbstractionSwComponentType; }
            set { Target = value; }
        }
        
        public EcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            get { return Target as EcucDefinitionCollection; }
            set { Target = value; }
        }
        
        public EcucModuleDef TargetAsEcucModuleDef
        {
            get { return Target as EcucModuleDef; }
            set { Target = value; }
        }
        
        public FlatMap TargetAsFlatMap
        {
            get { return Target as FlatMap; }
            set { Target = value; }
        }
        
        public ImplementationDataType TargetAsImplementationDataType
        {
            get { return Target as ImplementationDataType; }
            set { Target = value; }
        }
        
        public ModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get { return Target as ModeDeclarationGroup; }
            set { Target = value; }
        }
        
        public ModeSwitchInterface TargetAsModeSwitchInterface
        {
            get { return Target as ModeSwitchInterface; }
            set { Target = value; }
        }
        
        public NvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get { return Target as NvBlockSwComponentType; }
            set { Target = value; }
        }
        
        public NvDataInterface TargetAsNvDataInterface
        {
            get { return Target as NvDataInterface; }
            set { Target = value; }
        }
        
        public ParameterInterface TargetAsParameterInterface
        {
            get { return Target as ParameterInterface; }
            set { Target = value; }
        }
        
        public ParameterSwComponentType TargetAsParameterSwComponentType
        {
            get { return Target as ParameterSwComponentType; }
            set { Target = value; }
        }
        
        public PortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get { return Target as PortPrototypeBlueprint; }
            set { Target = value; }
        }
        
        public SenderReceiverInterface TargetAsSenderReceiverInterface
        {
            get { return Target as SenderReceiverInterface; }
            set { Target = value; }
        }
        
        public SensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            get { return Target as SensorActuatorSwComponentType; }
            set { Target = value; }
        }
        
        public ServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            get { return Target as ServiceProxySwComponentType; }
            set { Target = value; }
        }
        
        public ServiceSwComponentType TargetAsServiceSwComponentType
        {
            get { return Target as ServiceSwComponentType; }
            set { Target = value; }
        }
        
        public SwBaseType TargetAsSwBaseType
        {
            get { return Target as SwBaseType; }
            set { Target = value; }
        }

        /// <summary>
        /// No typed accessors exist for the interface-typed kinds (atomic component, component,
        /// port interface, blueprint); objects of those kinds are read and written through Target.
        /// </summary>
        public TriggerInterface TargetAsTriggerInterface
        {
            get { return Target as TriggerInterface; }
            set { Target = value; }
        }
        
        /// <summary>
        /// Adds attributes to the start tag the writer currently has open, then writes the text.
        /// The attributes must come first, since XmlWriter rejects an attribute once text content
        /// has been written.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // BASE and INDEX are optional and left out when null; an empty string is still
            // written.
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
            // DEST is always written, even when Target was never set, in which case it carries the
            // enum's zero value. Underscores become hyphens, so APPLICATION_ARRAY_DATA_TYPE is
            // written as APPLICATION-ARRAY-DATA-TYPE, the reverse of the mapping in ReadFromXml.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // The path goes out as element text after the attributes; no end tag is written here.
            xmlWriter.WriteString(TargetPath);
        }
        
        /// <summary>
        /// Expects the reader on the reference's start element. It reads the attributes, then the
        /// path text, and returns with the reader on the end tag, or on the element itself when the
        /// element is empty. Only Dest, TargetPath and the attribute strings are filled; the
        /// referenced object is not looked up here.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name in any order. Any other attribute is skipped
            // without error, and a missing DEST leaves the current Dest unchanged.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") {
                    // S and T are read here directly, without calling the base reader.
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE") {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX") {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST") {
                    // Reverses the hyphen mapping, so APPLICATION-ARRAY-DATA-TYPE becomes
                    // APPLICATION_ARRAY_DATA_TYPE, then parses by exact, case-sensitive member
                    // name. Enum.Parse throws ArgumentException for a name with no matching member
                    // and accepts a digit string as a raw numeric value.
                    Dest = (AtpBlueprintSubtypesEnum) Enum.Parse(typeof(AtpBlueprintSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Returns from the attribute nodes to the element, which IsEmptyElement needs, since
            // it reports false on an attribute node.
            xmlReader.MoveToElement();
            // A self-closing element has no path text, so TargetPath keeps its previous value and
            // the reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node; for a well-formed reference this is the path text.
            xmlReader.Read();
            // ReadContentAsString consumes the text and leaves the reader on the next node,
            // normally the end tag checked below.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // Anything other than a single text node, such as a child element, a comment or a
            // whitespace node, ends up here with TargetPath unchanged; what follows depends on
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
