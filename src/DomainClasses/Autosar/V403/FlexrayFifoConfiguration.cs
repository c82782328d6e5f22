/*
 * Describes one FlexRay FIFO setup: five integer values and one boolean value held as validated
 * strings, a channel reference, and a list of FlexrayFifoRange children, with both of the last two
 * created on first use. Setters throw AutosarArgumentOutOfRangeException for text that fails the
 * DomainClassHelpers facet checks. AcceptVisitor walks the two child objects under the visitor's
 * depth limit. WriteAsXml and ReadFromXml map the object to and from XML in one fixed element
 * order, and the reader depends on that order because it matches each child element once, in
 * sequence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayFifoConfiguration : AutosarObject, IFlexrayFifoConfiguration {
        
        /// <summary>
        /// A null field counts as unset and keeps ADMIT-WITHOUT-MESSAGE-ID out of the written XML;
        /// each string field below works the same way.
        /// </summary>
        private string _admitWithoutMessageId;
        
        private string _baseCycle;
        
        /// <summary>
        /// Filled by the ChannelRef getter on first use, with this object as the reference's
        /// parent.
        /// </summary>
        private FlexrayPhysicalChannelObjectRef _channelRef;
        
        private string _cycleRepetition;
        
        private string _fifoDepth;
        
        /// <summary>
        /// Filled by the FifoRanges getter on first use, with this object as the collection's
        /// parent.
        /// </summary>
        private IFlexrayFifoRangeCollection _fifoRanges;
        
        private string _msgIdMask;
        
        private string _msgIdMatch;
        
        public FlexrayFifoConfiguration() : 
                base() {
        }
        
        public FlexrayFifoConfiguration(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public string AdmitWithoutMessageId {
            get {
                return this._admitWithoutMessageId;
            }
            set {
                // Only text accepted by CheckBooleanFacets is stored; on failure the exception
                // leaves the previous value in place.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.AdmitWithoutMessageId is i" +
                                    "nvalid or out of range."));
                }
                this._admitWithoutMessageId = value;
            }
        }
        
        public string BaseCycle {
            get {
                return this._baseCycle;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.BaseCycle is invalid or out" +
                                    " of range."));
                }
                this._baseCycle = value;
            }
        }

        /// <summary>
        /// Read-only: the reference object is created once with this configuration as parent and
        /// then reused, so callers change the returned object instead of replacing it.
        /// </summary>
        public FlexrayPhysicalChannelObjectRef ChannelRef {
            get {
                if ((_channelRef == null)) {
                    _channelRef = new FlexrayPhysicalChannelObjectRef(this);
                }
                return this._channelRef;
            }
        }
        
        public string CycleRepetition {
            get {
                return this._cycleRepetition;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.CycleRepetition is invalid" +
                                    " or out of range."));
                }
                this._cycleRepetition = value;
            }
        }
        
        public string FifoDepth {
            get {
                return this._fifoDepth;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.FifoDepth is invalid or out" +
                                    " of range."));
                }
                this._fifoDepth = value;
            }
        }
        
        /// <summary>
        /// The getter never returns null, so reading Count in WriteAsXml or AcceptVisitor creates
        /// an empty collection if none exists yet.
        /// </summary>
        public IFlexrayFifoRangeCollection FifoRanges {
            get {
                if ((_fifoRanges == null)) {
                    _fifoRanges = new FlexrayFifoRangeCollection(this);
                }
                return this._fifoRanges;
            }
        }
        
        /// <summary>
        /// MsgIdMask and MsgIdMatch are each checked only as integers on their own; nothing here
        /// relates one to the other.
        /// </summary>
        public string MsgIdMask {
            get {
                return this._msgIdMask;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.MsgIdMask is invalid or ou" +
                                    "t of range."));
                }
                this._msgIdMask = value;
            }
        }
        
        public string MsgIdMatch {
            get {
                return this._msgIdMatch;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoConfiguration.MsgIdMatch is invalid or o" +
                                    "ut of range."));
                }
                this._msgIdMatch = value;
            }
        }
        
        /// <summary>
        /// Visits this object first, then its children one level deeper. ChannelRef cannot be null
        /// because its getter creates it, so it is entered whenever depth allows; FifoRanges is
        /// entered only when it holds entries. With MaxLevel 3 and CurrentLevel 1, the level
        /// becomes 2, which is below 3, so both children are entered; the level goes back to 1 at
        /// the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (ChannelRef != null))) {
                ChannelRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.FifoRanges.Count > 0))) {
                this.FifoRanges.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        
        #region XML Serialization 
        
        /// <summary>
        /// The base part goes first, then the children in the order ReadFromXml expects. A field
        /// left null produces no element, and the written text comes from the properties, which
        /// return the same strings the null checks tested.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this._admitWithoutMessageId != null)) {
                xmlWriter.WriteStartElement("ADMIT-WITHOUT-MESSAGE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AdmitWithoutMessageId);
                xmlWriter.WriteEndElement();
            }
            if ((this._baseCycle != null)) {
                xmlWriter.WriteStartElement("BASE-CYCLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseCycle);
                xmlWriter.WriteEndElement();
            }
            // CHANNEL-REF is written only when the reference has a non-empty TargetPath, so a
            // reference the getter created but nobody aimed anywhere leaves no element.
            if (((this.ChannelRef != null) 
                        && !string.IsNullOrEmpty(this.ChannelRef.TargetPath))) {
                xmlWriter.WriteStartElement("CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
                this.ChannelRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._cycleRepetition != null)) {
                xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CycleRepetition);
                xmlWriter.WriteEndElement();
            }
            if ((this._fifoDepth != null)) {
                xmlWriter.WriteStartElement("FIFO-DEPTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FifoDepth);
                xmlWriter.WriteEndElement();
            }
            // Each range gets its own FLEXRAY-FIFO-RANGE element inside FIFO-RANGES, and no
            // wrapper is written for an empty list. The cast below throws InvalidCastException for
            // an entry that is not a FlexrayFifoRange.
            if ((this.FifoRanges.Count > 0)) {
                xmlWriter.WriteStartElement("FIFO-RANGES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.FifoRanges.GetEnumerator();
                while (enumerator.MoveNext()) {
                    FlexrayFifoRange current = ((FlexrayFifoRange)(enumerator.Current));
                    xmlWriter.WriteStartElement("FLEXRAY-FIFO-RANGE", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._msgIdMask != null)) {
                xmlWriter.WriteStartElement("MSG-ID-MASK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MsgIdMask);
                xmlWriter.WriteEndElement();
            }
            if ((this._msgIdMatch != null)) {
                xmlWriter.WriteStartElement("MSG-ID-MATCH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MsgIdMatch);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this object's own element. Only the S and T attributes are kept;
        /// for a self-closing element the method returns right after them, leaving every value
        /// unset.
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
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // From here each optional child is tested once, in the order WriteAsXml writes them.
            // Example: children BASE-CYCLE 4 then FIFO-DEPTH 8 set BaseCycle to "4" and FifoDepth
            // to "8", fail the other tests, and end on the closing tag. If FIFO-DEPTH came before
            // BASE-CYCLE, BASE-CYCLE would find no later test and would be reported by the final
            // end-tag check.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIT-WITHOUT-MESSAGE-ID"))) {
                // A self-closing element sets nothing and leaves the property null. Otherwise text
                // must come next; ReadContentAsString stops on the closing tag, so the Read below
                // moves on to the next sibling.
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The setter validates here, so text that fails the boolean check throws out
                    // of ReadFromXml.
                    this.AdmitWithoutMessageId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BASE-CYCLE"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.BaseCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CHANNEL-REF"))) {
                // The reference reads its own element, and the Read after it steps past the
                // CHANNEL-REF closing tag.
                this.ChannelRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CYCLE-REPETITION"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.CycleRepetition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FIFO-DEPTH"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.FifoDepth = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FIFO-RANGES"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "FLEXRAY-FIFO-RANGE"))) {
                        // Each range is made with this configuration as parent and added to
                        // FifoRanges before it reads its own FLEXRAY-FIFO-RANGE element. The
                        // following Read moves past that element's closing tag.
                        FlexrayFifoRange objFlexrayFifoRange = new FlexrayFifoRange(this);
                        this.FifoRanges.Add(objFlexrayFifoRange);
                        objFlexrayFifoRange.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, anything other than the FIFO-RANGES closing tag, such as a
                    // differently named child, is reported as a format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "FIFO-RANGES"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'FIFO-RANGES\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MSG-ID-MASK"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MsgIdMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MSG-ID-MATCH"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MsgIdMatch = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must end on this object's closing tag, where the caller carries on. An
            // unknown or out-of-order child stops the sequence above and ends up here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
