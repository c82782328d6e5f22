/*
 * Holds an application error domain element and converts it to and from XML. To the
 * identifiable-object fields kept by the base class it adds an optional variation point, a
 * collection of symbol properties and a text value. WriteAsXml lets the base write its children
 * first and then appends VARIATION-POINT, NAMESPACES and VALUE. ReadFromXml looks for the children
 * in that same fixed order, one optional step at a time. The variation point, each annotation and
 * each symbol property read here are linked to this object or to its collection as parent.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Domain of application errors of the adaptive platform (AP-APPLICATION-ERROR-DOMAIN).
/// </summary>
public class ApApplicationErrorDomain: AutosarIdentifiableObject, IApApplicationErrorDomain, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Null when the element has no VARIATION-POINT child.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the Namespaces getter first runs. WriteAsXml and AcceptVisitor read the
    /// count through that getter, so they create an empty collection as a side effect.
    /// </summary>
    private SymbolPropsCollection _namespaces;
    /// <summary>
    /// Null means no VALUE element is written; an empty string still writes one.
    /// </summary>
    private string _value;

	#endregion Fields

	#region Constructors
        public ApApplicationErrorDomain(): base()
        {
        }
        public ApApplicationErrorDomain(IAutosarObjectBase parent): base(parent)
        {
        }
        public ApApplicationErrorDomain(string shortName): base(shortName)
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
            // A null value only clears the field, and the parent link of a previously assigned
            // point is left as it was.
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public ISymbolPropsCollection Namespaces
    {
        get 
        {
            if(_namespaces == null)
            {
                // The collection is created with this object as its owner, and every later caller
                // gets this same instance.
                _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
        }
    }
	
	public string Value
    {
        get { return _value; }
        set { _value = value; }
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
            // The level is raised before the children are tested. With MaxLevel 1 and CurrentLevel
            // 0 the counter becomes 1, the test 1 < 1 fails, and only this object itself is
            // visited.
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
            // Collections are handed to the visitor as a whole, and only when they hold at least
            // one item.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor);
            }
            // Restores the caller's level so that the siblings of this object are tested at the
            // same depth.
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
                // Only the wrapper tag is written here; the variation point writes its own content
                // inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // Namespaces
            if(this.Namespaces.Count > 0)
            {
                // An empty collection writes nothing at all rather than an empty NAMESPACES
                // element.
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.Namespaces)
                {
                    // Items of any other type are passed over and never reach the output.
                    if(item is SymbolProps)
                    {
                        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                        ((SymbolProps)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
	
            // Value
            if(this._value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                // WriteString escapes markup characters, such as angle brackets, in the value.
                xmlWriter.WriteString(this._value);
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
                // Any attribute other than S, T and UUID is skipped without error.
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
            // Returns from the last attribute to the element, so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element changes nothing and leaves the reader on it.
                return;
            }
            // Moves to the first child. For an element with no children, e.g. an open tag directly
            // followed by its end tag, this lands on the end tag, every step below is skipped and
            // the final check passes.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // When SHORT-NAME has no content between its tags, the reader is already on
                    // the end tag, where ReadContentAsString returns an empty string.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and stops on the end tag.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past a self-closing SHORT-NAME, which sets no name at
                // all.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                // The child reads itself and stops on its own end tag. The Read below then moves
                // on to the next sibling, so the following test sees that sibling.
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
                    // Same text pattern as SHORT-NAME: empty content gives an empty string, while
                    // a self-closing CATEGORY leaves the property unchanged.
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
                    // The loop ends at the first node that is not an ANNOTATION element.
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation annotation = new Annotation(this);
                        // The annotation is added before it is read, so it is already in the
                        // collection if its own read stops part way.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // An unknown element inside ANNOTATIONS stops the loop and is reported here
                    // instead of being skipped.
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
                // Assigning through the property makes this object the point's parent.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Namespaces
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only SYMBOL-PROPS children are accepted; anything else ends the loop and is
                    // reported below.
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SYMBOL-PROPS"))
                    {
                        if(xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Reading Namespaces here creates the collection when it is still
                            // null, and the direct use of _namespaces on the next line depends on
                            // that.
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
	
            // Value
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // A self-closing VALUE leaves _value unchanged, so a freshly created object
                    // keeps null.
                    this._value = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // An unknown or out-of-order child is left unread and reported here. For example, with
            // VALUE placed before NAMESPACES, VALUE is read, and the reader then sits on the
            // NAMESPACES start tag instead of an end tag.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
