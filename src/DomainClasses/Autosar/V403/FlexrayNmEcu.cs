/*
 * Holds three FlexRay NM settings of an ECU as validated strings and converts them to and from
 * AUTOSAR XML. Each setter checks its value with DomainClassHelpers.CheckBooleanFacets, and null
 * marks a setting as unset so that it is left out when writing. WriteAsXml emits the settings in a
 * fixed order, and ReadFromXml accepts them only in that same order, with each one optional.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayNmEcu : AutosarObject, IFlexrayNmEcu, INmEcu_BusSpecificNmEcu 
    { 
        #region constructors

        public FlexrayNmEcu(): base() {}

        public FlexrayNmEcu(IAutosarObjectBase parent): base(parent) {}
      

        #endregion
 
        #region IFlexrayNmEcu Members

        private string _nmHwVoteEnabled = null;
        /// <summary>
        /// The setter throws AutosarArgumentOutOfRangeException when CheckBooleanFacets returns
        /// false and keeps the previous value. The two properties below follow the same rule.
        /// ReadFromXml assigns through these setters, so invalid file text stops the read.
        /// </summary>
        public string NmHwVoteEnabled {
            get {
                return _nmHwVoteEnabled;
            } 
            set {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for " + 
                          "property FlexrayNmEcu.NmHwVoteEnabled is invalid or out of range.");
    
                _nmHwVoteEnabled = value;
            }
        }
    
        private string _nmMainFunctionAcrossFrCycle = null;
        public string NmMainFunctionAcrossFrCycle {
            get {
                return _nmMainFunctionAcrossFrCycle;
            } 
            set {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for " + 
                          "property FlexrayNmEcu.NmMainFunctionAcrossFrCycle is invalid or out of range.");
    
                _nmMainFunctionAcrossFrCycle = value;
            }
        }
    
        private string _nmRepeatMessageBitEnable = null;
        public string NmRepeatMessageBitEnable {
            get {
                return _nmRepeatMessageBitEnable;
            } 
            set {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for " + 
                          "property FlexrayNmEcu.NmRepeatMessageBitEnable is invalid or out of range.");
    
                _nmRepeatMessageBitEnable = value;
            }
        }


        #endregion

        #region IAutosarObject implementation

        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Base content is written first. Because the fields are tested for null, an unset
            // setting produces no element rather than an empty one.
            base.WriteAsXml(xmlWriter);
            if (_nmHwVoteEnabled != null) {
               xmlWriter.WriteStartElement("NM-HW-VOTE-ENABLED", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmHwVoteEnabled);
               xmlWriter.WriteEndElement();
            }
            if (_nmMainFunctionAcrossFrCycle != null) {
               xmlWriter.WriteStartElement("NM-MAIN-FUNCTION-ACROSS-FR-CYCLE", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmMainFunctionAcrossFrCycle);
               xmlWriter.WriteEndElement();
            }
            if (_nmRepeatMessageBitEnable != null) {
               xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-BIT-ENABLE", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmRepeatMessageBitEnable);
               xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the S and T attributes, ignoring any others, then returns to the element, and an
        /// empty element ends the read there. Otherwise each setting is read only if it is the next
        /// child, so a child that is out of order or unknown falls through to the closing-tag check
        /// at the end.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {        
            while (xmlReader.MoveToNextAttribute()) { 
                if (xmlReader.LocalName == "S") { 
                    S = xmlReader.ReadContentAsString();
                } 
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // Moves to the first node inside the element.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-HW-VOTE-ENABLED") {
               if (!xmlReader.IsEmptyElement) {
                   xmlReader.Read();
                   // An end tag directly after the start tag is also accepted here. In that case
                   // ReadContentAsString leaves the reader on that end tag.
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   NmHwVoteEnabled = xmlReader.ReadContentAsString();
               }
               // Steps past this element, whether it was empty or held text, so the next check
               // sees the following sibling.
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE") {
               if (!xmlReader.IsEmptyElement) {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   NmMainFunctionAcrossFrCycle = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-BIT-ENABLE") {
               if (!xmlReader.IsEmptyElement) {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   NmRepeatMessageBitEnable = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
            
            // On success the reader stays on this element's end tag, and the caller moves past it,
            // just as the nested references in the coupling class are handled.
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
