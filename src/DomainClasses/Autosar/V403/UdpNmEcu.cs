namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents the ECU configuration parameters as defined for an 
    /// UDP-specific AUTOSAR NM ECU.
    /// </summary>
    public class UdpNmEcu :
        AutosarObject,
        IUdpNmEcu, INmEcu_BusSpecificNmEcu
    {
        #region Fields

        /// <summary>
        /// Null means the element is absent and nothing is written; only values that pass the
        /// boolean facet check can be stored.
        /// </summary>
        string _nmRepeatMsgIndicationEnabled;
        string _nmSynchronizationPointEnabled;

        #endregion

        #region (De-)Serialization

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmEcu"/>.
        /// </summary>
        public UdpNmEcu()
        {
        }

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmEcu"/>.
        /// </summary>
        /// <param name="parent">Parent <see cref="IAutosarObjectBase"/>.</param>
        public UdpNmEcu(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value for activation of the repeat message indication.
        /// </summary>
        public string NmRepeatMsgIndicationEnabled
        {
            get
            {
                return _nmRepeatMsgIndicationEnabled;
            }
            set
            {
                // ReadFromXml also goes through this setter, so invalid file content raises an
                // exception during reading.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UdpNmEcu.NmRepeatMsgIndicationEnabled is invalid or out of range.");
                }
                _nmRepeatMsgIndicationEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for activation of UDP NM synchronization point enabled.
        /// </summary>
        public string NmSynchronizationPointEnabled
        {
            get
            {
                return _nmSynchronizationPointEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UdpNmEcu.NmSynchronizationPointEnabled is invalid or out of range.");
                }
                _nmSynchronizationPointEnabled = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The <see cref="WriteAsXml"/> function encodes the current object state using the ARXML serialisation format.
        /// </summary>
        /// <param name="xmlWriter">An opened xmlWriter object</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The element order here must match the fixed order that ReadFromXml reads.
            if (_nmRepeatMsgIndicationEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MSG-INDICATION-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmRepeatMsgIndicationEnabled);
                xmlWriter.WriteEndElement();
            }

            if (_nmSynchronizationPointEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-SYNCHRONIZATION-POINT-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmSynchronizationPointEnabled);
                xmlWriter.WriteEndElement();
            }

        }


        /// <summary>
        /// The <see cref="ReadFromXml"/> function decodes the ASCII representation of an ARXML file.
        /// </summary>
        /// <param name="xmlReader">An opened xmlReader object</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S and T are read from this element; other attributes are ignored.
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read next node!
            xmlReader.Read();                                                 // check for next possible node

            // Both children are optional but must appear in this order; anything else is left
            // unread and reported by the final EndElement check.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NM-REPEAT-MSG-INDICATION-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();

                    // An empty element pair such as <X></X> reaches an EndElement and is read as
                    // an empty string, which the setter then checks.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmRepeatMsgIndicationEnabled = xmlReader.ReadContentAsString();
                }

                // read next node
                xmlReader.Read();

            }                                                               // check for next possible node

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NM-SYNCHRONIZATION-POINT-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();

                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmSynchronizationPointEnabled = xmlReader.ReadContentAsString();
                }

                // read next node
                xmlReader.Read();

            }                                                               // check for next possible node

            // The reader must now be on this element's own end tag; any unread child means the
            // input was unexpected.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }


        #endregion
    }
}
