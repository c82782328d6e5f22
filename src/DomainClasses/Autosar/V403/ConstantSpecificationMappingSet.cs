/*
 * Models an AUTOSAR element that carries an optional variation point and a list of constant
 * specification mappings, and moves it to and from XML. The VariationPoint setter and the lazily
 * built Mappings collection both tie their children back to this object as parent. AcceptVisitor
 * walks the inherited descriptive parts and then these two, in the same relative order the reader
 * expects them, within the visitor's depth limit. WriteAsXml writes only this element's content
 * and leaves the enclosing tag to the caller. ReadFromXml consumes children in one fixed order and
 * stops on the element's closing tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    
    public class ConstantSpecificationMappingSet: AutosarIdentifiableObject, IConstantSpecificationMappingSet, IArPackage_Element
    {
        #region Constructors and Initialization

        public ConstantSpecificationMappingSet()
        {
        }
        
        public ConstantSpecificationMappingSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        public ConstantSpecificationMappingSet(string shortName)
            : base(shortName)
        {
        }
        #endregion
        #region Fields and Properties
        
        /// <summary>
        /// Get/set the VARIATION-POINT parent element.
        /// </summary>
        
        private VariationPoint _variationPoint;
        /// <summary>
        /// Assigning a point also sets its ParentElement to this object so the child can reach its
        /// owner. Assigning null only clears the field. A point that is replaced is dropped without
        /// its ParentElement being reset.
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
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Collection of Mappings.
        /// </summary>
        
        private IConstantSpecificationMappingCollection _mappings;
        /// <summary>
        /// The getter creates the collection on first read, with this object as its parent, so it
        /// never returns null. Any read allocates an empty collection on an object that had none,
        /// including the Count checks in AcceptVisitor and WriteAsXml.
        /// </summary>
        public IConstantSpecificationMappingCollection Mappings
        {
            get
            {
                if (_mappings == null)
                {
                    _mappings = new ConstantSpecificationMappingCollection(this);
                }
                return _mappings;
            }
        }
        #endregion
        #region Default factory methods
        
        /// <summary>
        /// Replaces any existing variation point with a fresh one. Going through the property
        /// setter is what links the new point's ParentElement to this object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion
        #region Visitor interface
        
        /// <summary>
        /// Visits this object before its children, then raises CurrentLevel for the child walk and
        /// lowers it at the end so siblings see the same depth. Each child is visited only while
        /// CurrentLevel is below MaxLevel. For example, a visitor arriving at level 0 with MaxLevel
        /// 1 visits this object and moves to level 1, then skips every child because 1 &lt; 1 is
        /// false.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            
            visitor.CurrentLevel++;
            
            // Traversing composites of this object if maximum level has not been reached
            
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // An empty collection is skipped, so a visitor is never handed a collection with
                // no items.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Mappings.Count > 0)
                {
                    Mappings.AcceptVisitor(visitor);
                }
            }
            // Restoring the level keeps depth counting right for the caller. An exception thrown
            // between the increment and this line would leave the visitor one level deeper than it
            // was.
            visitor.CurrentLevel--;
        }
        #endregion
        #region Xml serialization
        
        /// <summary>
        /// The caller writes this element's own start and end tags around this call, just as this
        /// method does for its children. The base call comes first, so whatever the base class
        /// writes precedes VARIATION-POINT and MAPPINGS.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // Write optional VARIATION-POINT.
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Write optional list of choice elements "Mappings".
            
            if (Mappings.Count > 0)
            {
                // This wrapper is only written when the list is non-empty, so an empty collection
                // and an absent one produce the same output.
                xmlWriter.WriteStartElement("MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                // Because the loop variable has an explicit type, foreach casts each item. Every
                // entry must therefore be a ConstantSpecificationMapping, or the cast throws
                // InvalidCastException.
                foreach (ConstantSpecificationMapping child in Mappings)
                {
                    xmlWriter.WriteStartElement("CONSTANT-SPECIFICATION-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the start tag itself when the element is self-closed. Every child section ends with a
        /// Read that steps past that child. Children are matched by local name in one fixed order.
        /// The if chain assumes whitespace nodes are not reported, since a non-Element node makes
        /// every optional check miss.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading attributes
            
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are taken; any other attribute is passed over silently.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Returns from the attribute list to the element node, so that IsEmptyElement and Read
            // act on the element rather than on its last attribute.
            xmlReader.MoveToElement();
            
            // A self-closed element has no children and no end tag. Returning here leaves the
            // reader on the start tag, which callers treat as the end of this element.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            
            // Reading optional SHORT-NAME element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    // An end tag is accepted here, so an element written as a start and end tag
                    // with nothing between is not flagged as a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // On a text node this reads the text and leaves the reader on SHORT-NAME's end
                    // tag, which the Read after the block then passes.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Runs for both the self-closed and the open form, moving past the self-closed tag
                // or the end tag to the next sibling.
                xmlReader.Read();
            }
            
            // Reading optional LONG-NAME element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child reader consumes the whole LONG-NAME subtree and stops on its closing
                // node; the following Read moves on to the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional DESC element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional CATEGORY element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Reading optional ADMIN-DATA element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional INTRODUCTION element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional ANNOTATIONS element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    // Any element other than ANNOTATION ends the loop. The check below then
                    // insists that the reader is on the ANNOTATIONS end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is parented to this object and added before it reads
                        // itself. It therefore stays in the collection even if its own read fails
                        // partway.
                        Annotation child = new Annotation(this);
                        Annotations.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    
                    // Read end of ANNOTATIONS element
                    
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past either the self-closed ANNOTATIONS tag or its end tag.
                xmlReader.Read();
            }
            
            // Reading optional VARIATION-POINT element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Setting the point through the property links it to this object as parent before
                // it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional MAPPINGS element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPINGS")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    // Same pattern as ANNOTATIONS. Each CONSTANT-SPECIFICATION-MAPPING is parented
                    // to this object and added to Mappings, which the getter creates on first use,
                    // before it reads itself.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-SPECIFICATION-MAPPING")
                    {
                        ConstantSpecificationMapping child = new ConstantSpecificationMapping(this);
                        Mappings.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    
                    // Read end of MAPPINGS element
                    
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MAPPINGS'.");
                    }
                }
                xmlReader.Read();
            }
            // After the last optional child the reader must sit on this element's end tag. A child
            // out of order falls through to here. For example, a VARIATION-POINT placed after
            // MAPPINGS is still unread when this check runs and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
