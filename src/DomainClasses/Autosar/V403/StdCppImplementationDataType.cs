/*
 * Models a C++ standard-library implementation data type: the identifiable base data plus optional
 * text values, nested property objects, three child collections and a type reference. The
 * collections and the type reference are created on first property access with this object as
 * parent. The array size exists only after AddNewArraySize runs or an ARRAY-SIZE element is read.
 * WriteAsXml emits the children in a fixed schema order, and ReadFromXml accepts them in that same
 * order, each one optional, ending on the element's end tag. AcceptVisitor descends into nested
 * objects up to the visitor's depth limit, and the short-name indexer looks names up among the
 * sub-elements.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// C++ implementation data type of the standard library (STD-CPP-IMPLEMENTATION-DATA-TYPE). The
/// collections are created on first access.
/// </summary>
public class StdCppImplementationDataType: AutosarIdentifiableObject, IStdCppImplementationDataType, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Optional. It is assigned through VariationPoint, which sets its parent.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Free text written as SHORT-NAME-PATTERN; null leaves the element out.
    /// </summary>
    private string _shortNamePattern;
    private SwDataDefProps _swDataDefProps;
    /// <summary>
    /// There is no setter: only AddNewArraySize and ReadFromXml assign this field.
    /// </summary>
    private PositiveIntegerValueVariationPoint _arraySize;
    /// <summary>
    /// The three collection fields stay null until their properties are first read. ReadFromXml
    /// reads the property before using the field.
    /// </summary>
    private SymbolPropsCollection _namespaces;
    private CppImplementationDataTypeElementCollection _subElements;
    private CppTemplateArgumentCollection _templateArguments;
    private string _typeEmitter;
    /// <summary>
    /// ReadFromXml reuses the instance returned by TypeReferenceRef instead of creating a new one,
    /// so reading fills whatever reference already exists.
    /// </summary>
    private AbstractImplementationDataTypeObjectRef _typeReferenceRef;

	#endregion Fields

	#region Constructors
        public StdCppImplementationDataType(): base()
        {
        }
        public StdCppImplementationDataType(IAutosarObjectBase parent): base(parent)
        {
        }
        public StdCppImplementationDataType(string shortName): base(shortName)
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
	
	public SwDataDefProps SwDataDefProps
    {
        get { return _swDataDefProps; } 
        set 
        { 
            _swDataDefProps = (SwDataDefProps)value;
            // A null value clears the field; a non-null value is reparented to this object.
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	/// <summary>
	/// Read-only. It stays null until AddNewArraySize runs or ARRAY-SIZE is read.
	/// </summary>
	public PositiveIntegerValueVariationPoint ArraySize
    {
        get { return _arraySize; }
    }
	
	public ISymbolPropsCollection Namespaces
    {
        get 
        {
            // Created lazily with this object as parent; later calls return the same collection.
            if(_namespaces == null)
            {
                _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
        }
    }
	
	public ICppImplementationDataTypeElementCollection SubElements
    {
        get 
        {
            // Same lazy pattern as Namespaces. The indexer below also relies on this getter to
            // produce the concrete collection type.
            if(_subElements == null)
            {
                _subElements = new CppImplementationDataTypeElementCollection(this);
            }
            return _subElements;
        }
    }
	
	public ICppTemplateArgumentCollection TemplateArguments
    {
        get 
        {
            // Same lazy pattern; the collection is parented to this object.
            if(_templateArguments == null)
            {
                _templateArguments = new CppTemplateArgumentCollection(this);
            }
            return _templateArguments;
        }
    }
	
	public string TypeEmitter
    {
        get { return _typeEmitter; }
        set { _typeEmitter = value; }
    }
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public IAbstractImplementationDataTypeObjectRef TypeReferenceRef
    {
        get 
        {
            if(_typeReferenceRef == null)
            {
                // The new reference is parented to this object but holds no path until one is set
                // or read from XML.
                _typeReferenceRef = new AbstractImplementationDataTypeObjectRef(this);
            }
            return _typeReferenceRef;
        }
    }
	/// <summary>
	/// Resolves a short name against the sub-elements.
	/// </summary>
	public override IAutosarReferrableObject this[string shortName]
    {
        get 
        {
            // Reading SubElements creates the collection if needed. The cast holds because this
            // private field is only ever assigned the concrete collection, so the lookup goes to
            // that collection's own indexer.
            return ((CppImplementationDataTypeElementCollection)this.SubElements)[shortName];
        }
    }

	#endregion Properties

	#region Methods

    /// <summary>
    /// Creates a new PositiveIntegerValueVariationPoint instance and assigns it to the ArraySize property.
    /// </summary>
    public PositiveIntegerValueVariationPoint AddNewArraySize()
    {
        // Each call replaces any existing array size with a new one parented to this object, and
        // the earlier instance is no longer held here.
        _arraySize = new PositiveIntegerValueVariationPoint(this);
        return _arraySize;
    }

    /// <summary>
    /// A STD-CPP-IMPLEMENTATION-DATA-TYPE has no TYPE-REFERENCE element (only its elements have one),
    /// so this throws <see cref="System.NotSupportedException" />.
    /// </summary>
    public ICppImplementationDataTypeElementQualifier CreateTypeReference()
    {
        throw DomainClassHelpers.NotInSchema("TypeReference");
    }

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Each child below is visited only while CurrentLevel, now one deeper than on entry,
            // is under MaxLevel. The decrement at the end restores the level for the caller.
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
            // Private fields are read directly here, so visiting creates nothing for them. The
            // three collections are read through their properties, which creates empty ones.
            if(visitor.CurrentLevel < visitor.MaxLevel && _swDataDefProps != null)
            {
                _swDataDefProps.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && _arraySize != null)
            {
                _arraySize.AcceptVisitor(visitor);
            }
            // Reading Count through the property creates an empty collection if none existed yet.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.SubElements.Count > 0)
            {
                this.SubElements.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.TemplateArguments.Count > 0)
            {
                this.TemplateArguments.AcceptVisitor(visitor);
            }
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
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ShortNamePattern
            if(this._shortNamePattern != null)
            {
                // An empty string still produces the element; only null leaves it out.
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._shortNamePattern);
                xmlWriter.WriteEndElement();
            }
	
            // SwDataDefProps
            if(this._swDataDefProps != null)
            {
                // The nested object writes only its own content, while this method opens and
                // closes its wrapper element, as it does for every nested child.
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                this._swDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ArraySize
            if(this._arraySize != null)
            {
                // Written only after AddNewArraySize or a read has created the array size.
                xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.NamespaceUrl);
                this._arraySize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // Namespaces
            if(this.Namespaces.Count > 0)
            {
                // Collection wrappers appear only when they hold at least one item. Items of other
                // implementing types are skipped without being written.
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Namespaces)
                {
                    if(item is SymbolProps)
                    {
                        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                        ((SymbolProps)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // SubElements
            if(this.SubElements.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.SubElements)
                {
                    if(item is CppImplementationDataTypeElement)
                    {
                        // Each sub-element is wrapped as CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT
                        // inside the single SUB-ELEMENTS wrapper.
                        xmlWriter.WriteStartElement("CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                        ((CppImplementationDataTypeElement)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // TemplateArguments
            if(this.TemplateArguments.Count > 0)
            {
                xmlWriter.WriteStartElement("TEMPLATE-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.TemplateArguments)
                {
                    if(item is CppTemplateArgument)
                    {
                        // Each template argument is wrapped as CPP-TEMPLATE-ARGUMENT inside
                        // TEMPLATE-ARGUMENTS.
                        xmlWriter.WriteStartElement("CPP-TEMPLATE-ARGUMENT", XmlFormatHelpers.NamespaceUrl);
                        ((CppTemplateArgument)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // TypeEmitter
            if(this._typeEmitter != null)
            {
                xmlWriter.WriteStartElement("TYPE-EMITTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._typeEmitter);
                xmlWriter.WriteEndElement();
            }
	
            // TypeReferenceRef
            if(this._typeReferenceRef != null && !string.IsNullOrEmpty(this._typeReferenceRef.TargetPath))
            {
                // The getter creates the reference on any read, so checking TargetPath rather than
                // null keeps a reference that was only read out of the output.
                xmlWriter.WriteStartElement("TYPE-REFERENCE-REF", XmlFormatHelpers.NamespaceUrl);
                this._typeReferenceRef.WriteAsXml(xmlWriter);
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
                // Attributes other than S, T and UUID are ignored.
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
            // Moves back to the element node so that IsEmptyElement refers to it. A self-closing
            // element returns here with only its attributes read.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child. Each block below runs only if the reader is on its
            // element, so omitted children are skipped, but a child out of order falls through to
            // the final end-tag check.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An open and close tag pair with nothing between them arrives on EndElement.
                    // ReadContentAsString then gives an empty string without moving, and the Read
                    // below steps past the end tag.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // The nested reader stops on its own end tag, and this Read moves to the next
                // sibling.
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
                        Annotation annotation = new Annotation(this);
                        // The annotation is added to the collection before its content is read.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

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
                // Assigning through the property sets the new variation point's parent to this
                // object.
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
                    // Stored straight into the field; the property setter does the same.
                    this._shortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // SwDataDefProps
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // Created with this object as parent and stored in the field, bypassing the
                // property setter.
                _swDataDefProps = new SwDataDefProps(this);
                _swDataDefProps.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // ArraySize
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE")
            {
                // Replaces any array size created earlier by AddNewArraySize.
                _arraySize = new PositiveIntegerValueVariationPoint(this);
                _arraySize.ReadFromXml(xmlReader); 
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
                            // Reading Namespaces creates the collection if needed, so _namespaces
                            // is non-null on the next line. The item is parented to the collection
                            // and added before its content is read.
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
                // Steps past either the NAMESPACES end tag or a self-closing NAMESPACES element.
                xmlReader.Read();
            }
	
            // SubElements
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ELEMENTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reading stops at the first node that does not match, which must be the
                    // SUB-ELEMENTS end tag. For example, a stray child element of another name
                    // triggers the format error below.
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT"))
                    {
                        if(xmlReader.LocalName == "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT")
                        {
                            // As with namespaces, reading the property ensures that _subElements
                            // exists before Add is called.
                            CppImplementationDataTypeElement item = new CppImplementationDataTypeElement(this.SubElements);
                            this._subElements.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUB-ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-ELEMENTS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // TemplateArguments
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEMPLATE-ARGUMENTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CPP-TEMPLATE-ARGUMENT"))
                    {
                        if(xmlReader.LocalName == "CPP-TEMPLATE-ARGUMENT")
                        {
                            // Reading the property ensures that _templateArguments exists before
                            // Add is called.
                            CppTemplateArgument item = new CppTemplateArgument(this.TemplateArguments);
                            this._templateArguments.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TEMPLATE-ARGUMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TEMPLATE-ARGUMENTS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // TypeEmitter
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-EMITTER")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // A TYPE-EMITTER element with no text stores an empty string; a self-closing
                    // one leaves the field unchanged.
                    this._typeEmitter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // TypeReferenceRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE-REF")
            {
                // Goes through the getter, so an existing reference is reused and filled from the
                // XML. The cast holds because the getter only ever creates the concrete class.
                AbstractImplementationDataTypeObjectRef abstractImplementationDataTypeObjectRef = (AbstractImplementationDataTypeObjectRef)TypeReferenceRef;
                abstractImplementationDataTypeObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // Any child not consumed above, such as one in the wrong position, leaves the reader
            // on an element instead of the end tag and is reported here.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
