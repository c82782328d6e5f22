/*
 * Holds an application error set element and converts it to and from XML. To the
 * identifiable-object fields kept by the base class it adds an optional variation point and a
 * collection of references to application errors. WriteAsXml lets the base write its children and
 * then appends VARIATION-POINT and AP-APPLICATION-ERROR-REFS, the order in which ReadFromXml looks
 * for them. Each reference writes its attributes and path inside an AP-APPLICATION-ERROR-REF
 * element opened here. AcceptVisitor walks the documentation children, the annotations and the
 * variation point up to the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Set of application errors of the adaptive platform (AP-APPLICATION-ERROR-SET).
/// </summary>
public class ApApplicationErrorSet: AutosarIdentifiableObject, IApApplicationErrorSet, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Null when there is no VARIATION-POINT child; the property setter links a new point to this
    /// object.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Stays null until ApApplicationErrorRefs is first read, which creates it with this object as
    /// owner.
    /// </summary>
    private ApApplicationErrorObjectRefCollection _apApplicationErrorRefs;

	#endregion Fields

	#region Constructors
        public ApApplicationErrorSet(): base()
        {
        }
        public ApApplicationErrorSet(IAutosarObjectBase parent): base(parent)
        {
        }
        public ApApplicationErrorSet(string shortName): base(shortName)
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
	
	public IApApplicationErrorObjectRefCollection ApApplicationErrorRefs
    {
        get 
        {
            if(_apApplicationErrorRefs == null)
            {
                // Later calls return this same instance, so references added through the interface
                // land in the collection that WriteAsXml writes.
                _apApplicationErrorRefs = new ApApplicationErrorObjectRefCollection(this);
            }
            return _apApplicationErrorRefs;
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
            // With MaxLevel 2 and CurrentLevel 0 the counter becomes 1 here, so each present child
            // passes the test 1 < 2 and is visited.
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
            // The annotations are visited as one collection, and only when there is at least one.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the caller's level so that siblings of this object are tested at the same
            // depth.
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
                // Only the wrapper tag is written here; the variation point writes its content
                // inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // ApApplicationErrorRefs
            if(this.ApApplicationErrorRefs.Count > 0)
            {
                // Written only when at least one reference exists; an empty collection produces no
                // AP-APPLICATION-ERROR-REFS element.
                xmlWriter.WriteStartElement("AP-APPLICATION-ERROR-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach(IAutosarObjectBase item in this.ApApplicationErrorRefs)
                {
                    // Items that are not the concrete reference class are skipped without notice.
                    if(item is ApApplicationErrorObjectRef)
                    {
                        // The reference's WriteAsXml adds its attributes and path text inside this
                        // open element.
                        xmlWriter.WriteStartElement("AP-APPLICATION-ERROR-REF", XmlFormatHelpers.NamespaceUrl);
                        ((ApApplicationErrorObjectRef)item).WriteAsXml(xmlWriter);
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
                // Any attribute other than S, T and UUID is skipped.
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
            // Returns from the last attribute to the element, so IsEmptyElement and Read act on
            // the element itself.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing set changes nothing and leaves the reader on the element.
                return;
            }
            // Moves to the first child, or straight onto the end tag when there are no children.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // When SHORT-NAME has no content between its tags, the reader is already on
                    // the end tag, and an empty string is read.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past a self-closing SHORT-NAME, which leaves the name
                // unset.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                // The child stops on its own end tag, and this Read moves on to the next sibling.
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
                    // a self-closing CATEGORY changes nothing.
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
                        // The annotation joins the collection before it is read, so it remains
                        // there if its read stops part way.
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // An unknown element inside ANNOTATIONS ends the loop and is reported here.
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
	
            // ApApplicationErrorRefs
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AP-APPLICATION-ERROR-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only AP-APPLICATION-ERROR-REF children are accepted; any other node ends the
                    // loop.
                    while(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "AP-APPLICATION-ERROR-REF"))
                    {
                        if(xmlReader.LocalName == "AP-APPLICATION-ERROR-REF")
                        {
                            // Reading the property creates the collection when needed, which the
                            // direct field use on the next line relies on.
                            ApApplicationErrorObjectRef item = new ApApplicationErrorObjectRef(this.ApApplicationErrorRefs);
                            // The collection's Add sets the item's ParentElement to the
                            // collection, matching the constructor argument above.
                            this._apApplicationErrorRefs.Add(item); 
                            // The reference reads its attributes and path and stops on its end
                            // tag, or stays on the element when it is self-closing. The Read below
                            // then moves on.
                            item.ReadFromXml(xmlReader); 
                        }
                        xmlReader.Read();
                    }

                    // An unknown element inside the list stops the loop and is reported here.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AP-APPLICATION-ERROR-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AP-APPLICATION-ERROR-REFS'.");
                    }
                }
                // Steps past the list's end tag, or past a self-closing list.
                xmlReader.Read();
            }
            // An out-of-order child is reported here. For example, with AP-APPLICATION-ERROR-REFS
            // placed before VARIATION-POINT, the references are read, and the reader then sits on
            // the VARIATION-POINT start tag instead of an end tag.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
