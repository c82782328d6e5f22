/*
 * Models a persistency data element that is read from and written to AUTOSAR XML and walked by
 * visitors. ReadFromXml consumes children in one fixed order: first the identifiable header (short
 * name, long name, description, category, admin data, introduction, annotations), then the
 * variation point, the data def props, the type reference and the update strategy. WriteAsXml lets
 * the base class write the header and then writes the tail children in the same order. The
 * variation point and the data def props get this element as their parent. The type reference is
 * created lazily on first access. The update strategy is an optional value guarded by a has-flag,
 * so it must be assigned before it can be read.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Data element of a persistency interface (PERSISTENCY-DATA-ELEMENT).
/// </summary>
public class PersistencyDataElement: AutosarIdentifiableObject, IPersistencyDataElement
{
	#region Fields

    /// <summary>
    /// Optional children: null means the element is absent, so nothing is written or visited for
    /// it.
    /// </summary>
    private VariationPoint _variationPoint;
    private SwDataDefProps _swDataDefProps;
    /// <summary>
    /// Stays null until TypeTref is first read; WriteAsXml checks this field so that writing never
    /// creates the reference.
    /// </summary>
    private AutosarDataTypeObjectRef _typeTref;
    /// <summary>
    /// _updateStrategy has meaning only while _hasUpdateStrategy is true; together the pair acts as
    /// an optional value.
    /// </summary>
    private PersistencyElementLevelUpdateStrategyEnum _updateStrategy;
    private bool _hasUpdateStrategy;

	#endregion Fields

	#region Constructors
        /// <summary>
        /// The three constructors only pass through to the base: with no parent, with a given
        /// parent, or with a given short name.
        /// </summary>
        public PersistencyDataElement(): base()
        {
        }
        public PersistencyDataElement(IAutosarObjectBase parent): base(parent)
        {
        }
        public PersistencyDataElement(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	/// <summary>
	/// Assigning a non-null value also makes this element its parent; assigning null drops the
	/// child without changing the old child's parent.
	/// </summary>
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
	
	/// <summary>
	/// Same parent wiring as VariationPoint; ReadFromXml does not use this setter and assigns the
	/// field with a child already built with this element as parent.
	/// </summary>
	public SwDataDefProps SwDataDefProps
    {
        get { return _swDataDefProps; } 
        set 
        { 
            _swDataDefProps = (SwDataDefProps)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public AutosarDataTypeObjectRef TypeTref
    {
        get 
        {
            // Because of lazy creation, merely reading TypeTref on a fresh element adds a
            // reference with no target path, which WriteAsXml then skips.
            if(_typeTref == null)
            {
                _typeTref = new AutosarDataTypeObjectRef(this);
            }
            return _typeTref;
        }
    }
	
	/// <summary>
	/// Reading throws AutosarPropertyValueNotSetException until a value has been assigned, so
	/// callers test HasUpdateStrategy first.
	/// </summary>
	public PersistencyElementLevelUpdateStrategyEnum UpdateStrategy
    {
        get 
        {
            if(this.HasUpdateStrategy == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyDataElement.UpdateStrategy' failed. A value must be assigned first.");
            }
            return _updateStrategy; 
        }

        set 
        {
            _updateStrategy = value;
            // Any assignment marks the value as present, including the enum's default value.
            this.HasUpdateStrategy = true;
        }
    }
	
	/// <summary>
	/// Setting this to false hides a stored value without clearing it; setting it to true exposes
	/// whatever was last stored, or the enum default if nothing was.
	/// </summary>
	public bool HasUpdateStrategy
    {
        get { return _hasUpdateStrategy; }
        set { _hasUpdateStrategy = value; }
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
            // The element is visited before the level is raised, so it is seen at the caller's
            // level and its children one level deeper.
            visitor.Visit(this);
            // A child is visited only while CurrentLevel stays below MaxLevel: with MaxLevel 1 and
            // CurrentLevel 0 on entry, the increment makes it 1 and no child is visited.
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
            if(visitor.CurrentLevel < visitor.MaxLevel && _swDataDefProps != null)
            {
                _swDataDefProps.AcceptVisitor(visitor);
            }
            // Restores the level so that the caller's later sibling checks see the depth they
            // started with.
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
                // The wrapping element is written here in the model namespace; the child's
                // WriteAsXml writes only the content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // SwDataDefProps
            if(this._swDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                this._swDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // TypeTref
            if(this._typeTref != null && !string.IsNullOrEmpty(this._typeTref.TargetPath))
            {
                // Using the field rather than the property means writing never creates an empty
                // reference; a reference with a null or empty path is left out.
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
                this._typeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // UpdateStrategy: no member of PersistencyElementLevelUpdateStrategyEnum has a schema literal
            // (DELETE, KEEP-EXISTING, OVERWRITE), so it is not written.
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
                // Attributes other than S, T and UUID are passed over without error.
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
            // Moves the reader back from the last attribute to the element node, so that
            // IsEmptyElement and Read act on the element itself.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, so every property keeps its current
                // value.
                return;
            }
            // Steps onto the first child. Each block below tests the current node and, on a match,
            // consumes that child and moves on, so a missing optional child falls through to the
            // next test.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged. For an open-close pair with no
                // text, the reader is already on the end tag and ReadContentAsString returns an
                // empty string without moving.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past a self-closing SHORT-NAME, onto the
                // next sibling.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // Nested readers leave the reader on their own end tag, so this Read is needed to
                // reach the next sibling; the same pattern follows each nested child below.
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
                // Same handling as SHORT-NAME: an empty CATEGORY leaves Category unchanged, and
                // this Read moves past its end.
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
                        // Each annotation is created with this element as parent and added to the
                        // collection before its content is read.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the ANNOTATIONS end tag; any other
                    // child inside the list is reported here.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag, or past a self-closing ANNOTATIONS, which
                // adds no annotations.
                xmlReader.Read();
            }

	
            // VariationPoint
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning through the setter makes this element the parent before the content is
                // read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // SwDataDefProps
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // Built with this element as its parent and stored directly in the field, so the
                // setter is not needed.
                _swDataDefProps = new SwDataDefProps(this);
                _swDataDefProps.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // TypeTref
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // Reading through the property creates the reference if it does not exist yet; the
                // cast matches the property's declared type.
                AutosarDataTypeObjectRef autosarDataTypeObjectRef = (AutosarDataTypeObjectRef)TypeTref;
                autosarDataTypeObjectRef.ReadFromXml(xmlReader); 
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
                    // DELETE, KEEP-EXISTING and OVERWRITE have no member in PersistencyElementLevelUpdateStrategyEnum and are left unread.
                    xmlReader.ReadContentAsString();
                }
                // Moves past UPDATE-STRATEGY; reading leaves UpdateStrategy and HasUpdateStrategy
                // as they were.
                xmlReader.Read();
            }
            // After the last known child the reader must sit on this element's end tag; an unknown
            // child or a child out of order is reported here.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
