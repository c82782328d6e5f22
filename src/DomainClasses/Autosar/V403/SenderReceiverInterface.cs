/*
 * Holds a sender-receiver interface in memory and converts it to and from AUTOSAR XML. Child
 * objects that are assigned through properties, or created by the lazy collections, get this
 * object as their parent. AcceptVisitor walks those children with a depth limit. WriteAsXml emits
 * them in a fixed element order, and ReadFromXml consumes them in that same order with a
 * forward-only reader, so the two methods must change together. ServiceKind is optional and
 * guarded by HasServiceKind, and IsService is checked against boolean facets whenever it is set,
 * including while reading.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// Names, descriptions, admin data, introduction, annotations and the identity attributes come from
/// AutosarIdentifiableObject; this class adds only the interface-specific children.
/// </summary>
public class SenderReceiverInterface: AutosarIdentifiableObject, ISenderReceiverInterface, IArPackage_Element
{
	#region Fields

    private VariationPoint _variationPoint;
    private string _shortNamePattern;
    /// <summary>
    /// Kept as the raw text from the XML rather than a bool, so WriteAsXml writes back exactly the
    /// string that was stored; null means absent and is not written.
    /// </summary>
    private string _isService;
    /// <summary>
    /// _serviceKind means something only while _hasServiceKind is true. The getter refuses to
    /// return it otherwise, because the enum default cannot be told apart from an assigned value.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    /// <summary>
    /// Both collections are null only until their getter first runs, which creates them with this
    /// object as owner. WriteAsXml and AcceptVisitor read Count, so they always create them.
    /// </summary>
    private IVariableDataPrototypeCollection _dataElements;
    private IInvalidationPolicyCollection _invalidationPolicys;

	#endregion Fields

	#region Constructors
        public SenderReceiverInterface(): base()
        {
        }
        public SenderReceiverInterface(IAutosarObjectBase parent): base(parent)
        {
        }
        public SenderReceiverInterface(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
    public VariationPoint VariationPoint
    {
        get { return _variationPoint; }
        // Assigning a point also makes this object its parent. Assigning null only clears the
        // field and leaves the old point's ParentElement unchanged.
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
        set 
        {
            // Validation runs before the field changes, so a rejected value leaves the previous
            // one in place. ReadFromXml also goes through this setter.
            if(DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
                throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".IsService is invalid or out of range.");
            }
            _isService = value; 
        }
    }
	
	public ServiceProviderEnum ServiceKind
    {
        get 
        {
            // Reading before any assignment, or after HasServiceKind was set back to false, throws
            // instead of returning the enum's default value.
            if(this.HasServiceKind == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderReceiverInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind; 
        }

        set 
        {
            _serviceKind = value;
            // Any assignment marks the value as present, which makes WriteAsXml emit SERVICE-KIND.
            this.HasServiceKind = true;
        }
    }
	
	/// <summary>
	/// Setting this to false removes the optional value. _serviceKind keeps its old contents but is
	/// no longer readable or written.
	/// </summary>
	public bool HasServiceKind
    {
        get { return _hasServiceKind; }
        set { _hasServiceKind = value; }
    }
	
	public IVariableDataPrototypeCollection DataElements
    {
        get 
        {
            if(_dataElements == null)
            {
                _dataElements = new VariableDataPrototypeCollection(this);
            }
            return _dataElements;
        }
    }
	
	public IInvalidationPolicyCollection InvalidationPolicys
    {
        get 
        {
            if(_invalidationPolicys == null)
            {
                _invalidationPolicys = new InvalidationPolicyCollection(this);
            }
            return _invalidationPolicys;
        }
    }
	
	/// <summary>
	/// The short-name lookup searches only the data elements, so invalidation policies and other
	/// children cannot be reached through this indexer. What an unknown name yields is up to the
	/// collection.
	/// </summary>
	public override IAutosarReferrableObject this[string shortName]
    {
        get 
        {
            return this.DataElements[shortName];
        }
    }

	#endregion Properties

	#region Methods

    				  				
    /// <summary>
    /// Replaces any existing variation point with a fresh one, parented through the property
    /// setter, and returns it for filling in.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }
			  								

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Visits this node first, then raises the depth so that children are entered only while
        /// CurrentLevel stays below MaxLevel. With CurrentLevel 0 and MaxLevel 1, the level becomes
        /// 1, every condition fails, and only this object is visited; with MaxLevel 2 the direct
        /// children are visited too. The level is restored at the end, so siblings visited
        /// afterwards see the same depth.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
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
            // Annotations, data elements and invalidation policies are entered only when
            // non-empty, so an empty collection is never handed to the visitor.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.DataElements.Count > 0)
            {
                this.DataElements.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.InvalidationPolicys.Count > 0)
            {
                this.InvalidationPolicys.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// Writes only the content of this element; the caller writes the enclosing tags, just as
        /// this method wraps each child in its own tag before delegating. The blocks run in the
        /// order ReadFromXml expects, and changing the order on one side only breaks reading.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // VariationPoint
            if(this.VariationPoint != null)
            {
                // This and each following optional element is written only when set, so an unset
                // value produces no empty element.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ShortNamePattern
            if(this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
	
            // IsService
            if(this._isService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsService);
                xmlWriter.WriteEndElement();
            }
	
            // ServiceKind
            if(this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum name become hyphens, so a member named A_B is written as
                // A-B; ReadFromXml reverses this before parsing.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
	
            // DataElements
            if(this.DataElements.Count > 0)
            {
                // Each collection is wrapped in one plural element that holds one child element
                // per item, in enumeration order.
                xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                var dataelementsEnumerator = this.DataElements.GetEnumerator();
                while(dataelementsEnumerator.MoveNext())
                {
                    // Every item must be a VariableDataPrototype instance; any other
                    // implementation stored in the collection makes this cast throw
                    // InvalidCastException.
                    VariableDataPrototype variabledataprototype = (VariableDataPrototype)dataelementsEnumerator.Current;
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    variabledataprototype.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
	
            // InvalidationPolicys
            if(this.InvalidationPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("INVALIDATION-POLICYS", XmlFormatHelpers.NamespaceUrl);
                var invalidationpolicysEnumerator = this.InvalidationPolicys.GetEnumerator();
                while(invalidationpolicysEnumerator.MoveNext())
                {
                    // Same precondition as for data elements: each item must be an
                    // InvalidationPolicy instance.
                    InvalidationPolicy invalidationpolicy = (InvalidationPolicy)invalidationpolicysEnumerator.Current;
                    xmlWriter.WriteStartElement("INVALIDATION-POLICY", XmlFormatHelpers.NamespaceUrl);
                    invalidationpolicy.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the start tag itself when the element is empty; the parent then calls Read to step
        /// past. Each child read below follows the same contract. Children are matched strictly in
        /// the order WriteAsXml produces them. Each block checks the current node once, so an
        /// element that appears out of order is not read by its block and is caught by the final
        /// end-tag check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept; any other attribute is skipped.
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
            // Walking the attributes moves the reader off the element, so it is moved back before
            // IsEmptyElement is checked.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children. The reader stays on it, and all
                // properties keep their current values.
                return;
            }
            // Steps onto the first child node, which each block below inspects in turn.
            xmlReader.Read();

	
            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For text-only children, an empty element such as <SHORT-NAME/> is passed over
                // and the property is left unchanged. Otherwise the reader must be on text or
                // directly on the end tag. On an end tag ReadContentAsString returns an empty
                // string, so <SHORT-NAME></SHORT-NAME> sets the name to empty. After the text is
                // read the reader sits on the end tag, and the outer Read moves past it.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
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
                // Complex children are created fresh and read themselves from their start tag; the
                // Read that follows steps past their end tag to the next sibling.
                this.LongName = new MultilanguageLongName();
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
                        // Each annotation is created with this object as parent and added to the
                        // collection before its content is read, so it is already attached while
                        // it parses.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the ANNOTATIONS end tag; any other
                    // node, such as a differently named child, is reported as a format error.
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
                // Assigning through the property also sets this object as the point's parent.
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
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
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
                    // This goes through the validating setter, so text that fails the
                    // boolean-facet check throws AutosarArgumentOutOfRangeException and stops the
                    // read.
                    this.IsService = xmlReader.ReadContentAsString();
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
                    // Hyphens are turned back into underscores before Enum.Parse, so A-B maps to
                    // the member A_B. A name that matches no member, or empty text, makes
                    // Enum.Parse throw ArgumentException. A successful parse sets HasServiceKind
                    // through the setter.
                    this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
	
            // DataElements
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                    {
                        // Same pattern as for annotations: parented at construction and added to
                        // the collection before its content is parsed.
                        VariableDataPrototype variabledataprototype = new VariableDataPrototype(this);
                        this.DataElements.Add((VariableDataPrototype)variabledataprototype); 
                        variabledataprototype.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-ELEMENTS'.");
                    }
                }
                xmlReader.Read();
            }
	
            // InvalidationPolicys
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVALIDATION-POLICYS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVALIDATION-POLICY")
                    {
                        InvalidationPolicy invalidationpolicy = new InvalidationPolicy(this);
                        this.InvalidationPolicys.Add((InvalidationPolicy)invalidationpolicy); 
                        invalidationpolicy.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INVALIDATION-POLICYS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INVALIDATION-POLICYS'.");
                    }
                }
                xmlReader.Read();
            }
            // Once every known child has been consumed, the reader must be on this element's end
            // tag; an unknown or out-of-order child leaves it elsewhere and is reported here.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
