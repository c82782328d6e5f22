namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModeSwitchSenderComSpec&quot;.<br/>
    /// </summary>
    public class ModeSwitchSenderComSpec : AutosarObject, IModeSwitchSenderComSpec, IPPortPrototype_ProvidedComSpec
    {
        private string _enhancedModeApi;
        
        /// <summary>
        /// Created on first access and never null after that. Reading the getter, including from
        /// AcceptVisitor or WriteAsXml, creates it.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _modeGroupRef;
        
        private ModeSwitchedAckRequest _modeSwitchedAck;
        
        /// <summary>
        /// Stored as text, so the positive integer check runs on strings. For example, "1" is
        /// accepted, and a value outside the positive integer facets throws.
        /// </summary>
        private string _queueLength;

        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModeSwitchSenderComSpec"/>
        /// object.
        /// </summary>
        public ModeSwitchSenderComSpec()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModeSwitchSenderComSpec"/> class instance
        /// assigned to the given parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="ModeSwitchSenderComSpec"/>
        /// object has to be created.</param>
        public ModeSwitchSenderComSpec(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// Whether the switches of the different modes to a PPortPrototype can be send with individual
        /// RunnableEntitys or the notification is only given to some generic evaluation code.<br/>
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
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + 
                        "ModeSwitchSenderComSpec.EnhancedModeApi is invalid or out of range.");
                }
                _enhancedModeApi = value;
            }
        }
        
        /// <summary>
        /// Reference to the mode group that can be observed. This subsumes all corresponding modes.
        /// </summary>
        public ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            // There is no setter, so ReadFromXml fills the created object in place rather than
            // replacing it.
            get
            {
                if (this._modeGroupRef == null)
                {
                    this._modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._modeGroupRef;
            }
        }
        
        /// <summary>
        /// Confirms that the sender can deal with acknowledged mode switches.
        /// </summary>
        public ModeSwitchedAckRequest ModeSwitchedAck
        {
            get
            {
                return this._modeSwitchedAck;
            }
            set
            {
                _modeSwitchedAck = value;
                if (_modeSwitchedAck != null)
                {
                    _modeSwitchedAck.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// For enhancedModeApi with multiple triggerings queueing is required. If neither this nor the
        /// enhancedModeApi is specified the mode switch value can only be buffered for a single
        /// triggering.<br/>
        /// PositiveIntegerFacets from Autosar schema (source code).
        /// </summary>
        public string QueueLength
        {
            get
            {
                return this._queueLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " +
                        "ModeSwitchSenderComSpec.QueueLength is invalid or out of range.");
                }
                _queueLength = value;
            }
        }
        
        /// <summary>
        /// Adds a new sub-object (AUTOSAR value type or class) of type &quot;Mode Switched Ack
        /// Request&quot; to the respective attribute ModeSwitchedAck.
        /// </summary>
        public ModeSwitchedAckRequest AddNewModeSwitchedAck()
        {
            this.ModeSwitchedAck = new ModeSwitchedAckRequest();
            return this.ModeSwitchedAck;
        }
        
        /// <summary>
        /// AcceptVisitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // ModeGroupRef is never null here, so the visitor always visits it, even when it was
            // never set.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ModeGroupRef != null))
            {
                this.ModeGroupRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ModeSwitchedAck != null))
            {
                this.ModeSwitchedAck.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;ModeSwitchSenderComSpec&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this._enhancedModeApi != null)
            {
                xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.EnhancedModeApi);
                xmlWriter.WriteEndElement();
            }
            // An empty TargetPath is taken as unset, so a reference that was created but never
            // filled is not written.
            if ((this.ModeGroupRef != null) && (!string.IsNullOrEmpty(this.ModeGroupRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.ModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ModeSwitchedAck != null)
            {
                xmlWriter.WriteStartElement("MODE-SWITCHED-ACK", XmlFormatHelpers.NamespaceUrl);
                this.ModeSwitchedAck.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._queueLength != null)
            {
                xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.QueueLength);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;ModeSwitchSenderComSpec&quot; from
        /// XML.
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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-GROUP-REF"))
            {
                // Reuses the lazily created object, which already has this object as its parent.
                this.ModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-SWITCHED-ACK"))
            {
                this.ModeSwitchedAck = new ModeSwitchedAckRequest();
                this.ModeSwitchedAck.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "QUEUE-LENGTH"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An invalid QUEUE-LENGTH text throws from the setter while reading.
                    this.QueueLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // Move to next element
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        } // ReadFromXml(XmlReader xmlReader)

        /// <summary>
        /// Creates the child element ModeSwitchedAck and returns it, as <see cref="AddNewModeSwitchedAck" /> does.
        /// </summary>
        public ModeSwitchedAckRequest CreateModeSwitchedAck()
        {
            return AddNewModeSwitchedAck();
        }
    }
}
