/*
 * Holds two optional text values, a data update period and a timeout, each paired with a flag that
 * says whether it is present, and converts them to and from XML child elements. Assigning a value
 * through its property sets the flag from whether the value is null. WriteAsXml emits only the
 * flagged values, and ReadFromXml fills them back through the same setters, so the flags come back
 * after a write and read.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reception properties of a receiver (RECEPTION-COM-SPEC-PROPS, AUTOSAR 4.1 and later): the data
    /// update period and the timeout, each optional and tracked by its own Has flag.
    /// </summary>
    public class ReceptionComSpecProps : AutosarObject, IReceptionComSpecProps
    {
        /// <summary>
        /// Null until assigned or read; assigning null through the property leaves
        /// HasDataUpdatePeriod false.
        /// </summary>
        private string _dataUpdatePeriod;
        /// <summary>
        /// Can be set on its own, apart from the value; WriteAsXml decides by this flag, not by
        /// whether the value is null.
        /// </summary>
        private bool _hasDataUpdatePeriod;
        private string _timeout;
        private bool _hasTimeout;

        public ReceptionComSpecProps()
        {
        }

        public ReceptionComSpecProps(IAutosarObjectBase parent)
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
                // Example: assigning "0.1" sets the flag true, and assigning null sets it false,
                // so clearing the value also drops the element on write.
                HasDataUpdatePeriod = value != null;
            }
        }

        public bool HasDataUpdatePeriod
        {
            get { return _hasDataUpdatePeriod; }
            set { _hasDataUpdatePeriod = value; }
        }

        /// <summary>
        /// The timeout in seconds, as its text; assigning a value sets HasTimeout.
        /// </summary>
        public string Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
                HasTimeout = value != null;
            }
        }

        public bool HasTimeout
        {
            get { return _hasTimeout; }
            set { _hasTimeout = value; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Elements are written in the schema's order, the one ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // The caller writes this element's own start and end tags; only the child elements are
            // written here, and an unflagged value produces no element at all.
            if (HasDataUpdatePeriod)
            {
                xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DataUpdatePeriod);
                xmlWriter.WriteEndElement();
            }
            if (HasTimeout)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Timeout);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any other attribute is passed over.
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
            // Moves back from the last attribute to the element node, so IsEmptyElement below
            // tests the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so the reader stays on it and
            // both values keep their previous state.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each child is optional, matched only in the order the writer uses.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
            {
                // A self-closing <DATA-UPDATE-PERIOD/> leaves the value null and its flag
                // unchanged, while <DATA-UPDATE-PERIOD></DATA-UPDATE-PERIOD> lands on the end tag,
                // reads as an empty string and sets the flag true.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Reading the content leaves the reader on the closing tag, which the Read
                    // below then passes.
                    DataUpdatePeriod = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Timeout = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // A child out of order, such as TIMEOUT before DATA-UPDATE-PERIOD, or any unknown
            // child stays unmatched and ends up here; on success the reader is left on this
            // element's end tag for the caller to pass.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
