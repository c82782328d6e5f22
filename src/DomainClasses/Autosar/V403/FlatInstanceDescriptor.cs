/*
 * Models an identifiable element with a role text, optional data-definition properties, two
 * instance references and a variation point, on top of the inherited name, description and
 * annotation parts. The setters for the object-valued parts link each new value back to this
 * object as its parent, and the Role setter checks its value before storing it. WriteAsXml lets
 * the base write the inherited parts first and then writes the parts declared here; ReadFromXml
 * expects the inherited header elements and then these parts in that same fixed order. Every child
 * element is optional, but any one that appears out of order makes the final end-tag check report
 * a format error. AcceptVisitor walks the object-valued parts in the same order, down to the
 * visitor's MaxLevel.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    public class FlatInstanceDescriptor : AutosarIdentifiableObject, IFlatInstanceDescriptor {
        /// <summary>
        /// Role is plain text with no parent link; it is written only when non-null.
        /// </summary>
        private string _role;
        private SwDataDefProps _swDataDefProps;
        private AnyInstanceRef _upstreamReferenceIref;
        private AnyInstanceRef _ecuExtractReferenceIref;
        private VariationPoint _variationPoint;
        public FlatInstanceDescriptor() : base()
        {
        }
        public FlatInstanceDescriptor(IAutosarObjectBase parent) : base(parent)
        {
        }
        public FlatInstanceDescriptor(string shortName) : base(shortName)
        {
        }
        public string Role
        {
            get {
                
#line 40 "AUTOSAR_4_0_3.cs"
                return this._role;
#line default
            }
            set {
                // A value that fails the identifier check throws, with the element path in the
                // message to locate it, and the old role is kept. Because reading also goes
                // through this setter, a bad ROLE text in a file throws while loading.
                if ((DomainClassHelpers.CheckIdentifierFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Role is invalid or out of range.");
                }
                
                
#line 42 "AUTOSAR_4_0_3.cs"
                this._role = value;
#line default
            }
        }
        public SwDataDefProps SwDataDefProps
        {
            get {
                
#line 52 "AUTOSAR_4_0_3.cs"
                return this._swDataDefProps;
#line default
            }
            set {
                // The same pattern holds for all four object-valued properties here: store the
                // value, then point it back at this object unless it is null.
                this._swDataDefProps = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
                
            }
        }
        public AnyInstanceRef UpstreamReferenceIref
        {
            get {
                
#line 65 "AUTOSAR_4_0_3.cs"
                return this._upstreamReferenceIref;
#line default
            }
            set {
                // The upstream and ECU-extract references are separate AnyInstanceRef objects, and
                // each gets its own parent link.
                this._upstreamReferenceIref = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
                
            }
        }
        public AnyInstanceRef EcuExtractReferenceIref
        {
            get {
                
#line 77 "AUTOSAR_4_0_3.cs"
                return this._ecuExtractReferenceIref;
#line default
            }
            set {
                this._ecuExtractReferenceIref = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
                
            }
        }
        public VariationPoint VariationPoint
        {
            get {
                
#line 89 "AUTOSAR_4_0_3.cs"
                return this._variationPoint;
#line default
            }
            set {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
                
            }
        }
        /// <summary>
        /// Each AddNew method replaces whatever the slot held with a fresh, empty object and
        /// returns it. The setter call gives that object its parent link.
        /// </summary>
        public SwDataDefProps AddNewSwDataDefProps()
        {
            this.SwDataDefProps = new SwDataDefProps();
            return this.SwDataDefProps;
        }
        public AnyInstanceRef AddNewUpstreamReferenceIref()
        {
            this.UpstreamReferenceIref = new AnyInstanceRef();
            return this.UpstreamReferenceIref;
        }
        public AnyInstanceRef AddNewEcuExtractReferenceIref()
        {
            this.EcuExtractReferenceIref = new AnyInstanceRef();
            return this.EcuExtractReferenceIref;
        }
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Only object-valued parts are passed to the visitor; ShortName, Category and Role are
            // not. The inherited LongName, Desc, AdminData, Introduction and Annotations come
            // before the parts declared here.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // The level does not change between these checks, so they all give the same answer.
            // Either every present child is visited or none is.
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Annotations is read here as a collection and tested by its count rather than for
                // null; an empty list is skipped.
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.SwDataDefProps != null))
                {
                    this.SwDataDefProps.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.UpstreamReferenceIref != null))
                {
                    this.UpstreamReferenceIref.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.EcuExtractReferenceIref != null))
                {
                    this.EcuExtractReferenceIref.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
                
            }
            
            // The depth is lowered back to the value it had on entry, so the caller's remaining
            // checks are not affected.
            visitor.CurrentLevel--;
        }
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited parts go first; the reader below expects them before ROLE, so this
            // order must match the reading order.
            base.WriteAsXml(xmlWriter);
            // The backing field is tested directly, so any non-null role is written and a null
            // role writes no ROLE element.
            if ((this._role != null))
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Role);
                xmlWriter.WriteEndElement();
            }
            
            if ((this.SwDataDefProps != null))
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((this.UpstreamReferenceIref != null))
            {
                xmlWriter.WriteStartElement("UPSTREAM-REFERENCE-IREF", XmlFormatHelpers.NamespaceUrl);
                this.UpstreamReferenceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((this.EcuExtractReferenceIref != null))
            {
                xmlWriter.WriteStartElement("ECU-EXTRACT-REFERENCE-IREF", XmlFormatHelpers.NamespaceUrl);
                this.EcuExtractReferenceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // The S, T and UUID attributes are copied; other attributes are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "UUID"))
                        {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                        
                    }
                    
                }
                
            }
            
            xmlReader.MoveToElement();
            // A self-closing element leaves every part unset, and the reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // For a self-closing SHORT-NAME element the current name is kept. For an element
                // with a start and end tag but no text, the next node is the end tag and
                // ReadContentAsString returns an empty string. In both cases the Read below steps
                // past the closing tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    this.Category = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each annotation is created with this object as its parent and added to
                        // the list before its content is read.
                        Annotation newAnnotation = new Annotation(this);
                        this.Annotations.Add(newAnnotation);
                        newAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    
                    // The loop stops at the first node that is not an ANNOTATION element, and that
                    // node must be the closing ANNOTATIONS tag.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                    
                }
                
                // This single Read steps past either a self-closing ANNOTATIONS element or the
                // closing tag checked above.
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ROLE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    // Role goes through its checking setter, unlike ShortName and Category above,
                    // which are assigned the same way but are set on inherited members.
                    this.Role = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-DATA-DEF-PROPS")))
            {
                // The new object is assigned before it reads its content, so its parent link
                // exists while it reads.
                this.SwDataDefProps = new SwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPSTREAM-REFERENCE-IREF")))
            {
                this.UpstreamReferenceIref = new AnyInstanceRef();
                this.UpstreamReferenceIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECU-EXTRACT-REFERENCE-IREF")))
            {
                this.EcuExtractReferenceIref = new AnyInstanceRef();
                this.EcuExtractReferenceIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // After the last optional part the reader must be on this element's closing tag; a
            // missing, misplaced or unknown child causes the error here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }
    }
}
