/*
 * A FlexRay frame element inside an AUTOSAR package. It carries an optional VariationPoint, a
 * FrameLength validated as an integer string, and a PduToFrameMapping collection created on first
 * use, on top of the short name, long name, description, category, admin data, introduction and
 * annotations from its base class. The indexer resolves short names only among the PDU mappings.
 * AcceptVisitor walks the children under the visitor's depth limit, and WriteAsXml and ReadFromXml
 * translate the object to and from XML in one fixed child order that the reader relies on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayFrame : AutosarIdentifiableObject, IFrame, IArPackage_Element {
        
        /// <summary>
        /// Every assignment in this class goes through the VariationPoint property, so the child's
        /// ParentElement is kept up to date.
        /// </summary>
        private VariationPoint _variationPoint;

        private string _frameLength;

        private IPduToFrameMappingCollection _pduToFrameMappings;
        
        public FlexrayFrame() : 
                base() {
        }
        
        public FlexrayFrame(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public FlexrayFrame(string shortName) : 
                base(shortName) {
        }
        
        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            // Assigning a value also points its ParentElement at this frame, while null just
            // clears the field. A replaced object keeps its old ParentElement.
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public string FrameLength {
            get {
                return this._frameLength;
            }
            // When the integer check fails, the message names this frame by ElementPath and the
            // stored length stays as it was.
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property {0}.FrameLength is invalid or out of range.", this.ElementPath));
                }
                this._frameLength = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so the getter never returns null; even the Count checks in
        /// AcceptVisitor and WriteAsXml create an empty collection.
        /// </summary>
        public IPduToFrameMappingCollection PduToFrameMappings {
            get {
                if ((_pduToFrameMappings == null)) {
                    _pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return this._pduToFrameMappings;
            }
        }
        
        /// <summary>
        /// Looks a short name up only among the PDU-to-frame mappings; for an unknown name it
        /// returns whatever the mapping collection's own indexer yields.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                return this.PduToFrameMappings[shortName];
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a new, empty one. Going through the property
        /// sets its ParentElement to this frame.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this frame, then goes one level deeper for the children and restores the level
        /// afterwards. A child is entered only while CurrentLevel is below MaxLevel: with MaxLevel
        /// 1 and CurrentLevel 0, the level becomes 1 after the increment, so only the frame itself
        /// is visited. Empty annotation and mapping collections are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.PduToFrameMappings.Count > 0))) {
                this.PduToFrameMappings.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        
        #region XML Serialization 
        
        /// <summary>
        /// The base call writes the inherited identifiable elements first, then VARIATION-POINT,
        /// FRAME-LENGTH and PDU-TO-FRAME-MAPPINGS follow, in the order ReadFromXml expects.
        /// FRAME-LENGTH is left out while its field is null, and the mappings wrapper appears only
        /// when at least one mapping exists.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._frameLength != null)) {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FrameLength);
                xmlWriter.WriteEndElement();
            }
            if ((this.PduToFrameMappings.Count > 0)) {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.PduToFrameMappings.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // An entry that is not a PduToFrameMapping makes this cast throw
                    // InvalidCastException. Each mapping is wrapped in its own
                    // PDU-TO-FRAME-MAPPING element and writes its inner content itself.
                    PduToFrameMapping current = ((PduToFrameMapping)(enumerator.Current));
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the S, T and UUID attributes, ignores all others, and returns at once on a
        /// self-closing element. The inherited children from SHORT-NAME to ANNOTATIONS are read
        /// here directly, not through a base call. Each child is matched at most once, in the order
        /// WriteAsXml emits, so an element out of that order is left unread and triggers the final
        /// end-tag check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "UUID")) {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // A new object replaces any long name set before and consumes the LONG-NAME
                // element itself; the Read below then steps past its closing tag.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        // Each annotation is built with this frame as parent and added to
                        // Annotations before its content is read. After the loop the reader must
                        // be on the ANNOTATIONS closing tag, and any other child element there is
                        // reported as a format error.
                        Annotation objAnnotation = new Annotation(this);
                        this.Annotations.Add(objAnnotation);
                        objAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // Assigning through the property sets the new variation point's ParentElement
                // before it reads its own element.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FRAME-LENGTH"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Non-integer text makes the setter throw from inside the read, while an empty
                    // FRAME-LENGTH element skips this line and leaves FrameLength null.
                    this.FrameLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))) {
                        // Same pattern as the annotations: each mapping gets this frame as parent,
                        // is added first, and then reads its own PDU-TO-FRAME-MAPPING element.
                        PduToFrameMapping objPduToFrameMapping = new PduToFrameMapping(this);
                        this.PduToFrameMappings.Add(objPduToFrameMapping);
                        objPduToFrameMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PDU-TO-FRAME-MAPPINGS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Reaching this point on anything but an end tag means an unknown or out-of-order
            // child was left unread. On success the caller continues from this frame's closing
            // tag.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
