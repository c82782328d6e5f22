/*
 * A FIFO range with two integer bounds, RangeMax and RangeMin, kept as strings and checked by
 * DomainClassHelpers.CheckIntegerFacets before they are stored. WriteAsXml and ReadFromXml map the
 * object to and from an element whose optional children come in the fixed order RANGE-MAX, then
 * RANGE-MIN. FlexrayFifoConfiguration writes it inside a FLEXRAY-FIFO-RANGE element and starts the
 * reader on that element, and the read must finish on the element's closing tag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayFifoRange : AutosarObject, IFlexrayFifoRange {
        
        private string _rangeMax;
        
        private string _rangeMin;
        
        public FlexrayFifoRange() : 
                base() {
        }
        
        public FlexrayFifoRange(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public string RangeMax {
            get {
                return this._rangeMax;
            }
            // A value that fails the integer check throws and leaves the previous bound in place.
            // Nothing compares RangeMax with RangeMin, so a maximum below the minimum is accepted.
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoRange.RangeMax is invalid or out of rang" +
                                    "e."));
                }
                this._rangeMax = value;
            }
        }
        
        public string RangeMin {
            get {
                return this._rangeMin;
            }
            set {
                // Check IntegerFacets including Pattern.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(string.Format("The value for property FlexrayFifoRange.RangeMin is invalid or out of rang" +
                                    "e."));
                }
                this._rangeMin = value;
            }
        }
        
        #region XML Serialization 
        
        /// <summary>
        /// The base part is written first. A bound whose field is still null gets no element, so an
        /// unset range writes only what the base class emits.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this._rangeMax != null)) {
                xmlWriter.WriteStartElement("RANGE-MAX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RangeMax);
                xmlWriter.WriteEndElement();
            }
            if ((this._rangeMin != null)) {
                xmlWriter.WriteStartElement("RANGE-MIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RangeMin);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Only the S and T attributes are kept and any other attribute is passed over. A
        /// self-closing element returns right after them, leaving both bounds unset.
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
            xmlReader.Read();
            // Each child is matched once, in write order:
            // <RANGE-MAX>7</RANGE-MAX><RANGE-MIN>2</RANGE-MIN> sets RangeMax to "7" and RangeMin
            // to "2". With the order reversed, RANGE-MIN is read, RANGE-MAX is left unmatched, and
            // it reaches the end-tag check below.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RANGE-MAX"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString stops on the closing tag, so the Read after it steps to
                    // the next sibling. The setter's integer check can throw here on non-integer
                    // text.
                    this.RangeMax = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RANGE-MIN"))) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.RangeMin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
