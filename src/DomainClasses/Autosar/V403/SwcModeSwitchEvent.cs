namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Describes the occurrence of a mode switch.
    /// </summary>
    public partial class SwcModeSwitchEvent : AutosarIdentifiableObject, ISwcModeSwitchEvent, ISwcInternalBehavior_Event
    {
        /// <summary>
        /// IRModeInAtomicSwcInstanceRef collection object containing a list of 'DISABLED-MODE-IREF'
        /// items of the type <see cref="RModeInAtomicSwcInstanceRef">RModeInAtomicSwcInstanceRef</see>.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        
        /// <summary>
        /// The backing field for the property StartOnEventRef.
        /// </summary>
        private RunnableEntityObjectRef _startOnEventRef;
        
        /// <summary>
        /// The backing field for the property VariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// The backing field for the property Activation.
        /// </summary>
        private ModeActivationKind _activation;
        
        /// <summary>
        /// The indicator showing whether the value for the Activation property has 
        /// been assigned.
        /// </summary>
        private bool _hasActivation;
        
        /// <summary>
        /// IRModeInAtomicSwcInstanceRef collection object containing a list of 'MODE-IREF'
        /// items of the type <see cref="RModeInAtomicSwcInstanceRef">RModeInAtomicSwcInstanceRef</see>.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _modeIrefs;
        
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the SwcModeSwitchEvent class.
        /// </summary>
        public SwcModeSwitchEvent() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwcModeSwitchEvent class.
        /// </summary>
        /// <param name="parent">The <see cref="IAutosarObjectBase"/> object the created 
        /// instance of the SwcModeSwitchEvent will belong to.</param>
        public SwcModeSwitchEvent(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwcModeSwitchEvent"/> class.
        /// </summary>
        /// <param name="shortName">The value for the <see cref="IReferrable.ShortName"/> property 
        /// of the new instance.</param>
        public SwcModeSwitchEvent(string shortName) : base(shortName)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets a list of 'DISABLED-MODE-IREF' items of the type <see cref="RModeInAtomicSwcInstanceRef">
        /// RModeInAtomicSwcInstanceRef</see>.
        /// </summary>
        /// <value>
        /// A <see cref="RModeInAtomicSwcInstanceRefCollection">RModeInAtomicSwcInstanceRef collection object</see>.
        /// </value>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                if (this._disabledModeIrefs == null) 
                {
                    // Created on first access, so this getter never returns null; WriteAsXml and
                    // AcceptVisitor rely on that when they read Count directly.
                    this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                
                return this._disabledModeIrefs;
            }
        }

        /// <summary>
        /// Gets the value for the <i>StartOnEventRef</i> property.
        /// </summary>
        /// <value>
        /// The value for the <i>StartOnEventRef</i> property.
        ///     </value>
        public RunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                if (this._startOnEventRef == null) 
                {
                    // Reading this property creates an empty reference, so StartOnEventRef is
                    // never null; whether it is written depends on it having a TargetPath.
                    this._startOnEventRef = new RunnableEntityObjectRef(this);
                }
                
                return this._startOnEventRef;
            }
        }

        /// <summary>
        /// Gets or sets the value for the <i>VariationPoint</i> property.
        /// </summary>
        /// <value>
        /// The value for the <i>VariationPoint</i> property.
        ///     </value>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;                
            }
            
            set
            {
                // Assigning null clears the variation point; a non-null value is moved under this
                // event as its parent.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the <i>Activation</i> optional property.
        /// </summary>
        /// <value>
        /// The value for the <i>Activation</i> property.
        /// </value>
        /// <remarks>
        /// If no value has been assigned, <see cref="HasActivation"/> returns 
        /// <see langword="false"/>.
        /// </remarks>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// If there is no value set, no value can be read.
        /// </exception>
        public ModeActivationKind Activation
        {
            get
            {               
                // Activation is optional, and reading it before a value is set throws instead of
                // returning the enum default.
                if (!this.HasActivation) 
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'SwcModeSwitchEvent.Activation' " +
                        "failed. A value must be assigned first.");
                }
                
                return this._activation;                
            }
            
            set
            {
                this._activation = value;             
                // Any set, the enum's default value included, marks the property as present, so it
                // will be written as XML.
                this.HasActivation = true;
            }
        }
        
        /// <summary>
        /// Gets or sets info whether the value for the <see cref="Activation"/> property 
        /// has been assigned.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if an explicit value has been assigned to the 
        /// <see cref="Activation"/> property, otherwise <see langword="false"/>.
        /// </value>
        /// <remarks>
        /// A set value can also be removed again, i.e. no value would be available for 
        /// the property.
        /// </remarks>
        public bool HasActivation
        {
            get
            {               
                return this._hasActivation;                
            }
            
            set
            {
                // Setting this to false hides a stored value without clearing it; setting it to
                // true without a prior set exposes the enum's default value.
                this._hasActivation = value;
            }
        }
        
        /// <summary>
        /// Gets a list of 'MODE-IREF' items of the type <see cref="RModeInAtomicSwcInstanceRef">
        /// RModeInAtomicSwcInstanceRef</see>.
        /// </summary>
        /// <value>
        /// A <see cref="RModeInAtomicSwcInstanceRefCollection">RModeInAtomicSwcInstanceRef collection object</see>.
        /// </value>
        public IRModeInAtomicSwcInstanceRefCollection ModeIrefs
        {
            get
            {
                if (this._modeIrefs == null) 
                {
                    this._modeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                
                return this._modeIrefs;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="VariationPoint"/> type and assigns it to 
        /// the <see cref="VariationPoint"/> property. If the property already contains a value, 
        /// the old value gets overwritten.
        /// </summary>
        /// <returns>
        /// The new instance of the <see cref="VariationPoint"/> type.
        /// </returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter, so the new instance gets this event as its parent;
            // any previous variation point is dropped.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #region Methods
       
        /// <summary>
        /// Accepts the visit of an object implementing the IVisitor interface.
        /// </summary>
        /// <param name="visitor">The object implementing IVisitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<SwcModeSwitchEvent>(this);

            // Children are visited one level deeper; each check against MaxLevel stops the descent
            // once the depth limit is reached.
            visitor.CurrentLevel += 1;
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            
            // Reading Count here creates the empty DisabledModeIrefs collection when it does not
            // exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
            {
                this.DisabledModeIrefs.AcceptVisitor(visitor);
            }

            // StartOnEventRef is never null after its getter runs, so this reference is always
            // visited while under the depth limit, even when it is empty.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.StartOnEventRef != null)
            {
                this.StartOnEventRef.AcceptVisitor(visitor);
            }
            
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.ModeIrefs.Count > 0)
            {
                this.ModeIrefs.AcceptVisitor(visitor);
            }

            // The level is restored so sibling objects are visited at the same depth as this one.
            visitor.CurrentLevel -= 1;
        }
        
        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used for writing the XML representation.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Reference ancestor properties of SwcModeSwitchEvent.
            base.WriteAsXml(xmlWriter);

            // An empty collection writes no wrapper element, so no empty DISABLED-MODE-IREFS
            // appears in the output.
            if (this.DisabledModeIrefs.Count > 0)
            {
                // Write the XML representation of DISABLED-MODE-IREFS collection.
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                    System.Collections.IEnumerator eDisabledModeIrefs1Enumerator = this.DisabledModeIrefs.GetEnumerator();
                    
                    while (eDisabledModeIrefs1Enumerator.MoveNext())
                    {
                        // The cast assumes that every element is a RModeInAtomicSwcInstanceRef;
                        // any other type throws InvalidCastException.
                        RModeInAtomicSwcInstanceRef item = (RModeInAtomicSwcInstanceRef)eDisabledModeIrefs1Enumerator.Current;
                        
                        // Write the XML representation of DISABLED-MODE-IREF element.
                        xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                
                xmlWriter.WriteEndElement();
            }           
            
            // A reference with no target path is left out, because the lazy getter always supplies
            // an empty reference object.
            if (this.StartOnEventRef != null && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
            {
                // Write the XML representation of START-ON-EVENT-REF element.
                xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.StartOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.VariationPoint != null)
            {
                // Write the XML representation of VARIATION-POINT element.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // ACTIVATION is written only when it has been set explicitly; the getter would throw
            // otherwise.
            if (this.HasActivation)
            {
                // Write the XML representation of ACTIVATION element.
                xmlWriter.WriteStartElement("ACTIVATION", XmlFormatHelpers.NamespaceUrl);
                
                // Write the ACTIVATION value.
                xmlWriter.WriteString(this.Activation.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            // MODE-IREFS is written last, matching the order in which ReadFromXml reads it.
            if (this.ModeIrefs.Count > 0)
            {
                // Write the XML representation of MODE-IREFS collection.
                xmlWriter.WriteStartElement("MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                    System.Collections.IEnumerator eModeIrefs1Enumerator = this.ModeIrefs.GetEnumerator();
                    
                    while (eModeIrefs1Enumerator.MoveNext())
                    {
                        RModeInAtomicSwcInstanceRef item = (RModeInAtomicSwcInstanceRef)eModeIrefs1Enumerator.Current;
                        
                        // Write the XML representation of MODE-IREF element.
                        xmlWriter.WriteStartElement("MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the XML representation of the object.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read in any order, and names other than S, T and UUID are skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Move to element again to be sure to be at the previous element.
            xmlReader.MoveToElement();
            
            // Check for empty elements.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            // Moves into the content, which is expected to be the child elements in fixed document
            // order.
            xmlReader.Read();
            
            // Read the XML representation of SHORT-NAME element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    // An EndElement is also allowed here, so an element written as a start and end
                    // tag with nothing between gives an empty ShortName.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                
                // Moves past the SHORT-NAME end tag, or past the self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }
            
            // Read the XML representation of LONG-NAME element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                
                // The child reader is expected to leave the reader on the child's end tag, so this
                // Read moves on to the next sibling.
                xmlReader.Read();
            }
            
            // Read the XML representation of DESC element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            // Read the XML representation of CATEGORY element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    this.Category = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            // Read the XML representation of ADMIN-DATA element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            // Read the XML representation of INTRODUCTION element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            // Read the XML representation of ANNOTATIONS collection.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {                        
                        // Read the XML representation of ANNOTATION element.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        
                        xmlReader.Read();
                    }

                    // Any element in the list other than ANNOTATION ends the loop and is reported
                    // here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                
                xmlReader.Read();
            }
            
            // Read the XML representation of DISABLED-MODE-IREFS collection.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
                    {                        
                        // Read the XML representation of DISABLED-MODE-IREF element.
                        RModeInAtomicSwcInstanceRef item = new RModeInAtomicSwcInstanceRef(this);
                        this.DisabledModeIrefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
                    }
                }
                
                xmlReader.Read();
            }
            
            // Read the XML representation of START-ON-EVENT-REF element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
            {
                // Reads into the lazily created reference, so one that already exists is filled in
                // rather than replaced.
                this.StartOnEventRef.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            // Read the XML representation of VARIATION-POINT element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            // Read the XML representation of ACTIVATION element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    // Assign the content of the ACTIVATION element.
                    this.Activation = (ModeActivationKind)System.Enum.Parse(typeof(ModeActivationKind), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                
                xmlReader.Read();
            }
            
            // Read the XML representation of MODE-IREFS collection.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-IREF")
                    {                        
                        // Read the XML representation of MODE-IREF element.
                        RModeInAtomicSwcInstanceRef item = new RModeInAtomicSwcInstanceRef(this);
                        this.ModeIrefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-IREFS'.");
                    }
                }
                
                xmlReader.Read();
            }

            // An unknown or misplaced trailing element makes the reader stop short of the event's
            // end tag and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
