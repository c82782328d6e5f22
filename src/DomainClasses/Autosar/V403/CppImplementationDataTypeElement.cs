/*
 * Models one element of a C++ implementation data type: the identifiable data kept by the base
 * class plus an optional type reference, converted between objects and XML. Only
 * CreateTypeReference and ReadFromXml set the type reference, and both build a new qualifier
 * parented to this element. ReadFromXml reads the inherited children and the type reference in one
 * fixed order. WriteAsXml writes the type reference after whatever the base class writes, and
 * AcceptVisitor descends one level into the object-valued children.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Element of a C++ implementation data type (CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT).
/// </summary>
public class CppImplementationDataTypeElement: AutosarIdentifiableObject, ICppImplementationDataTypeElement
{
	#region Fields

    /// <summary>
    /// Null until CreateTypeReference or ReadFromXml sets it. While it is null, no TYPE-REFERENCE
    /// is visited or written.
    /// </summary>
    private CppImplementationDataTypeElementQualifier _typeReference;

	#endregion Fields

	#region Constructors
        public CppImplementationDataTypeElement(): base()
        {
        }
        public CppImplementationDataTypeElement(IAutosarObjectBase parent): base(parent)
        {
        }
        public CppImplementationDataTypeElement(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	public ICppImplementationDataTypeElementQualifier TypeReference
    {
        get { return _typeReference; }
    }

	#endregion Properties

	#region Methods

    public ICppImplementationDataTypeElementQualifier CreateTypeReference()
    {
        // Each call replaces any earlier reference with a new, empty one, so a second call
        // discards the first and everything set on it.
        _typeReference = new CppImplementationDataTypeElementQualifier(this);
        return _typeReference;
    }

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Raising the level before the children and lowering it after keeps the visitor's
            // level balanced. Each child is visited only while the raised level is below MaxLevel.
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
            // The field is tested directly, so a null type reference is simply not visited.
            if(visitor.CurrentLevel < visitor.MaxLevel && _typeReference != null)
            {
                _typeReference.AcceptVisitor(visitor);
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
	
            // TypeReference
            if(this._typeReference != null)
            {
                // Written after whatever the base class writes, which matches ReadFromXml
                // accepting TYPE-REFERENCE only as the last child.
                xmlWriter.WriteStartElement("TYPE-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                this._typeReference.WriteAsXml(xmlWriter);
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
                    // Attributes other than S, T and UUID are passed over without being stored.
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Moves back from the attributes to the element before the empty-element test. A
            // self-closing element returns with the reader still on it.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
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
                    // Whether the text or the end tag was reached, the reader ends on the
                    // SHORT-NAME end tag, and the Read below moves to the next sibling.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // This child and the next few are built with the parameterless constructor. The
                // type reference and the annotations, by contrast, are given this element as
                // parent when built.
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
                    // The loop stops at the first node that is not an ANNOTATION element. Anything
                    // there other than the ANNOTATIONS end tag is a format error.
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation annotation = new Annotation(this);
                        // Each annotation is added to the collection before it reads itself, so it
                        // is already in the collection while it reads.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag, or past the element itself when it is
                // self-closing.
                xmlReader.Read();
            }

	
            // TypeReference
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE")
            {
                _typeReference = new CppImplementationDataTypeElementQualifier(this);
                _typeReference.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // An unexpected or out-of-order child, such as CATEGORY after ADMIN-DATA, is not
            // skipped; it arrives here and is reported as a format error.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
