/*
 * Models a timing-description event tied to a TT-CAN cycle start, and converts it to and from
 * AUTOSAR XML. It owns two child objects, a variation point and an occurrence expression, and two
 * references, to an ECU instance and a TT-CAN cluster, that are created on first access. It also
 * holds a cycle-repetition string that is checked when assigned. WriteAsXml writes the base
 * content and then each present child in a fixed order. ReadFromXml expects that same order,
 * accepting each optional child once in its place before it requires the closing tag.
 * AcceptVisitor walks the same children, limited by the visitor's level counter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    /// <summary>
    /// A class representing the TdEventTtCanCycleStart AUTOSAR element.
    /// </summary>
    public class TdEventTtCanCycleStart : AutosarIdentifiableObject, ITdEventTtCanCycleStart, ITimingExtension_TimingDescription {
        private VariationPoint _variationPoint;
        
        private TdEventOccurrenceExpression _occurrenceExpression;
        
        private EcuInstanceObjectRef _ecuInstanceRef;
        
        /// <summary>
        /// Kept as the raw XML text rather than as a number. Null means the element is absent, and
        /// WriteAsXml then leaves it out.
        /// </summary>
        private string _cycleRepetition;
        
        private TtcanClusterObjectRef _ttCanClusterRef;
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventTtCanCycleStart() {
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventTtCanCycleStart(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventTtCanCycleStart(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// Assigning a non-null value makes this instance its ParentElement. Assigning null only
        /// clears the field and leaves the earlier child's ParentElement as it was.
        /// </summary>
        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same ownership rule as VariationPoint: a non-null value gets this instance as its
        /// ParentElement.
        /// </summary>
        public TdEventOccurrenceExpression OccurrenceExpression {
            get {
                return this._occurrenceExpression;
            }
            set {
                this._occurrenceExpression = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Created on first read with this instance as parent, so the getter never returns null.
        /// WriteAsXml therefore decides whether to write it by checking its TargetPath rather than
        /// null.
        /// </summary>
        public EcuInstanceObjectRef EcuInstanceRef {
            get {
                if ((this._ecuInstanceRef == null)) {
                    this._ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return this._ecuInstanceRef;
            }
        }
        
        public string CycleRepetition {
            get {
                return this._cycleRepetition;
            }
            set {
                // Text that fails CheckIntegerFacets throws AutosarArgumentOutOfRangeException
                // naming this element's path, and the stored value stays unchanged. ReadFromXml
                // assigns through this setter, so bad CYCLE-REPETITION text fails the whole read.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".CycleRepetition is invalid or out of range."))));
                }
                this._cycleRepetition = value;
            }
        }
        
        /// <summary>
        /// Created lazily like EcuInstanceRef, so reading it from AcceptVisitor or WriteAsXml
        /// allocates an empty reference if none existed.
        /// </summary>
        public TtcanClusterObjectRef TtCanClusterRef {
            get {
                if ((this._ttCanClusterRef == null)) {
                    this._ttCanClusterRef = new TtcanClusterObjectRef(this);
                }
                return this._ttCanClusterRef;
            }
        }
        
        /// <summary>
        /// Convenience method which assigns the given object to the VariationPoint property and sets its parent to this instance.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            // Replaces any existing variation point. Going through the property setter is what
            // sets the new object's ParentElement.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Convenience method which assigns the given object to the OccurrenceExpression property and sets its parent to this instance.
        /// </summary>
        public TdEventOccurrenceExpression AddNewOccurrenceExpression() {
            OccurrenceExpression = new TdEventOccurrenceExpression();
            return OccurrenceExpression;
        }
        
        /// <summary>
        /// Visits this instance before its children, then raises CurrentLevel so children are
        /// tested against MaxLevel one level deeper. For example, with CurrentLevel 0 and MaxLevel
        /// 1 the level becomes 1, every 1 &lt; 1 check fails, and only this object is visited.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (LongName != null))) {
                LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Desc != null))) {
                Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (AdminData != null))) {
                AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Introduction != null))) {
                Introduction.AcceptVisitor(visitor);
            }
            // Annotations is tested by Count rather than for null, so an empty collection is not
            // visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Annotations.Count > 0))) {
                Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (VariationPoint != null))) {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (OccurrenceExpression != null))) {
                OccurrenceExpression.AcceptVisitor(visitor);
            }
            // EcuInstanceRef and TtCanClusterRef are created by their getters, so these null
            // checks always pass and the references are visited even when empty.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (EcuInstanceRef != null))) {
                EcuInstanceRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (TtCanClusterRef != null))) {
                TtCanClusterRef.AcceptVisitor(visitor);
            }
            // Restores the caller's level so that sibling elements are measured from the same
            // depth.
            --visitor.CurrentLevel;
        }
        
        public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
            // The base class writes its part first. The child elements below follow in the order
            // ReadFromXml tests them in, so the two methods must change together.
            base.WriteAsXml(xmlWriter);
            if ((VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((OccurrenceExpression != null)) {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it carries a target path, because the lazy getter
            // would otherwise produce an empty element for every instance.
            if (((EcuInstanceRef != null) 
                        && (string.IsNullOrEmpty(EcuInstanceRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field, so an unset cycle repetition writes no element.
            if ((_cycleRepetition != null)) {
                xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(CycleRepetition);
                xmlWriter.WriteEndElement();
            }
            if (((TtCanClusterRef != null) 
                        && (string.IsNullOrEmpty(TtCanClusterRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("TT-CAN-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                TtCanClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the attributes, then the children in one fixed pass. Each if consumes at most one
        /// child, so a child that is out of order or unknown stays unread and reaches the closing
        /// EndElement check. The reader is left on this element's end tag for the caller to step
        /// past.
        /// </summary>
        public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
            // Only the S, T and UUID attributes are stored; any other attribute is skipped.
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
            // Returns from the attribute list to the element node, so that IsEmptyElement and Read
            // act on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no separate end tag, so nothing more is
            // read.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // For a non-empty SHORT-NAME the reader steps onto its text, and
                // ReadContentAsString leaves it on the end tag. The Read below then moves past
                // that end tag, or past the whole element when it was self-closing.
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // Each nested object reads itself and stops on its own end tag, so the following
                // Read steps to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An ANNOTATIONS wrapper holds zero or more ANNOTATION children; a self-closing
            // wrapper adds none.
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        // Each annotation gets this instance as parent and is added to the
                        // collection before it reads its own content.
                        torneTec.DomainClasses.Autosar.V403.Annotation annotation = new torneTec.DomainClasses.Autosar.V403.Annotation(
                            this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the ANNOTATIONS end tag; any other
                    // node there is reported as a format error.
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))) {
                OccurrenceExpression = new TdEventOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECU-INSTANCE-REF"))) {
                // The existing lazily created reference is filled in place rather than replaced,
                // so it keeps this instance as its parent.
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CYCLE-REPETITION"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so text that fails the integer check
                    // raises AutosarArgumentOutOfRangeException here.
                    CycleRepetition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TT-CAN-CLUSTER-REF"))) {
                TtCanClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Every recognized child has been consumed by now, so any node other than the end tag
            // means a child was unexpected or out of order.
            if ((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
