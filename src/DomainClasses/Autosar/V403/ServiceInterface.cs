/*
 * Holds one service interface, with its namespaces, events, fields, methods and triggers plus an
 * optional variation point, service kind, version strings, short-name pattern and is-service text,
 * and moves it to and from XML. ReadFromXml walks all children in one fixed order, including the
 * naming and documentation children set through inherited properties, while WriteAsXml emits this
 * class's own children in that order after the base has written its part. Collection properties
 * build their collection on first access, so even a Count check allocates one. AcceptVisitor
 * descends into the same children up to the visitor's MaxLevel, and the string indexer looks up
 * child short names.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// In-memory form of a service interface of the adaptive platform (SERVICE-INTERFACE): its events,
/// fields and methods. The collections are created on first access.
/// </summary>
public class ServiceInterface: AutosarIdentifiableObject, IServiceInterface, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Its ParentElement is pointed back to this object by the VariationPoint setter.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// These text values are stored and written exactly as read; null means the element is absent
    /// and it is left out on write.
    /// </summary>
    private string _shortNamePattern;
    private string _isService;
    /// <summary>
    /// This and the other collection fields stay null until their property getter first runs.
    /// </summary>
    private SymbolPropsCollection _namespaces;
    /// <summary>
    /// An enum cannot be null, so _hasServiceKind records whether a value was assigned; this field
    /// counts only while that flag is true.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    private VariableDataPrototypeCollection _events;
    private FieldCollection _fields;
    /// <summary>
    /// Kept as text, never parsed as a number.
    /// </summary>
    private string _majorVersion;
    private ClientServerOperationCollection _methods;
    private string _minorVersion;
    private TriggerCollection _triggers;

	#endregion Fields

	#region Constructors
        public ServiceInterface(): base()
        {
        }
        public ServiceInterface(IAutosarObjectBase parent): base(parent)
        {
        }
        public ServiceInterface(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	public VariationPoint VariationPoint
    {
        get { return _variationPoint; }
        set 
        { 
            _variationPoint = value;
            // The back-link is set only for a non-null value.
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public string ShortNamePattern
    {
        get { return _shortNamePattern; }
        set { _shortNamePattern = value; }
    }
	
	public string IsService
    {
        get { return _isService; }
        set { _isService = value; }
    }
	
	public ISymbolPropsCollection Namespaces
    {
        get 
        {
            if(_namespaces == null)
            {
                _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
        }
    }
	
	public ServiceProviderEnum ServiceKind
    {
        get 
        {
            // An unset kind throws instead of yielding the enum default, so callers check
            // HasServiceKind first, as WriteAsXml does.
            if(this.HasServiceKind == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'ServiceInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind; 
        }

        set 
        {
            _serviceKind = value;
            // Any assignment, even of the enum's default member, marks the kind as present.
            this.HasServiceKind = true;
        }
    }
	
	/// <summary>
	/// Setting this to false makes the kind unset without clearing _serviceKind; setting it true
	/// without assigning a value exposes whatever _serviceKind holds, the enum default if nothing
	/// was ever assigned.
	/// </summary>
	public bool HasServiceKind
    {
        get { return _hasServiceKind; }
        set { _hasServiceKind = value; }
    }
	
	public IVariableDataPrototypeCollection Events
    {
        get 
        {
            if(_events == null)
            {
                _events = new VariableDataPrototypeCollection(this);
            }
            return _events;
        }
    }
	
	public IFieldCollection Fields
    {
        get 
        {
            if(_fields == null)
            {
                _fields = new FieldCollection(this);
            }
            return _fields;
        }
    }
	
	public string MajorVersion
    {
        get { return _majorVersion; }
        set { _majorVersion = value; }
    }
	
	public IClientServerOperationCollection Methods
    {
        get 
        {
            if(_methods == null)
            {
                _methods = new ClientServerOperationCollection(this);
            }
            return _methods;
        }
    }
	
	public string MinorVersion
    {
        get { return _minorVersion; }
        set { _minorVersion = value; }
    }
	
	public ITriggerCollection Triggers
    {
        get 
        {
            if(_triggers == null)
            {
                _triggers = new TriggerCollection(this);
            }
            return _triggers;
        }
    }
	/// <summary>
	/// Resolves a short name against the events, fields and methods.
	/// </summary>
	public override IAutosarReferrableObject this[string shortName]
    {
        get 
        {
            // Events are searched first, then Fields, then Methods, each only when the previous
            // lookup gave null, so a short name present in both Events and Fields resolves to the
            // event; Namespaces and Triggers are not searched, and each getter creates its
            // collection if needed.
            IAutosarReferrableObject item = ((VariableDataPrototypeCollection)this.Events)[shortName];
            if(item == null)
            {
                item = ((FieldCollection)this.Fields)[shortName];
            }
            if(item == null)
            {
                item = ((ClientServerOperationCollection)this.Methods)[shortName];
            }
            return item;
        }
    }

	#endregion Properties

	#region Methods



	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children sit one level below this node and are visited only while CurrentLevel is
            // below MaxLevel: with MaxLevel 1 and CurrentLevel 0 on entry, the increment makes it
            // 1, so only this interface itself is visited.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Count goes through the lazy getter, so visiting creates an empty Namespaces
            // collection when none existed, and likewise for Events, Fields, Methods and Triggers
            // below.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Events.Count > 0)
            {
                this.Events.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Fields.Count > 0)
            {
                this.Fields.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Methods.Count > 0)
            {
                this.Methods.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Triggers.Count > 0)
            {
                this.Triggers.AcceptVisitor(visitor);
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // node.
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// The children are written in the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // VariationPoint
            if(this.VariationPoint != null)
            {
                // The wrapper element is written here and the child's WriteAsXml writes only what
                // goes inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ShortNamePattern
            if(this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._shortNamePattern);
                xmlWriter.WriteEndElement();
            }
	
            // IsService
            if(this._isService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._isService);
                xmlWriter.WriteEndElement();
            }
	
            // Namespaces
            if(this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Namespaces)
                {
                    // Only SymbolProps entries are written; the NAMESPACES wrapper depends on
                    // Count alone, so it is written even if no entry matches.
                    if(item is SymbolProps)
                    {
                        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                        ((SymbolProps)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // ServiceKind
            if(this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
                // Enum names use underscores where the XML text uses hyphens, so a member named
                // A_B is written as A-B; ReadFromXml reverses this before parsing. The
                // HasServiceKind check above keeps the throwing getter from running on an unset
                // kind.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
	
            // MajorVersion
            if(this._majorVersion != null)
            {
                xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._majorVersion);
                xmlWriter.WriteEndElement();
            }
	
            // MinorVersion
            if(this._minorVersion != null)
            {
                xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._minorVersion);
                xmlWriter.WriteEndElement();
            }
	
            // Events
            if(this.Events.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Events)
                {
                    // As with namespaces, each collection writes only entries of its expected
                    // type, in collection order.
                    if(item is VariableDataPrototype)
                    {
                        xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        ((VariableDataPrototype)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // Fields
            if(this.Fields.Count > 0)
            {
                xmlWriter.WriteStartElement("FIELDS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Fields)
                {
                    if(item is Field)
                    {
                        xmlWriter.WriteStartElement("FIELD", XmlFormatHelpers.NamespaceUrl);
                        ((Field)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // Methods
            if(this.Methods.Count > 0)
            {
                xmlWriter.WriteStartElement("METHODS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Methods)
                {
                    if(item is ClientServerOperation)
                    {
                        xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION", XmlFormatHelpers.NamespaceUrl);
                        ((ClientServerOperation)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // Triggers
            if(this.Triggers.Count > 0)
            {
                xmlWriter.WriteStartElement("TRIGGERS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Triggers)
                {
                    if(item is Trigger)
                    {
                        xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.NamespaceUrl);
                        ((Trigger)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// Reads the element the reader is positioned on, expecting children in one fixed order. On
        /// return the reader is left on this element's end tag, or on the element itself when it is
        /// self-closing.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are taken; any other attribute is skipped without error.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the last attribute to the element so that IsEmptyElement and Read act
            // on the element node.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element carries no children, so every property and collection
                // keeps its current value and the reader stays on the element.
                return;
            }
            // Moves to the first child; each block below expects the reader on a child node and
            // leaves it on the node after the element it consumed.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty <SHORT-NAME></SHORT-NAME> passes this check on its end tag, and
                    // ReadContentAsString then yields an empty string while staying on that end
                    // tag.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past the element itself when it is
                // self-closing, in which case ShortName keeps its previous value.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // The child read itself and stopped on its own end tag, so this Read moves to the
                // next sibling.
                xmlReader.Read();
            }
	
            // Desc
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Category
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // AdminData
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Introduction
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Annotations
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Annotations take this interface as parent, whereas the collection items
                        // further down take their collection as parent.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // Any element other than ANNOTATION inside the wrapper stops the loop and is
                    // reported here, because the reader is not yet on the ANNOTATIONS end tag.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

	
            // VariationPoint
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning through the property sets the child's ParentElement before the child
                // reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // ShortNamePattern
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._shortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // IsService
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._isService = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // Namespaces
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SYMBOL-PROPS"))
                    {
                        if(xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Evaluating this.Namespaces as the constructor argument creates the
                            // collection when needed, which is why the next line can use
                            // _namespaces directly without a null check.
                            SymbolProps item = new SymbolProps(this.Namespaces);
                            this._namespaces.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NAMESPACES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NAMESPACES'.");
                    }
                }
                xmlReader.Read();
            }
	
            // ServiceKind
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores to match enum member names;
                    // Enum.Parse throws ArgumentException for text naming no member, including the
                    // empty string from <SERVICE-KIND></SERVICE-KIND>, while <SERVICE-KIND/>
                    // leaves the kind unset.
                    this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
	
            // MajorVersion
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAJOR-VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The version text is stored without any check of its form.
                    this._majorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // MinorVersion
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINOR-VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._minorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // Events
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE"))
                    {
                        if(xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                        {
                            // Passing this.Events creates the collection before _events is used on
                            // the next line; the same holds for Fields, Methods and Triggers
                            // below.
                            VariableDataPrototype item = new VariableDataPrototype(this.Events);
                            this._events.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the EVENTS end tag; any other child
                    // name inside the wrapper ends the loop and is reported here.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EVENTS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // Fields
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELDS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "FIELD"))
                    {
                        if(xmlReader.LocalName == "FIELD")
                        {
                            Field item = new Field(this.Fields);
                            this._fields.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FIELDS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FIELDS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // Methods
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHODS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CLIENT-SERVER-OPERATION"))
                    {
                        if(xmlReader.LocalName == "CLIENT-SERVER-OPERATION")
                        {
                            ClientServerOperation item = new ClientServerOperation(this.Methods);
                            this._methods.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "METHODS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'METHODS'.");
                    }
                }
                // Moves past the METHODS end tag, or past the element itself when it is
                // self-closing.
                xmlReader.Read();
            }
	
            // Triggers
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGERS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TRIGGER"))
                    {
                        if(xmlReader.LocalName == "TRIGGER")
                        {
                            Trigger item = new Trigger(this.Triggers);
                            this._triggers.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRIGGERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRIGGERS'.");
                    }
                }
                xmlReader.Read();
            }
            // Children are matched strictly in writer order, so an out-of-order child ends up
            // here: with MINOR-VERSION before MAJOR-VERSION, the MAJOR-VERSION check fails,
            // MINOR-VERSION is read, the reader lands on MAJOR-VERSION, no later block matches it,
            // and this check reports it. On success the reader stays on this element's end tag for
            // the caller to step past.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
