namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModeSwitchReceiverComSpec&quot;<br/>
    /// </summary>
    public class ModeSwitchReceiverComSpec : AutosarObject, IModeSwitchReceiverComSpec, IRPortPrototype_RequiredComSpec
    {
        /// <summary>
        /// Holds the raw schema boolean text. Null means unset and leaves out the element on
        /// writing.
        /// </summary>
        private string _enhancedModeApi;
        
        private string _supportsAsynchronousModeSwitch;
        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModeSwitchReceiverComSpec"/> object.
        /// </summary>
        public ModeSwitchReceiverComSpec()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModeSwitchReceiverComSpec"/> class instance assigned to
        /// the given parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="ModeSwitchReceiverComSpec"/>
        /// object has to be created.</param>
        public ModeSwitchReceiverComSpec(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// Whether the switches of the different modes to a RPortPrototype can be received with
        /// individual RunnableEntitys or the notification is only given to some generic evaluation
        /// code.<br/>
        /// BooleanFacets from Autosar schema (source code).
        /// </summary>
        public string EnhancedModeApi
        {
            get
            {
                return this._enhancedModeApi;
            }
            set
            {
                // Every assignment is checked, including those from ReadFromXml, so an invalid
                // value in the file throws AutosarArgumentOutOfRangeException while reading.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + 
                        "ModeSwitchReceiverComSpec.EnhancedModeApi is invalid or out of range.");
                }
                _enhancedModeApi = value;
            }
        }
        
        /// <summary>
        /// Whether the receiver can handle asynchronous mode switches.<br/>
        /// BooleanFacets from Autosar schema (source code).
        /// </summary>
        public string SupportsAsynchronousModeSwitch
        {
            get
            {
                return this._supportsAsynchronousModeSwitch;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + 
                        "ModeSwitchReceiverComSpec.SupportsAsynchronousModeSwitch is invalid or out " + 
                          "of range.");
                }
                _supportsAsynchronousModeSwitch = value;
            }
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;ModeSwitchReceiverComSpec&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The test is on the field rather than the getter, and only null is skipped, so an
            // empty string that passes the check is still written.
            if (this._enhancedModeApi != null)
            {
                xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.EnhancedModeApi);
                xmlWriter.WriteEndElement();
            }
            if (this._supportsAsynchronousModeSwitch != null)
            {
                xmlWriter.WriteStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SupportsAsynchronousModeSwitch);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;ModeSwitchReceiverComSpec&quot; from XML.
        /// </summary>
        /// <param name="xmlReader">Xml reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                } //else if
            } // while
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) // Done when there is not more than attributes (no contained elements)
            {
                return;
            }
            xmlReader.Read(); // Move to first contained element
            
            // ENHANCED-MODE-API has to come before SUPPORTS-ASYNCHRONOUS-MODE-SWITCH. If the order
            // is reversed, the reading stops at the EndElement check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENHANCED-MODE-API"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.EnhancedModeApi = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // Move to next element
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An empty element, such as <X></X>, passes an empty string to the setter,
                    // where the boolean check decides whether it is accepted.
                    this.SupportsAsynchronousModeSwitch = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // Move to next element
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The mode group this specification is for (not written to a 4.0.3 document).
        /// </summary>
        public ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get
            {
                if (_modeGroupRef == null)
                {
                    _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _modeGroupRef;
            }
        }
        private ModeDeclarationGroupPrototypeObjectRef _modeGroupRef;
    }
}
