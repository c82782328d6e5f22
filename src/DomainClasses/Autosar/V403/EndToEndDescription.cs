/*
 * Holds an end-to-end profile description: a free category string, a list of data id strings, and
 * five numeric settings kept as strings. The numeric setters reject any value that
 * DomainClassHelpers.CheckPositiveIntegerFacets does not accept. WriteAsXml emits each set value
 * as a child element in a fixed order, and ReadFromXml accepts those children only in that same
 * order, each optional and at most once. Reading goes through the public setters, so a document
 * holding an unacceptable number raises AutosarArgumentOutOfRangeException in the middle of
 * ReadFromXml. As with the sibling classes, ReadFromXml leaves the reader on the element's closing
 * tag for the caller to step past.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    
    
    public class EndToEndDescription : AutosarObject, IEndToEndDescription {
        
        /// <summary>
        /// Not validated; null means the CATEGORY element is omitted.
        /// </summary>
        private string _category;
        
        /// <summary>
        /// Created on first access of DataIds, so the getter never returns null.
        /// </summary>
        private IList<string> _dataIds;
        
        /// <summary>
        /// This and the four fields below hold numbers as text exactly as assigned; they are
        /// checked but never converted, so the stored string is what gets written back.
        /// </summary>
        private string _dataIdMode;
        
        private string _dataLength;
        
        private string _maxDeltaCounterInit;
        
        private string _crcOffset;
        
        private string _counterOffset;
        
        public EndToEndDescription() {
        }
        
        public EndToEndDescription(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
        
        /// <summary>
        /// Items are plain strings with no validation or duplicate check; each becomes one DATA-ID
        /// element in list order.
        /// </summary>
        public IList<string> DataIds {
            get {
                if ((this._dataIds == null)) {
                    this._dataIds = new List<string>();
                }
                return this._dataIds;
            }
        }
        
        public string DataIdMode {
            get {
                return this._dataIdMode;
            }
            set {
                // The field is assigned only after the check passes, so a rejected value throws
                // and leaves the previous value in place.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EndToEndDescription.DataIdMode is invalid or out of range.");
                }
                this._dataIdMode = value;
            }
        }
        
        public string DataLength {
            get {
                return this._dataLength;
            }
            set {
                // Same rule as DataIdMode: a rejected value throws before the field changes.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EndToEndDescription.DataLength is invalid or out of range.");
                }
                this._dataLength = value;
            }
        }
        
        public string MaxDeltaCounterInit {
            get {
                return this._maxDeltaCounterInit;
            }
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EndToEndDescription.MaxDeltaCounterInit is invalid or out of" +
                            " range.");
                }
                this._maxDeltaCounterInit = value;
            }
        }
        
        public string CrcOffset {
            get {
                return this._crcOffset;
            }
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EndToEndDescription.CrcOffset is invalid or out of range.");
                }
                this._crcOffset = value;
            }
        }
        
        public string CounterOffset {
            get {
                return this._counterOffset;
            }
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EndToEndDescription.CounterOffset is invalid or out of range.");
                }
                this._counterOffset = value;
            }
        }
        
        /// <summary>
        /// Null fields are tested directly and their elements skipped. The write order here must
        /// match the order ReadFromXml expects, or written output will not read back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this._category != null)) {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no DATA-IDS wrapper at all rather than an empty one.
            if ((this.DataIds.Count > 0)) {
                xmlWriter.WriteStartElement("DATA-IDS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.DataIds.GetEnumerator();
                // With DataIds holding "1" and "2", this yields one DATA-IDS element containing
                // two DATA-ID elements with texts 1 and 2.
                while (enumerator.MoveNext()) {
                    string item = ((string)(enumerator.Current));
                    xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._dataIdMode != null)) {
                xmlWriter.WriteStartElement("DATA-ID-MODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DataIdMode);
                xmlWriter.WriteEndElement();
            }
            if ((this._dataLength != null)) {
                xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DataLength);
                xmlWriter.WriteEndElement();
            }
            if ((this._maxDeltaCounterInit != null)) {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxDeltaCounterInit);
                xmlWriter.WriteEndElement();
            }
            if ((this._crcOffset != null)) {
                xmlWriter.WriteStartElement("CRC-OFFSET", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CrcOffset);
                xmlWriter.WriteEndElement();
            }
            if ((this._counterOffset != null)) {
                xmlWriter.WriteStartElement("COUNTER-OFFSET", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterOffset);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only the S and T attributes are copied, into the properties of the same name; any
            // other attribute is ignored.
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
            // Each block below tests the current node for one expected child and, when it is
            // there, consumes it completely so the reader lands on the next sibling. A block whose
            // child is absent leaves the reader where it is for the next block.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                // An empty element such as <CATEGORY/> has no text node, so the property keeps its
                // value and only the trailing Read runs.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Only text or an immediate closing tag is expected inside; nested markup is
                    // passed to HandleXmlFormatError.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the CATEGORY
                    // closing tag, which the Read below steps past.
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-IDS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Ids are appended to whatever DataIds already holds, so reading into a
                    // populated object adds to the existing list.
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "DATA-ID"))) {
                        string _dataId;
                        // Steps into DATA-ID to its text and reads it; the Read that follows moves
                        // past the DATA-ID closing tag to the next sibling or to the end of
                        // DATA-IDS.
                        xmlReader.Read();
                        _dataId = xmlReader.ReadContentAsString();
                        this.DataIds.Add(_dataId);
                        xmlReader.Read();
                    }
                    // Anything other than the DATA-IDS closing tag after the last DATA-ID, such as
                    // a misnamed child, is reported here.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "DATA-IDS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-IDS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-ID-MODE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so a value the check rejects aborts the
                    // read with AutosarArgumentOutOfRangeException.
                    this.DataIdMode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-LENGTH"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.DataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MaxDeltaCounterInit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CRC-OFFSET"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.CrcOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COUNTER-OFFSET"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.CounterOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // A child that is out of order, repeated or unknown is never consumed by the blocks
            // above and is reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
