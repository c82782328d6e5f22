/*
 * Holds one key-value storage interface as an in-memory object that can be written to XML, read
 * back from it, and walked by a visitor. Text properties are kept verbatim as strings. Each of the
 * three optional enum properties is paired with a Has flag that its setter raises and its getter
 * checks. The child collections take this object as their owner. WriteAsXml emits the base content
 * and then each set property in its own tagged element, and ReadFromXml consumes those tags in one
 * fixed sequence, so a property added or moved in one of the two methods must be matched in the
 * other.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// Interface to a key-value storage of the adaptive platform
/// (PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE). The collections are created on first access.
/// </summary>
public class PersistencyKeyValueStorageInterface: AutosarIdentifiableObject, IPersistencyKeyValueStorageInterface, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Set through the VariationPoint property, including when it is read from XML, so the child
    /// always gets this object as its ParentElement.
    /// </summary>
    private VariationPoint _variationPoint;
    private string _shortNamePattern;
    /// <summary>
    /// Kept as raw text. It is written and read verbatim and never parsed, so any string
    /// round-trips unchanged.
    /// </summary>
    private string _isService;
    private SymbolPropsCollection _namespaces;
    private ServiceProviderEnum _serviceKind;
    /// <summary>
    /// Records whether _serviceKind holds an assigned value. An enum field always has some value,
    /// so this flag is the only way to tell "not set" from the enum's zero member.
    /// </summary>
    private bool _hasServiceKind;
    private string _contractVersion;
    /// <summary>
    /// Raw text as found in the XML. No numeric conversion or range check is done here.
    /// </summary>
    private string _minimumSustainedSize;
    private PersistencyRedundancyEnum _redundancy;
    private bool _hasRedundancy;
    private PersistencyCollectionLevelUpdateStrategyEnum _updateStrategy;
    private bool _hasUpdateStrategy;
    private PersistencyDataElementCollection _dataElements;
    private AutosarObjectCollection<IAbstractImplementationDataTypeObjectRef> _dataTypeForSerializationRefs;

	#endregion Fields

	#region Constructors
        public PersistencyKeyValueStorageInterface(): base()
        {
        }
        public PersistencyKeyValueStorageInterface(IAutosarObjectBase parent): base(parent)
        {
        }
        public PersistencyKeyValueStorageInterface(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	public VariationPoint VariationPoint
    {
        get { return _variationPoint; }
        set 
        { 
            // The field is replaced first. Assigning null clears it, but the object held before
            // keeps its old ParentElement.
            _variationPoint = value;
            if(value != null)
            {
                // Links the child back to this object so it can navigate to its owner.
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
                // Passes this as owner so items created through the collection can reach this
                // object.
                _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
        }
    }
	
	public ServiceProviderEnum ServiceKind
    {
        get 
        {
            // Until the setter runs (or HasServiceKind is set true), reading the property throws
            // instead of returning the enum's default.
            if(this.HasServiceKind == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind; 
        }

        set 
        {
            _serviceKind = value;
            // Raising the flag here is what lets the getter and WriteAsXml see the value. Setting
            // HasServiceKind to false later hides the value again without clearing the field.
            // Setting it to true directly exposes whatever is stored, which is the enum's zero
            // value if the setter never ran.
            this.HasServiceKind = true;
        }
    }
	
	public bool HasServiceKind
    {
        get { return _hasServiceKind; }
        // A plain flag with no side effects. It does not reset _serviceKind.
        set { _hasServiceKind = value; }
    }
	
	public string ContractVersion
    {
        get { return _contractVersion; }
        set { _contractVersion = value; }
    }
	
	public string MinimumSustainedSize
    {
        get { return _minimumSustainedSize; }
        set { _minimumSustainedSize = value; }
    }
	
	public PersistencyRedundancyEnum Redundancy
    {
        get 
        {
            // Same guard pattern as ServiceKind: the getter throws until a value is assigned.
            if(this.HasRedundancy == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.Redundancy' failed. A value must be assigned first.");
            }
            return _redundancy; 
        }

        set 
        {
            _redundancy = value;
            // The flag is raised on every assignment. ReadFromXml assigns only when the text is
            // NONE, so other text leaves the flag as it was.
            this.HasRedundancy = true;
        }
    }
	
	public bool HasRedundancy
    {
        get { return _hasRedundancy; }
        set { _hasRedundancy = value; }
    }
	
	public PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy
    {
        get 
        {
            // Throws unless HasUpdateStrategy was set. ReadFromXml never assigns this property, so
            // after a read it stays unset unless it was set on this object earlier.
            if(this.HasUpdateStrategy == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.UpdateStrategy' failed. A value must be assigned first.");
            }
            return _updateStrategy; 
        }

        set 
        {
            // Only code calling this setter can set the flag.
            _updateStrategy = value;
            this.HasUpdateStrategy = true;
        }
    }
	
	public bool HasUpdateStrategy
    {
        get { return _hasUpdateStrategy; }
        set { _hasUpdateStrategy = value; }
    }
	
	public IPersistencyDataElementCollection DataElements
    {
        get 
        {
            if(_dataElements == null)
            {
                _dataElements = new PersistencyDataElementCollection(this);
            }
            return _dataElements;
        }
    }
	
	public IAutosarObjectCollection<IAbstractImplementationDataTypeObjectRef> DataTypeForSerializationRefs
    {
        get 
        {
            if(_dataTypeForSerializationRefs == null)
            {
                // Created with this object as owner, like the other lazy collections.
                _dataTypeForSerializationRefs = new AutosarObjectCollection<IAbstractImplementationDataTypeObjectRef>(this);
            }
            return _dataTypeForSerializationRefs;
        }
    }
	/// <summary>
	/// Resolves a short name against the data elements.
	/// </summary>
	public override IAutosarReferrableObject this[string shortName]
    {
        get 
        {
            // The cast holds because the DataElements getter only ever stores a
            // PersistencyDataElementCollection. The lookup is delegated entirely to that
            // collection, so what it returns for an unknown name is passed through unchanged.
            return ((PersistencyDataElementCollection)this.DataElements)[shortName];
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
            // The node itself is visited before the depth is raised, so it is reported at the
            // caller's level.
            visitor.Visit(this);
            // Children are compared at the incremented level. For example, with CurrentLevel 0 on
            // entry and MaxLevel 1, the level becomes 1, 1 < 1 fails, and no child is visited.
            visitor.CurrentLevel++;
            // The depth test is repeated for each child because a child's own AcceptVisitor could
            // leave CurrentLevel changed.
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
            // Reading Count goes through the property, so these checks may allocate empty
            // collections.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // The Namespaces getter creates an empty collection here if none existed, so visiting
            // can allocate.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor);
            }
            // DataTypeForSerializationRefs is not passed to the visitor.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.DataElements.Count > 0)
            {
                this.DataElements.AcceptVisitor(visitor);
            }
            // Restores the depth so sibling nodes visited after this one see the same level as it
            // did.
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
                // The wrapper element is written here and the child writes only its content into
                // it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ShortNamePattern
            if(this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                // XmlWriter escapes markup characters in the text, so the stored string needs no
                // pre-escaping.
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
                // Counting items above also creates the collection if it was null.
                foreach(IAutosarObjectBase item in this.Namespaces)
                {
                    // Items that are not SymbolProps are skipped, so the wrapper can be written
                    // with no children when none match.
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
                // The enum name is turned into XML text by replacing underscores with hyphens. For
                // example, a member named X_Y is written as X-Y. ReadFromXml reverses this before
                // parsing.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
	
            // ContractVersion
            if(this._contractVersion != null)
            {
                // Null means not set. An empty string is still written as an empty element.
                xmlWriter.WriteStartElement("CONTRACT-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._contractVersion);
                xmlWriter.WriteEndElement();
            }
	
            // MinimumSustainedSize
            if(this._minimumSustainedSize != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-SUSTAINED-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._minimumSustainedSize);
                xmlWriter.WriteEndElement();
            }
	
            // Redundancy
            // Only NonRedundant has a schema literal (NONE); the other members are left out.
            if(this.HasRedundancy && this.Redundancy == PersistencyRedundancyEnum.NonRedundant)
            {
                xmlWriter.WriteStartElement("REDUNDANCY", XmlFormatHelpers.NamespaceUrl);
                // The written text is a fixed literal, not derived from the enum name, so renaming
                // the member does not change the output.
                xmlWriter.WriteString("NONE");
                xmlWriter.WriteEndElement();
            }
	
            // UpdateStrategy: no member of PersistencyCollectionLevelUpdateStrategyEnum has a schema literal
            // (DELETE, KEEP-EXISTING), so it is not written.
	
            // DataElements
            if(this.DataElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.DataElements)
                {
                    // Only PersistencyDataElement items are written. Each item writes only its
                    // content inside the PERSISTENCY-DATA-ELEMENT tag written here.
                    if(item is PersistencyDataElement)
                    {
                        xmlWriter.WriteStartElement("PERSISTENCY-DATA-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                        ((PersistencyDataElement)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // DataTypeForSerializationRefs
            if(this.DataTypeForSerializationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-FOR-SERIALIZATION-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.DataTypeForSerializationRefs)
                {
                    if(item is AbstractImplementationDataTypeObjectRef)
                    {
                        // Each reference writes its own content inside the per-item tag written
                        // here.
                        xmlWriter.WriteStartElement("DATA-TYPE-FOR-SERIALIZATION-REF", XmlFormatHelpers.NamespaceUrl);
                        ((AbstractImplementationDataTypeObjectRef)item).WriteAsXml(xmlWriter);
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
                // Attributes are matched by local name only. Any other attribute is ignored.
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
            // Returns the reader from the last attribute to the element node. Without this,
            // IsEmptyElement would be evaluated on an attribute.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children to read, so all properties keep their
                // current values.
                return;
            }
            // Moves onto the first child node. Every block below tests the current node and, when
            // it matches, leaves the reader on the node after that child.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For a self-closing SHORT-NAME there is no text, and only the Read at the end of
                // this block runs.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and stops on the end tag. The
                    // following Read then steps past that end tag to the next sibling.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                // The child reads its own element and is expected to leave the reader on its end
                // tag. The next Read then moves to the following sibling.
                this.LongName.ReadFromXml(xmlReader); 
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
                // AdminData reads as a child object, so the same end-tag convention applies.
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
                        Annotation annotation = new Annotation(this);
                        // Each annotation is added to the collection before its content is read,
                        // so it is already in the list if reading it fails part-way.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        // Steps past the annotation's end tag, onto the next ANNOTATION or the
                        // wrapper's end tag.
                        xmlReader.Read();
                    }

                    // Anything other than the wrapper's end tag here means an unexpected child.
                    // This is reported through HandleXmlFormatError.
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
                // Assigned through the property, which sets this object as the child's parent.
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
                            // Reading this.Namespaces first forces the lazy collection into
                            // existence, so _namespaces is non-null on the next line.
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
                    // Hyphens become underscores before parsing. For example, text X-Y is parsed
                    // as member X_Y. Enum.Parse is case-sensitive here and throws
                    // ArgumentException for text that matches no member.
                    this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
	
            // ContractVersion
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTRACT-VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._contractVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // MinimumSustainedSize
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SUSTAINED-SIZE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Stored without conversion, matching how WriteAsXml writes it back.
                    this._minimumSustainedSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // Redundancy
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // REDUNDANT and REDUNDANT-PER-ELEMENT have no member in PersistencyRedundancyEnum and are left unread.
                    if(xmlReader.ReadContentAsString() == "NONE")
                    {
                        // Assigning through the property also raises HasRedundancy.
                        this.Redundancy = PersistencyRedundancyEnum.NonRedundant;
                    }
                }
                // ReadContentAsString ran inside the condition whether or not it matched, so the
                // reader is on the end tag and this Read steps past it in both cases.
                xmlReader.Read();
            }
	
            // UpdateStrategy
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // DELETE and KEEP-EXISTING have no member in PersistencyCollectionLevelUpdateStrategyEnum and are left unread.
                    xmlReader.ReadContentAsString();
                }
                // The discarded ReadContentAsString call above is what moves the reader from the
                // text onto the end tag. Without it, this Read would stop on the UPDATE-STRATEGY
                // end tag, and the final check would wrongly accept that position as this
                // element's end.
                xmlReader.Read();
            }
	
            // DataElements
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "PERSISTENCY-DATA-ELEMENT"))
                    {
                        if(xmlReader.LocalName == "PERSISTENCY-DATA-ELEMENT")
                        {
                            // As with Namespaces, the getter call creates _dataElements before the
                            // Add on the next line uses the field directly.
                            PersistencyDataElement item = new PersistencyDataElement(this.DataElements);
                            this._dataElements.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-ELEMENTS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // DataTypeForSerializationRefs
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REF"))
                    {
                        if(xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REF")
                        {
                            // The getter call ensures _dataTypeForSerializationRefs exists before
                            // the Add below.
                            AbstractImplementationDataTypeObjectRef item = new AbstractImplementationDataTypeObjectRef(this.DataTypeForSerializationRefs);
                            this._dataTypeForSerializationRefs.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-FOR-SERIALIZATION-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-FOR-SERIALIZATION-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            // Any child that is out of the fixed order, or unknown, matches none of the blocks and
            // is still current here. It is then reported through HandleXmlFormatError.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
