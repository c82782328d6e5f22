/*
 * Models an ECUC value collection element that reads and writes its own XML form and lets a
 * visitor walk its child objects. ReadFromXml takes child elements in one fixed order (SHORT-NAME,
 * LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
 * ECU-EXTRACT-REF, ECUC-VALUES), skips any that are absent, and ends on the closing element.
 * WriteAsXml emits the base part, then this type's three own children. EcuExtractRef and
 * EcucValues are created lazily with this object as parent, so their getters never return null,
 * while VariationPoint stays null until it is assigned.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    /// <summary>
    /// ECUC-VALUE-COLLECTION:
    /// </summary>
    public class EcucValueCollection : AutosarIdentifiableObject,IEcucValueCollection, IArPackage_Element
    {
        /// <summary>
        /// Stays null until assigned through the property or AddNewVariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;
        private SystemObjectRef _ecuExtractRef;
        private IEcucModuleConfigurationValuesRefConditionalCollection _ecucValues;

        public VariationPoint VariationPoint 
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A new value is re-parented to this object; assigning null clears the field and
                // leaves the old value's parent untouched.
                if (value != null) value.ParentElement = this;
            }
        }

        public SystemObjectRef EcuExtractRef 
        {
            // Created on first read, so this getter never yields null; the null checks in
            // AcceptVisitor and WriteAsXml always pass, and writing depends on TargetPath instead.
            get { return _ecuExtractRef ?? (_ecuExtractRef = new SystemObjectRef(this)); }
            
        }

        public IEcucModuleConfigurationValuesRefConditionalCollection EcucValues 
        {
            // Also created on first read, so even counting the items creates an empty collection
            // owned by this object.
            get { return _ecucValues ?? (_ecucValues = new EcucModuleConfigurationValuesRefConditionalCollection(this)); }
            
        }

        public EcucValueCollection()
        {

        } 
        
        public EcucValueCollection( IAutosarObjectBase parent) : base( parent)
        {

        } 
        public EcucValueCollection( string shortName) : base( shortName)
        {

        }
        #region additional
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; going through the setter makes this object
            // its parent.
            this.VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        #endregion
        /// <summary>
        /// Visits this node, then goes one level deeper; each child is visited only while
        /// CurrentLevel is below MaxLevel, so with CurrentLevel 0 and MaxLevel 1 the increment
        /// gives 1, 1 &lt; 1 fails and no child is visited. The decrement at the end restores the
        /// depth for siblings.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
             visitor.Visit(this); 
             visitor.CurrentLevel++; 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) LongName.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)  Desc.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) AdminData.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) Introduction.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) Annotations.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) VariationPoint.AcceptVisitor(visitor); 
             // Because the getter creates the ref, this branch runs whenever the depth allows,
             // even for an unused ref.
             if (visitor.CurrentLevel < visitor.MaxLevel && this.EcuExtractRef != null) EcuExtractRef.AcceptVisitor(visitor); 
             if (visitor.CurrentLevel < visitor.MaxLevel && this.EcucValues.Count > 0) EcucValues.AcceptVisitor(visitor); 
            visitor.CurrentLevel--;
        }

        #region IXml
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first, so this type's elements follow it in the
            // output.
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
               xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.NamespaceUrl);
               VariationPoint.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // An empty TargetPath skips the element, so a lazily created but unused ref writes
            // nothing.
            if (EcuExtractRef != null && !string.IsNullOrEmpty(EcuExtractRef.TargetPath))
            {
               xmlWriter.WriteStartElement("ECU-EXTRACT-REF",XmlFormatHelpers.NamespaceUrl);
               EcuExtractRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (EcucValues.Count > 0)
            {
               xmlWriter.WriteStartElement("ECUC-VALUES",XmlFormatHelpers.NamespaceUrl);
               foreach (EcucModuleConfigurationValuesRefConditional item in EcucValues)
               {
                  // Each item gets its own wrapper element here; the item itself writes only its
                  // content.
                  xmlWriter.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL",XmlFormatHelpers.NamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are kept; any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if( xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if( xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if( xmlReader.LocalName == "UUID")
                    this.Uuid = xmlReader.ReadContentAsString();
            }
            // Returns from the attributes to the element, so IsEmptyElement refers to the element
            // itself; an empty element has no children and reading stops on it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;
            // Moves to the first child; each block below leaves the reader on the node after its
            // element.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged, and the Read after the block
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // ReadContentAsString consumes the text and stops on the closing tag; on an
                    // immediate end element it returns an empty string without moving, and the
                    // Read after the block steps past in both cases.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="LONG-NAME")
            {
                
                            // The child's ReadFromXml ends on its own closing tag, so the
                            // following Read moves on to the next sibling.
                            this.LongName = new MultilanguageLongName();                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="DESC")
            {
                
                            this.Desc = new MultiLanguageOverviewParagraph();                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ADMIN-DATA")
            {
                
                            this.AdminData = new AdminData();                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="INTRODUCTION")
            {
                
                            this.Introduction = new DocumentationBlock();                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ANNOTATION")
                    {
                        // Each item is created with this object as parent and added before it
                        // reads its own content.
                        Annotation item = new Annotation(this);                this.Annotations.Add(item); 
                        item.ReadFromXml(xmlReader); 
                        xmlReader.Read();
                    }
                    // Anything other than further ANNOTATION children or the closing ANNOTATIONS
                    // tag is passed to the format error handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="VARIATION-POINT")
            {
                
                            this.VariationPoint = new VariationPoint();                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ECU-EXTRACT-REF")
            {
                
                            // Reads into the lazily created ref instead of a new instance, so its
                            // parent stays this object.
                            this.EcuExtractRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
               
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ECUC-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName=="ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL")
                    {
                        // Items are added in document order, which WriteAsXml later reproduces.
                        EcucModuleConfigurationValuesRefConditional item = new EcucModuleConfigurationValuesRefConditional(this);                this.EcucValues.Add(item); 
                        item.ReadFromXml(xmlReader); 
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECUC-VALUES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECUC-VALUES'.");
                }
                xmlReader.Read();
            }
               
            //read end element of this object
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
