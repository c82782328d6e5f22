/*
 * Maps a DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE element to and from XML on top of the identifiable
 * base: a variation point, two text values, a namespace list, an optional service kind, and read
 * and write operations. WriteAsXml emits the base content and then these children in one order,
 * and ReadFromXml accepts them only in that same order, checking each optional child against the
 * current node. The service kind uses a value field plus a flag, so "not set" can be told apart
 * from the enum's default. The namespace collection is created lazily by its getter, and several
 * methods depend on that getter running before the field is used. AcceptVisitor visits
 * object-valued children only below the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// Interface to a diagnostic data identifier of the adaptive platform
/// (DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE): its read and write operations.
/// </summary>
public class DiagnosticDataIdentifierInterface: AutosarIdentifiableObject, IDiagnosticDataIdentifierInterface, IArPackage_Element
{
	#region Fields

    private VariationPoint _variationPoint;
    private string _shortNamePattern;
    private string _isService;
    /// <summary>
    /// Stays null until the Namespaces getter first runs.
    /// </summary>
    private SymbolPropsCollection _namespaces;
    /// <summary>
    /// Holds a meaningful value only while _hasServiceKind is true; otherwise it keeps the enum's
    /// default and is neither returned nor written.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    private ClientServerOperation _read;
    private ClientServerOperation _write;

	#endregion Fields

	#region Constructors
        public DiagnosticDataIdentifierInterface(): base()
        {
        }
        public DiagnosticDataIdentifierInterface(IAutosarObjectBase parent): base(parent)
        {
        }
        public DiagnosticDataIdentifierInterface(string shortName): base(shortName)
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
	
	public string IsService
    {
        get { return _isService; }
        set { _isService = value; }
    }
	
	public ISymbolPropsCollection Namespaces
    {
        get 
        {
            // Any read of Namespaces creates the collection, so the Count checks in AcceptVisitor
            // and WriteAsXml leave an empty collection behind as a side effect.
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
            // Reading before any assignment throws AutosarPropertyValueNotSetException; callers
            // test HasServiceKind first.
            if(this.HasServiceKind == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataIdentifierInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind; 
        }

        set 
        {
            _serviceKind = value;
            // Any assigned value, the enum's default included, marks the property as set.
            this.HasServiceKind = true;
        }
    }
	
	/// <summary>
	/// Setting this to false makes the getter throw again and makes WriteAsXml omit SERVICE-KIND,
	/// although the last value stays in _serviceKind.
	/// </summary>
	public bool HasServiceKind
    {
        get { return _hasServiceKind; }
        set { _hasServiceKind = value; }
    }
	
	public IClientServerOperation Read
    {
        get { return _read; } 
        set 
        { 
            // Null clears the operation; a non-null value gets this interface as its parent. Write
            // below follows the same rule.
            _read = (ClientServerOperation)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public IClientServerOperation Write
    {
        get { return _write; } 
        set 
        { 
            _write = (ClientServerOperation)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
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
            // As in the other identifiable types, raising the level first means children are
            // visited only when CurrentLevel + 1 on entry is still below MaxLevel.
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
            // Namespaces is visited only when it holds items; an empty collection is skipped.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor);
            }
            // Read and Write are visited through their fields; the text values and ServiceKind get
            // no visitor call.
            if(visitor.CurrentLevel < visitor.MaxLevel && _read != null)
            {
                _read.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && _write != null)
            {
                _write.AcceptVisitor(visitor);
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
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._shortNamePattern);
                xmlWriter.WriteEndElement();
            }
	
            // IsService
            if(this._isService != null)
            {
                // Written whenever the string is non-null, so an empty string still yields an
                // empty IS-SERVICE element.
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._isService);
                xmlWriter.WriteEndElement();
            }
	
            // Namespaces
            if(this.Namespaces.Count > 0)
            {
                // Items that are not SymbolProps are skipped, so the NAMESPACES wrapper can come
                // out with no SYMBOL-PROPS inside if all items are of another type.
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
	
            // ServiceKind
            if(this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text; for example
                // a member named A_B is written as A-B, and ReadFromXml maps it back.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
	
            // Read
            if(this._read != null)
            {
                // READ and WRITE close the sequence, matching the last two steps of ReadFromXml.
                xmlWriter.WriteStartElement("READ", XmlFormatHelpers.NamespaceUrl);
                this._read.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // Write
            if(this._write != null)
            {
                xmlWriter.WriteStartElement("WRITE", XmlFormatHelpers.NamespaceUrl);
                this._write.WriteAsXml(xmlWriter);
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
                // Only S, T and UUID are stored; any other attribute is passed over.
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
            // Moves from the last attribute back to the element so IsEmptyElement describes the
            // element and not an attribute.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children; the reader stays on it and the caller's
                // next Read moves on.
                return;
            }
            // Steps onto the first child; each block below advances only when it consumed its own
            // child, so missing children are skipped.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past a self-closing element, leaving the next sibling
                // current.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // Nested readers stop on the child's end tag; this Read moves to the next sibling.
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
                        // Each annotation gets this interface as parent and is added to the
                        // collection before its content is read.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // The loop ends at the first non-ANNOTATION node, which must be the
                    // ANNOTATIONS end tag.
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
                    // Stored as raw text with no parsing, so any string inside IS-SERVICE is
                    // accepted.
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
                    // Only SYMBOL-PROPS children are accepted; the inner check repeats this
                    // condition.
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SYMBOL-PROPS"))
                    {
                        if(xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Reading this.Namespaces runs the lazy getter, so _namespaces is
                            // non-null on the next line even for a fresh object whose collection
                            // was never touched; swapping the two lines would dereference a null
                            // field.
                            SymbolProps item = new SymbolProps(this.Namespaces);
                            this._namespaces.Add(item); 
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    // The loop ends at the first non-SYMBOL-PROPS node, which must be the
                    // NAMESPACES end tag.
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
                    // Hyphens become underscores before Enum.Parse, reversing WriteAsXml; text
                    // that names no member, including an empty open element, makes Enum.Parse
                    // throw ArgumentException. Going through the setter also sets HasServiceKind,
                    // while a self-closing SERVICE-KIND leaves it false.
                    this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
	
            // Read
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ")
            {
                // Built with this interface as parent and stored in the field, bypassing the Read
                // setter; WRITE below does the same.
                _read = new ClientServerOperation(this);
                _read.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Write
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE")
            {
                _write = new ClientServerOperation(this);
                _write.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // Any child out of order or unknown stops the pass here: the reader sits on that
            // element instead of this element's end tag, and the mismatch is reported.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
