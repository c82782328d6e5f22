/*
 * Holds the optional transmission settings of a sender, and reads and writes them as XML. The two
 * period values are stored as raw text and count as present whenever they are assigned a non-null
 * value. TransmissionMode has a separate flag and a getter that throws until a value is set.
 * ReadFromXml accepts the three children only in the fixed order that WriteAsXml uses.
 * TRANSMISSION-MODE text is consumed without being stored, so that child is lost when the object
 * is read and then written.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Transmission properties of a sender (TRANSMISSION-COM-SPEC-PROPS, AUTOSAR 4.1 and later): the
    /// data update period, the minimum send interval and the transmission mode, each optional and
    /// tracked by its own Has flag.
    /// </summary>
    public class TransmissionComSpecProps : AutosarObject, ITransmissionComSpecProps
    {
        private string _dataUpdatePeriod;
        private bool _hasDataUpdatePeriod;
        private string _minimumSendInterval;
        private bool _hasMinimumSendInterval;
        private TransmissionModeDefinitionEnum _transmissionMode;
        private bool _hasTransmissionMode;

        public TransmissionComSpecProps()
        {
        }

        public TransmissionComSpecProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The data update period in seconds, as its text; assigning a value sets HasDataUpdatePeriod.
        /// </summary>
        public string DataUpdatePeriod
        {
            get
            {
                return _dataUpdatePeriod;
            }
            set
            {
                _dataUpdatePeriod = value;
                // Assigning null also clears the flag, so HasDataUpdatePeriod can be true with a
                // null value only when the flag is set directly.
                HasDataUpdatePeriod = value != null;
            }
        }

        public bool HasDataUpdatePeriod
        {
            get { return _hasDataUpdatePeriod; }
            set { _hasDataUpdatePeriod = value; }
        }

        /// <summary>
        /// The minimum send interval in seconds, as its text; assigning a value sets HasMinimumSendInterval.
        /// </summary>
        public string MinimumSendInterval
        {
            get
            {
                return _minimumSendInterval;
            }
            set
            {
                _minimumSendInterval = value;
                HasMinimumSendInterval = value != null;
            }
        }

        public bool HasMinimumSendInterval
        {
            get { return _hasMinimumSendInterval; }
            set { _hasMinimumSendInterval = value; }
        }

        public TransmissionModeDefinitionEnum TransmissionMode
        {
            get
            {
                // Unlike the two string properties, this property has no null to signal absence,
                // so the getter throws rather than return the enum's default.
                if (!HasTransmissionMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionComSpecProps.TransmissionMode' failed. A value must be assigned first.");
                }
                return _transmissionMode;
            }
            set
            {
                _transmissionMode = value;
                HasTransmissionMode = true;
            }
        }

        public bool HasTransmissionMode
        {
            get { return _hasTransmissionMode; }
            set { _hasTransmissionMode = value; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Elements are written in the schema's order, the one ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // The flag, not the value, decides the output: an empty string still produces the
            // element with empty content.
            if (HasDataUpdatePeriod)
            {
                xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DataUpdatePeriod);
                xmlWriter.WriteEndElement();
            }
            if (HasMinimumSendInterval)
            {
                xmlWriter.WriteStartElement("MINIMUM-SEND-INTERVAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinimumSendInterval);
                xmlWriter.WriteEndElement();
            }
            // TransmissionMode: no member of TransmissionModeDefinitionEnum has a schema literal
            // (CYCLIC, CYCLIC-AND-ON-CHANGE, TRIGGERED), so it is not written.
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each child is optional, matched only in the order the writer uses.
            xmlReader.Read();
            // For example, <DATA-UPDATE-PERIOD>0.01</DATA-UPDATE-PERIOD> sets the text 0.01 and
            // the flag. The self-closing <DATA-UPDATE-PERIOD/> skips the inner block and leaves
            // the property unset. <DATA-UPDATE-PERIOD></DATA-UPDATE-PERIOD> reaches the end tag,
            // where ReadContentAsString returns an empty string, so the property becomes empty but
            // present.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is accepted here for the empty-content case, while any other
                    // node, such as a nested element, goes to the format error handler.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString leaves the reader on the child's end tag, which the
                    // following Read steps past.
                    DataUpdatePeriod = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // If MINIMUM-SEND-INTERVAL comes before DATA-UPDATE-PERIOD, the earlier test does not
            // match. After this block, DATA-UPDATE-PERIOD then reaches the final end-tag check and
            // is reported as a format error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SEND-INTERVAL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MinimumSendInterval = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The mode text is read only to move the reader past it, and HasTransmissionMode keeps
            // its previous state.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // CYCLIC, CYCLIC-AND-ON-CHANGE and TRIGGERED have no member in TransmissionModeDefinitionEnum and are left unread.
                    xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Any child left unmatched, including one that is unknown or out of order, ends up
            // here. The reader is left on this element's end tag for the caller to pass.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
