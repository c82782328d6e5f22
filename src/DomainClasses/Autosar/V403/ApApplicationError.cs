/*
 * Holds an application error (error code, a reference to its error domain and an optional
 * variation point) and moves it to and from XML. WriteAsXml writes the inherited content through
 * the base class, then VARIATION-POINT, ERROR-CODE and ERROR-DOMAIN-REF. ReadFromXml reads the
 * inherited children from SHORT-NAME to ANNOTATIONS and then those three, in that same fixed
 * order, skipping any that are absent. The error domain reference is shared: the property getter
 * creates it, the reader fills that same object, and the writer reads the backing field.
 * AcceptVisitor raises the visitor's depth by one while it visits the documentation children and
 * the variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Application error of a method of the adaptive platform (AP-APPLICATION-ERROR).
/// </summary>
public class ApApplicationError: AutosarIdentifiableObject, IApApplicationError, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Optional. When set through the property, its ParentElement points back at this error, and it
    /// is written only when it is not null.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Null leaves out the ERROR-CODE element, while an empty string still writes an empty one.
    /// </summary>
    private string _errorCode;
    /// <summary>
    /// Stays null until ErrorDomainRef is first read. WriteAsXml checks this field rather than the
    /// property, so writing never creates it.
    /// </summary>
    private ApApplicationErrorDomainObjectRef _errorDomainRef;

	#endregion Fields

	#region Constructors
        public ApApplicationError(): base()
        {
        }
        /// <summary>
        /// The constructors only forward to the matching base constructor and set none of the
        /// fields declared here.
        /// </summary>
        public ApApplicationError(IAutosarObjectBase parent): base(parent)
        {
        }
        public ApApplicationError(string shortName): base(shortName)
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
            // The null check lets the variation point be cleared without setting a parent link.
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public string ErrorCode
    {
        get { return _errorCode; }
        // No format check is made, so any string is kept as given.
        set { _errorCode = value; }
    }
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public IApApplicationErrorDomainObjectRef ErrorDomainRef
    {
        get 
        {
            // Created with this error as its parent, so later reads of the property return the
            // same instance.
            if(_errorDomainRef == null)
            {
                _errorDomainRef = new ApApplicationErrorDomainObjectRef(this);
            }
            return _errorDomainRef;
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
            // The depth is raised before the children and lowered after them. For example, if
            // CurrentLevel is 0 on entry and MaxLevel is 1, the level becomes 1, every 1 < 1 check
            // fails, and only this object is visited.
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
            // Annotations is checked by Count, not for null, because the code uses it directly
            // without creating it here.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // ErrorCode and the error domain reference are not passed to the visitor; only these
            // object children are.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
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
                // Every element is written in the namespace given by
                // XmlFormatHelpers.NamespaceUrl.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ErrorCode
            if(this._errorCode != null)
            {
                xmlWriter.WriteStartElement("ERROR-CODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._errorCode);
                xmlWriter.WriteEndElement();
            }
	
            // ErrorDomainRef
            if(this._errorDomainRef != null && !string.IsNullOrEmpty(this._errorDomainRef.TargetPath))
            {
                // A reference that was never touched, or whose TargetPath is empty, is skipped, so
                // reading ErrorDomainRef alone does not produce an empty ERROR-DOMAIN-REF.
                xmlWriter.WriteStartElement("ERROR-DOMAIN-REF", XmlFormatHelpers.NamespaceUrl);
                this._errorDomainRef.WriteAsXml(xmlWriter);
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
                // Attributes are matched by local name, and any other attribute is ignored.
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
            // Returns from the attributes to the element, so that IsEmptyElement tests the element
            // itself.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element leaves every field at its default.
                return;
            }
            // Moves onto the first child. Each block below tests the current node only once, so
            // the order of the blocks is the order the XML must follow.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty element such as <SHORT-NAME></SHORT-NAME> puts the reader on
                    // EndElement, which is accepted and reads as an empty string.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past a self-closing SHORT-NAME, to the next sibling.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // The child reader stops on its own end tag, so this Read moves on to the next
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
                        // The annotation is added before its content is read.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // Any child other than ANNOTATION ends the loop, and is reported here unless
                    // it is the closing tag.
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
	
            // ErrorCode
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-CODE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._errorCode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // ErrorDomainRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-DOMAIN-REF")
            {
                // Goes through the getter so that the reference filled here is the lazily created
                // one, parented to this error. The cast requires that the getter returns the
                // concrete type.
                ApApplicationErrorDomainObjectRef apApplicationErrorDomainObjectRef = (ApApplicationErrorDomainObjectRef)ErrorDomainRef;
                apApplicationErrorDomainObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // Any unknown or out-of-order child lands here. For example, with ERROR-CODE before
            // VARIATION-POINT, the VARIATION-POINT block is skipped, ERROR-CODE is read, and the
            // reader then sits on VARIATION-POINT, which is reported as an error.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
