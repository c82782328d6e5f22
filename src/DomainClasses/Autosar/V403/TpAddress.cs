using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A representation of the metaclass <see cref="TpAddress"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <b>AUTOSAR short name:</b> TP-ADDRESS
    /// </para>
    /// <para>
    /// <b>Abstract:</b> False
    /// </para>
    /// <para>
    /// <b>Class inheritance:</b> <see cref="AutosarIdentifiableObject"/> <see cref="TpAddress"/>
    /// </para>
    /// </remarks>
    public class TpAddress : AutosarIdentifiableObject, ITpAddress
    {
        /// <summary>
        /// Holds the raw TP-ADDRESS text; it stays null until set, and a null value means the
        /// element is left out when writing.
        /// </summary>
        private string _tpAddressProperty;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddress"/> class.
        /// </summary>
        public TpAddress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddress"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TpAddress(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddress"/> class.
        /// </summary>
        /// <param name="shortName">The value for the short name.</param>
        public TpAddress(string shortName)
            : base(shortName)
        {
        }

        // <attribute name="TpAddressProperty" type="string" minimum-occurrence="1" maximum-occurrence="1" isRef="False">
        
        /// <summary>
        /// Gets or sets the value for the attribute TP-ADDRESS.
        /// </summary>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown if value is out of range.</exception>        
        public string TpAddressProperty
        {
            get
            {
                return _tpAddressProperty;
            }
            set
            {
                // The setter accepts only values that pass the integer facet check, so a value
                // read from XML can throw here and abort the read part-way.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".TpAddressProperty is invalid or out of range.");
                }
                
                _tpAddressProperty = value;
            }
        }
        
        // <element name="VARIATION-POINT" type="VariationPoint" maximum="1" minimum="0" isCompositionOwner="True">
        
        /// <summary>
        /// Gets or sets the child element VARIATION-POINT.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Clearing the child with null is allowed; only a non-null value is re-parented to
                // this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Add a new object for the composition child.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // This replaces any existing variation point rather than adding a second one, because
            // the element occurs at most once.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor to enable the visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor which visits this object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the children are visited, so MaxLevel limits the depth
            // below this node, and the decrement at the end must stay paired with this increment.
            visitor.CurrentLevel++;
            // The depth check is repeated before each child, which keeps each child guarded the
            // same way and lets the checks be reordered with their children.
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                if(this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                if(this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                if(this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                if(this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                // An empty annotation list is skipped, so visitors never see an empty collection
                // node.
                if(this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if(visitor.CurrentLevel<visitor.MaxLevel)
            {
                if(this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }        

        /// <summary>
        /// Write this object as XML to <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// <see cref="XmlWriter"/> instance which is used for writing.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited identifiable content first, since the schema fixes the
            // child order and TP-ADDRESS and VARIATION-POINT must follow it.
            base.WriteAsXml(xmlWriter);
            // The backing field is tested so that an unset address writes no element at all, not
            // an empty one.
            if(this._tpAddressProperty != null)
            {
                xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.TpAddressProperty);
                xmlWriter.WriteEndElement();
            }
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);    
                xmlWriter.WriteEndElement();            
            }
        }

        /// <summary>
        /// Read the content of the object from a <see cref="XmlReader"/>.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read all of the XML attributes for the current element.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // EmptyElement doesn't have a endelement so we would receive
            // an xmlformatexception with "Endelememt node excepted."
            // (It would read to the beginning of the next element)
            xmlReader.MoveToElement();
            // An empty element has no end tag, so reading must stop here or the reader would run
            // on into the next sibling.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read next element
            xmlReader.Read();
                        
            // Each optional child is tested in schema order; an element out of order is not
            // consumed here and falls through to the end-element check below.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
            
                // An empty SHORT-NAME leaves ShortName unchanged, and the shared Read that follows
                // still moves past it.
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType !=
                        XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An EndElement is also accepted here because ReadContentAsString then returns
                    // an empty string for a start/end pair with no text.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Each complex child leaves the reader on its own end tag, so this Read moves on
                // to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {            
            
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType !=
                        XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next element
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                {
                        // Each annotation is added before it is read, so it has its parent while
                        // its content is parsed.
                        Annotation obj = new Annotation(this); 
                        this.Annotations.Add(obj);
                        obj.ReadFromXml(xmlReader); 
                        xmlReader.Read();
                    }
                    // Anything other than the closing ANNOTATIONS tag after the loop means an
                    // unexpected child was found inside the list.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                     }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
            {
            
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType !=
                        XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Going through the property applies the integer facet check to the value read
                    // from the file.
                    this.TpAddressProperty = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Once all known children are read, the reader must sit on this element's end tag;
            // anything else is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
    }
}
