/*
 * Holds a CAN frame triggering's references to frame ports and to a frame, conditional PDU
 * triggering references, TTCAN absolutely scheduled timings, an optional addressing mode, an
 * identifier and an optional receive identifier range, and serializes all of them to and from XML.
 * ReadFromXml consumes optional child elements in one fixed sequence after the shared identifiable
 * ones, and WriteAsXml emits them in that same sequence after the base content, keeping the two in
 * step. The collections and the frame reference are created lazily and owned by this triggering,
 * so the writer and the visitor allocate them just by checking them. The addressing mode is an
 * optional value type guarded by a separate flag.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public class CanFrameTriggering : AutosarIdentifiableObject, ICanFrameTriggering, IPhysicalChannel_FrameTriggering, IFrameTriggering, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable 
    {
        #region instance fields
        /// <summary>
        /// Null until FramePortRefs is first read.
        /// </summary>
        private IFramePortObjectRefCollection _framePortRefs;
        /// <summary>
        /// Created lazily by FrameRef, so once read the property never returns null; an unset
        /// reference is one whose TargetPath is null or empty.
        /// </summary>
        private FrameObjectRef _frameRef;
        private IPduTriggeringRefConditionalCollection _pduTriggerings;
        private VariationPoint _variationPoint;
        private ITtcanAbsolutelyScheduledTimingCollection _absolutelyScheduledTimings;
        /// <summary>
        /// Meaningful only while _hasCanAddressingMode is true; before any assignment it holds the
        /// enum's default value.
        /// </summary>
        private CanAddressingModeType _canAddressingMode;
        /// <summary>
        /// Tracks whether the addressing mode is set, since the enum field itself cannot be null.
        /// </summary>
        private bool _hasCanAddressingMode;
        /// <summary>
        /// Kept as text, not a number; null suppresses the IDENTIFIER element.
        /// </summary>
        private string _identifier;
        /// <summary>
        /// Optional; null means no RX-IDENTIFIER-RANGE element is written.
        /// </summary>
        private RxIdentifierRange _rxIdentifierRange;
        #endregion

		#region constructor

		public CanFrameTriggering()
		{
		}

		public CanFrameTriggering(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
			base(parent)
		{
		}

		public CanFrameTriggering(string shortName) : 
			base(shortName)
		{
		}
		#endregion
        
        #region instance properties
        /// <summary>
        /// Lazily created with this triggering as owner; the first read, even of Count, allocates
        /// an empty collection.
        /// </summary>
        public IFramePortObjectRefCollection FramePortRefs {
            get {
                if ((_framePortRefs == null)) {
                    _framePortRefs = new FramePortObjectRefCollection(this);
                }
                return _framePortRefs;
            }
        }
        
        /// <summary>
        /// Unlike VariationPoint there is no setter: the reference object is created once and
        /// ReadFromXml fills it in place.
        /// </summary>
        public FrameObjectRef FrameRef {
            get {
                if ((_frameRef == null)) {
                    _frameRef = new FrameObjectRef(this);
                }
                return _frameRef;
            }
        }
        
        /// <summary>
        /// Same lazy creation; in XML the items appear as PDU-TRIGGERING-REF-CONDITIONAL elements.
        /// </summary>
        public IPduTriggeringRefConditionalCollection PduTriggerings {
            get {
                if ((_pduTriggerings == null)) {
                    _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
                }
                return _pduTriggerings;
            }
        }
        
        public VariationPoint VariationPoint 
		{
            get 
			{
                return _variationPoint;
            }
            set 
			{
                // Setting a non-null point makes this triggering its parent; null only clears the
                // field.
                _variationPoint = value;
                if ((value != null)) 
				{
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Timing of CAN frame transmissions absolutely defined in the system matrix.
        /// </summary>
        public ITtcanAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings {
            get {
                if ((_absolutelyScheduledTimings == null)) {
                    _absolutelyScheduledTimings = new TtcanAbsolutelyScheduledTimingCollection(this);
                }
                return _absolutelyScheduledTimings;
            }
        }
        
        /// <summary>
        /// This denotes whether this frame is an extended frame or a standard frame.
        /// </summary>
        public CanAddressingModeType CanAddressingMode 
		{
            get 
			{
                // Reading before any assignment, or after HasCanAddressingMode is set back to
                // false, throws instead of returning the enum default.
                if ((this.HasCanAddressingMode == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'CanFrameTriggering.CanAddressingMode\' failed. A " +
                            "value must be assigned first.");
                }
                return _canAddressingMode;
            }
            set 
			{
                _canAddressingMode = value;
                // Assigning any value, including the enum's default, marks the property as set.
                this.HasCanAddressingMode = true;
            }
        }
        
        /// <summary>
        /// Setting this to false clears the mode for both the getter and WriteAsXml; setting it to
        /// true directly exposes whatever the field holds, the enum default if nothing was ever
        /// assigned.
        /// </summary>
        public bool HasCanAddressingMode 
		{
            get 
			{
                return _hasCanAddressingMode;
            }
            set 
			{
                _hasCanAddressingMode = value;
            }
        }
        
        /// <summary>
        /// The identifier of this frame
        /// </summary>
        public string Identifier 
		{
            get 
			{
                return _identifier;
            }
            set 
			{
                // Throws and keeps the old value when CheckIntegerFacets rejects the text;
                // ReadFromXml passes IDENTIFIER content through here, so a bad file value aborts
                // reading.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) 
				{
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(("The value for property " 
                                + (ElementPath + ".Identifier is invalid or out of range.")));
                }
                _identifier = value;
            }
        }
        
        /// <summary>
        /// A range for the identifier values.
        /// </summary>
        public RxIdentifierRange RxIdentifierRange 
		{
            get 
			{
                return _rxIdentifierRange;
            }
            set 
			{
                // Non-null ranges get this triggering as their parent element; null only clears
                // the field.
                _rxIdentifierRange = value;
                if ((value != null)) 
				{
                    value.ParentElement = this;
                }
            }
        }
        #endregion

		#region methods

		/// <summary>
		/// Replaces any existing variation point and links the new one back through the setter.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Replaces any existing range; the setter links the new one back to this triggering.
        /// </summary>
        public RxIdentifierRange AddNewRxIdentifierRange()
        {
            this.RxIdentifierRange = new RxIdentifierRange();
            return this.RxIdentifierRange;
        }
        
        /// <summary>
        /// Visits this triggering first, then its children only while the incremented level stays
        /// below MaxLevel. Example: entering at level 2 with MaxLevel 3 visits this node, moves to
        /// 3 and skips every child; the decrement then returns the level to 2 for the caller.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel)) {
                if ((LongName != null)) {
                    LongName.AcceptVisitor(visitor);
                }
                if ((Desc != null)) {
                    Desc.AcceptVisitor(visitor);
                }
                if ((AdminData != null)) {
                    AdminData.AcceptVisitor(visitor);
                }
                if ((Introduction != null)) {
                    Introduction.AcceptVisitor(visitor);
                }
                if ((Annotations.Count > 0)) {
                    Annotations.AcceptVisitor(visitor);
                }
                // Empty collections are skipped, so only populated ones reach the visitor.
                if ((FramePortRefs.Count > 0)) {
                    FramePortRefs.AcceptVisitor(visitor);
                }
                // FrameRef is created on demand, so this visits the reference object even if no
                // target was ever set.
                if ((FrameRef != null)) {
                    FrameRef.AcceptVisitor(visitor);
                }
                if ((PduTriggerings.Count > 0)) {
                    PduTriggerings.AcceptVisitor(visitor);
                }
                if ((VariationPoint != null)) {
                    VariationPoint.AcceptVisitor(visitor);
                }
                if ((AbsolutelyScheduledTimings.Count > 0)) {
                    AbsolutelyScheduledTimings.AcceptVisitor(visitor);
                }
                if ((RxIdentifierRange != null)) {
                    RxIdentifierRange.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
        

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base content first; the reader expects the shared identifiable elements ahead of
			// FRAME-PORT-REFS.
			base.WriteAsXml(xmlWriter);
			if ((FramePortRefs.Count > 0)) {
                xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = FramePortRefs.GetEnumerator();
                while (enumerator.MoveNext()) {
                    FramePortObjectRef objectToWrite = ((FramePortObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                    objectToWrite.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			// A reference without a target path is treated as unset and not written, so the lazily
			// created empty reference leaves no FRAME-REF element in the output.
			if (((FrameRef != null) 
						&& (FrameRef.TargetPath != null) 
						&& (FrameRef.TargetPath != string.Empty))) {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                FrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((PduTriggerings.Count > 0)) {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = PduTriggerings.GetEnumerator();
                while (enumerator.MoveNext()) {
                    PduTriggeringRefConditional objectToWrite = ((PduTriggeringRefConditional)(enumerator.Current));
                    // The collection element is PDU-TRIGGERINGS but each item is wrapped as
                    // PDU-TRIGGERING-REF-CONDITIONAL, matching what ReadFromXml loops over.
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    objectToWrite.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((AbsolutelyScheduledTimings.Count > 0)) {
                xmlWriter.WriteStartElement("ABSOLUTELY-SCHEDULED-TIMINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = AbsolutelyScheduledTimings.GetEnumerator();
                while (enumerator.MoveNext()) {
                    TtcanAbsolutelyScheduledTiming objectToWrite = ((TtcanAbsolutelyScheduledTiming)(enumerator.Current));
                    xmlWriter.WriteStartElement("TTCAN-ABSOLUTELY-SCHEDULED-TIMING", XmlFormatHelpers.NamespaceUrl);
                    objectToWrite.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the flag is set; ToString gives the enum member name, which
            // ReadFromXml turns back with Enum.Parse.
            if ((HasCanAddressingMode == true)) {
                xmlWriter.WriteStartElement("CAN-ADDRESSING-MODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(CanAddressingMode.ToString());
                xmlWriter.WriteEndElement();
            }
            // Tests the field; an empty string still produces an empty IDENTIFIER element.
            if ((_identifier != null)) {
                xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Identifier);
                xmlWriter.WriteEndElement();
            }
            if ((this.RxIdentifierRange != null)) {
                xmlWriter.WriteStartElement("RX-IDENTIFIER-RANGE", XmlFormatHelpers.NamespaceUrl);
                this.RxIdentifierRange.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}
        
        /// <summary>
        /// Expects the reader on this triggering's start tag and leaves it on its end tag. Blocks
        /// run in the order WriteAsXml writes; each handles one optional child and ends with a Read
        /// past that child's end tag, so a misplaced or unknown element matches no later block and
        /// falls through to the final check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from attributes; others are skipped.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T")) {
                    T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "UUID")) {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Back on the element node so IsEmptyElement reflects the start tag; a self-closing
            // triggering keeps every property at its default.
            xmlReader.MoveToElement();
            if ((xmlReader.IsEmptyElement == true)) {
                return;
            }
            xmlReader.Read(); // next node
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // Nothing is assigned for a self-closing SHORT-NAME; for an empty tag pair the
                // reader lands on the end tag and ReadContentAsString returns an empty string.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FRAME-PORT-REFS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "FRAME-PORT-REF"))) {
                        // Each reference is added to the collection before it reads its content,
                        // with this triggering as owner.
                        FramePortObjectRef item = new FramePortObjectRef(this);
                        FramePortRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    // The loop ends at the first node that is not a FRAME-PORT-REF element;
                    // anything but the collection's end tag is reported.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "FRAME-PORT-REFS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'FRAME-PORT-REFS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FRAME-REF"))) {
                // Fills the existing lazily created reference instead of replacing it, so the
                // reference keeps this triggering as owner.
                FrameRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PDU-TRIGGERINGS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL"))) {
                        // Added before reading, like the other collection items, with this
                        // triggering as owner.
                        PduTriggeringRefConditional item = new PduTriggeringRefConditional(this);
                        PduTriggerings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PDU-TRIGGERINGS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PDU-TRIGGERINGS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ABSOLUTELY-SCHEDULED-TIMINGS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TTCAN-ABSOLUTELY-SCHEDULED-TIMING"))) {
                        // Each timing entry is owned by this triggering and added before its
                        // content is read.
                        TtcanAbsolutelyScheduledTiming item = new TtcanAbsolutelyScheduledTiming(this);
                        AbsolutelyScheduledTimings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ABSOLUTELY-SCHEDULED-TIMINGS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ABSOLUTELY-SCHEDULED-TIMINGS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-ADDRESSING-MODE"))) {
                // A self-closing CAN-ADDRESSING-MODE leaves the mode unset, so the flag stays
                // false.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse here is case-sensitive and throws for text that names no member
                    // of CanAddressingModeType, including the empty string from an empty tag pair;
                    // a successful parse also sets HasCanAddressingMode through the setter.
                    CanAddressingMode = ((CanAddressingModeType)(System.Enum.Parse(typeof(CanAddressingModeType), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IDENTIFIER"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The setter's integer check applies, so invalid identifier text throws while
                    // reading.
                    Identifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RX-IDENTIFIER-RANGE"))) {
                // Replaces any earlier range; the setter links the new one to this triggering
                // before it reads its content.
                RxIdentifierRange = new RxIdentifierRange();
                RxIdentifierRange.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            // Reached with anything other than an end tag, such as an element out of sequence,
            // this reports a format error.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
