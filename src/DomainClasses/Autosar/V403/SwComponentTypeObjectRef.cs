/*
 * Models a typed reference to a software component type that is serialized as an XML element
 * carrying a DEST attribute and the target path as its text. The Dest value and the stored
 * referrable object are kept in step: setting Target derives Dest from the object's runtime type,
 * and reading Target casts the stored object to the type that Dest names. Each TargetAs… accessor
 * goes through Target, so it obeys the same Dest-driven casting. WriteAsXml and ReadFromXml turn
 * Dest into the hyphenated DEST text and back by swapping underscores and hyphens in the enum
 * name.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Used to define a set of possible autosar objects of a specific target type.\n
    /// The actual used type is defined by the Dest attribute in this reference.
    /// </summary>
    public class SwComponentTypeObjectRef : AutosarObjectRef
    {

        /// <summary>
        /// Backing store for Dest; until Dest or Target is set it holds the enum's default value.
        /// </summary>
        private SwComponentTypeSubtypesEnum _dest;

        public SwComponentTypeObjectRef()
            : base()
        {
        }

        public SwComponentTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Can be set on its own, for example while reading XML, so it may not match the runtime
        /// type of the stored target.
        /// </summary>
        public SwComponentTypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public ISwComponentType Target
        {
            get
            {
                // Each branch casts with as, so a stored object that is not of the type Dest names
                // yields null rather than an exception; a Dest value with no branch here also
                // yields null.
                if (Dest == SwComponentTypeSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ApplicationSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ComplexDeviceDriverSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as IAtomicSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as CompositionSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as EcuAbstractionSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as NvBlockSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ParameterSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as SensorActuatorSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ServiceProxySwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ServiceSwComponentType;
                else if (Dest == SwComponentTypeSubtypesEnum.SW_COMPONENT_TYPE)
                    return TargetAsReferrable as ISwComponentType;
                    else if (Dest == SwComponentTypeSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE)
                    return TargetAsReferrable as AdaptiveApplicationSwComponentType;
                else
                    return null;
            }
            // Stores the object first and then derives Dest from it, so an object set here is read
            // back through the matching getter branch.
            set
            {
                this.TargetAsReferrable = value;

                // Tests run in order and the first match wins, so the specific classes come before
                // the IAtomicSwComponentType and ISwComponentType interface tests. For example, a
                // ServiceSwComponentType sets SERVICE_SW_COMPONENT_TYPE. A null value matches no
                // is test and reaches the throw.
                if (value is ApplicationSwComponentType) 
                    Dest = SwComponentTypeSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
                else if (value is ComplexDeviceDriverSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
                else if (value is AdaptiveApplicationSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE;
                else if (value is CompositionSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
                else if (value is EcuAbstractionSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
                else if (value is NvBlockSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
                else if (value is ParameterSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
                else if (value is SensorActuatorSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
                else if (value is ServiceProxySwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
                else if (value is ServiceSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
                else if (value is IAtomicSwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
                else if (value is ISwComponentType)
                    Dest = SwComponentTypeSubtypesEnum.SW_COMPONENT_TYPE;
                else
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
            }
        }

        /// <summary>
        /// Like the other typed accessors below, the getter depends on Dest through Target, and the
        /// setter goes through Target's setter so Dest is updated too.
        /// </summary>
        public ApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            get { return Target as ApplicationSwComponentType; }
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

        public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get { return Target as EcuAbstractionSwComponentType; }
            set { Target = value; }
        }

        public NvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get { return Target as NvBlockSwComponentType; }
            set { Target = value; }
        }

        public ParameterSwComponentType TargetAsParameterSwComponentType
        {
            get { return Target as ParameterSwComponentType; }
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

        //=============================================
        // Overrides from AutosarObjectRef
        //=============================================

        /// <summary>
        /// This method is called to write the contents of the XML element which is coded
        /// in this class to Xml.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Runs the base writer first, then adds attributes; XmlWriter accepts attributes only
            // before the element's text, so the TargetPath string must come last.
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are optional and written only when set, while DEST is always written.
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
            // Turns the enum name into the hyphenated form, for example SERVICE_SW_COMPONENT_TYPE
            // becomes SERVICE-SW-COMPONENT-TYPE; ReadFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// This method is called to read the contents of the XML element which is coded
        /// in this class from Xml.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Walks every attribute of the current element; attribute names not tested here are
            // skipped without error.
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
                    // Reverses the writer's mapping, so SERVICE-SW-COMPONENT-TYPE parses to
                    // SERVICE_SW_COMPONENT_TYPE; text that matches no enum name makes Enum.Parse
                    // throw. This sets Dest only and does not resolve a target object.
                    Dest = (SwComponentTypeSubtypesEnum)SwComponentTypeSubtypesEnum.Parse
                        (typeof(SwComponentTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // The attribute loop leaves the reader on an attribute, and IsEmptyElement and Read
            // below need it back on the element.
            xmlReader.MoveToElement();  // go back to Reference element

            // A self-closing element has no text or end tag, so TargetPath is left unchanged and
            // the reader stays on the element.
            if (xmlReader.IsEmptyElement)
                return;

            // Steps from the start tag to its first child node, which is the path text or, for an
            // element like <X></X>, the end tag directly.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString consumes the text and moves the reader on, normally onto the
                // closing tag checked next.
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Anything other than the closing tag here, such as a child element, is passed to the
            // shared format error handler. On success the reader is left on the end tag, not past
            // it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }


        /// <summary>
        /// The referenced component type when it is an adaptive application, else null.
        /// </summary>
        public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
        {
            // Unlike the accessors above, this reads the stored object directly and ignores Dest,
            // and it has no setter.
            get { return TargetAsReferrable as IAdaptiveApplicationSwComponentType; }
        }
    }
}
