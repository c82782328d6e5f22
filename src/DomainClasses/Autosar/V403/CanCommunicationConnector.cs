/*
 * Models a CAN communication connector as an identifiable object that holds a controller
 * reference, a collection of frame, I-PDU and I-signal port instances, and optional wakeup
 * settings, and moves that state to and from XML. ReadFromXml walks the element's children in one
 * fixed order: first the inherited identity and documentation fields, then the controller
 * reference, the ports and the wakeup values. WriteAsXml emits the connector's own children in
 * that same order after the base class output. The controller reference and the port collection
 * are created on first access with this connector as owner, so any getter call, including one made
 * while visiting or writing, creates them. The wakeup string properties validate on assignment,
 * and that check also applies to values read from XML.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CanCommunicationConnector : AutosarIdentifiableObject, ICanCommunicationConnector, IEcuInstance_Connector
    {
        #region Fields
        /// <summary>
        /// Stays null until CommControllerRef is first read; no setter replaces it, so callers edit
        /// the reference in place.
        /// </summary>
        private CommunicationControllerObjectRef _commControllerRef;
        /// <summary>
        /// Same first-access pattern; ReadFromXml, WriteAsXml and the indexer all go through the
        /// property, so they work on one shared collection.
        /// </summary>
        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
        private PncGatewayTypeEnum _pncGatewayType;
        /// <summary>
        /// The enum is a value type and cannot be null, so this flag records whether PncGatewayType
        /// holds an assigned value; the getter and WriteAsXml both consult it.
        /// </summary>
        private bool _hasPncGatewayType;
        /// <summary>
        /// Wakeup values are kept as the strings that were assigned or read; null means unset, and
        /// WriteAsXml then omits the element.
        /// </summary>
        private string _pncWakeupCanId;
        private string _pncWakeupCanIdExtended;
        private string _pncWakeupCanIdMask;
        private string _pncWakeupDataMask;
        private string _pncWakeupDlc;
        #endregion
        #region Constructors
        public CanCommunicationConnector() { }
        public CanCommunicationConnector(IAutosarObjectBase parent) : base(parent) { }
        public CanCommunicationConnector(string shortName) : base(shortName) { }
        #endregion

        #region Properties
        /// <summary>
        /// Builds an empty reference on the first read and returns that same instance afterwards,
        /// so it never returns null.
        /// </summary>
        public CommunicationControllerObjectRef CommControllerRef
        {
            get
            {
                if (_commControllerRef == null)
                {
                    _commControllerRef = new CommunicationControllerObjectRef(this);
                }
                return _commControllerRef;
            }
        }

        /// <summary>
        /// Same first-access creation as CommControllerRef; the collection is given this connector
        /// as its owner.
        /// </summary>
        public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
        {
            get
            {
                if (_ecuCommPortInstances == null)
                {
                    _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
                }
                return _ecuCommPortInstances;
            }
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException instead of
        /// returning the enum's default, and assigning any value, including the default, marks it
        /// as set.
        /// </summary>
        public PncGatewayTypeEnum PncGatewayType
        {
            get
            {
                if (!HasPncGatewayType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                }
                return _pncGatewayType;
            }
            set
            {
                _pncGatewayType = value;
                // Setting the flag here keeps the value and its presence in step; setting
                // HasPncGatewayType to false later hides the stored value from the getter without
                // erasing it.
                HasPncGatewayType = true;
            }
        }

        /// <summary>
        /// The public setter lets callers drop the optional value; with the flag false, WriteAsXml
        /// skips PNC-GATEWAY-TYPE.
        /// </summary>
        public bool HasPncGatewayType
        {
            get { return _hasPncGatewayType; }
            set { _hasPncGatewayType = value; }
        }

        public string PncWakeupCanId
        {
            get
            {
                return _pncWakeupCanId;
            }
            set
            {
                // The value is checked before it is stored, so a rejected string leaves the
                // previous value in place.
                bool boolCheckValue = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!boolCheckValue)
                {
                    // The message embeds ElementPath so that the failing connector can be located
                    // within a larger model.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PncWakeupCanId is invalid or out of range.");
                }
                _pncWakeupCanId = value;
            }
        }

        public string PncWakeupCanIdExtended
        {
            get
            {
                return _pncWakeupCanIdExtended;
            }
            set
            {
                // Uses the boolean facet check, while the other wakeup setters use the
                // positive-integer check.
                bool boolCheckValue = DomainClassHelpers.CheckBooleanFacets(value);
                if (!boolCheckValue)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PncWakeupCanIdExtended is invalid or out of range.");
                }
                _pncWakeupCanIdExtended = value;
            }
        }

        public string PncWakeupCanIdMask
        {
            get
            {
                return _pncWakeupCanIdMask;
            }
            set
            {
                // Same rule as PncWakeupCanId: text that fails the check throws, and the old value
                // stays.
                bool boolCheckValue = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!boolCheckValue)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PncWakeupCanIdMask is invalid or out of range.");
                }
                _pncWakeupCanIdMask = value;
            }
        }

        public string PncWakeupDataMask
        {
            get
            {
                return _pncWakeupDataMask;
            }
            set
            {
                bool boolCheckValue = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!boolCheckValue)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PncWakeupDataMask is invalid or out of range.");
                }
                _pncWakeupDataMask = value;
            }
        }

        public string PncWakeupDlc
        {
            get
            {
                return _pncWakeupDlc;
            }
            set
            {
                bool boolCheckValue = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!boolCheckValue)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PncWakeupDlc is invalid or out of range.");
                }
                _pncWakeupDlc = value;
            }
        }
        #endregion
        #region Indexers
        /// <summary>
        /// A short-name lookup searches only EcuCommPortInstances; for example, this["P1"] returns
        /// whatever that collection yields for "P1".
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return EcuCommPortInstances[shortName];
            }
        }
        #endregion

        #region Visitor
        /// <summary>
        /// Visits this connector first, then its children one level deeper, each only while
        /// CurrentLevel is below MaxLevel. Example: entering at level 0 with MaxLevel 1 raises the
        /// level to 1, so no child is visited; with MaxLevel 2, all present children are visited at
        /// level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.LongName != null))
            {
                base.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Desc != null))
            {
                base.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.AdminData != null))
            {
                base.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Introduction != null))
            {
                base.Introduction.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Annotations.Count > 0))
            {
                base.Annotations.AcceptVisitor(visitor);
            }
            // Reading CommControllerRef here creates the reference if it did not yet exist, so
            // this test passes whenever the depth limit allows.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CommControllerRef != null))
            {
                CommControllerRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcuCommPortInstances.Count > 0))
            {
                EcuCommPortInstances.AcceptVisitor(visitor);
            }
            // Restores the level so that the caller's next sibling is visited at the same depth as
            // this connector.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region WriteAsXml
        /// <summary>
        /// Writes only child elements and never a start tag for the connector itself, so the
        /// enclosing element is opened and closed by the caller; the inherited parts come first
        /// from the base class.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The reference is written only when it has a non-empty TargetPath, so a reference
            // created merely by first access produces no element.
            if ((CommControllerRef != null) && !string.IsNullOrEmpty(CommControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                CommControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element appears only when at least one port exists, so an empty
            // collection leaves no trace in the output.
            if (EcuCommPortInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = EcuCommPortInstances.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is wrapped in the element name for its runtime type, tested in
                    // the order FramePort, IPduPort, ISignalPort; an entry of any other type
                    // writes nothing.
                    if (enumerator.Current is FramePort)
                    {
                        FramePort item = (FramePort)enumerator.Current;
                        xmlWriter.WriteStartElement("FRAME-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is IPduPort)
                    {
                        IPduPort item = (IPduPort)enumerator.Current;
                        xmlWriter.WriteStartElement("I-PDU-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is ISignalPort)
                    {
                        ISignalPort item = (ISignalPort)enumerator.Current;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Uses the flag rather than relying on the getter's exception to decide whether the
            // optional element exists.
            if (HasPncGatewayType)
            {
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // Enum ToString gives the member name, which is the form that ReadFromXml parses
                // back with Enum.Parse.
                xmlWriter.WriteString((this.PncGatewayType).ToString());
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, so any non-null stored value is written as element text,
            // and a value that was never assigned is skipped.
            if (_pncWakeupCanId != null)
            {
                xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PncWakeupCanId);
                xmlWriter.WriteEndElement();
            }
            if (_pncWakeupCanIdExtended != null)
            {
                xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID-EXTENDED", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PncWakeupCanIdExtended);
                xmlWriter.WriteEndElement();
            }
            if (_pncWakeupCanIdMask != null)
            {
                xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID-MASK", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PncWakeupCanIdMask);
                xmlWriter.WriteEndElement();
            }
            if (_pncWakeupDataMask != null)
            {
                xmlWriter.WriteStartElement("PNC-WAKEUP-DATA-MASK", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PncWakeupDataMask);
                xmlWriter.WriteEndElement();
            }
            if (_pncWakeupDlc != null)
            {
                xmlWriter.WriteStartElement("PNC-WAKEUP-DLC", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PncWakeupDlc);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region ReadFromXml
        /// <summary>
        /// Expects the reader on the connector's start tag and leaves it on the matching end tag,
        /// or on the start tag itself when the element is self-closing. Children are matched only
        /// in the order the tests below appear, and each matched block ends with a Read so that the
        /// next test sees the following sibling.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Copies the S, T and UUID attributes; any other attribute is passed over without
            // effect.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Moves back from the attributes to the element node, which IsEmptyElement and the
            // following Read both need.
            xmlReader.MoveToElement();
            // A self-closing connector has no children, so every property beyond the attributes
            // keeps its current value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Text-only children follow one pattern: step onto the content, require a text node or
            // an immediate end tag, read the text, then step past the end tag. For example, with
            // <SHORT-NAME>C1</SHORT-NAME>, Read lands on the text "C1", ReadContentAsString
            // returns "C1" and stops on the end tag, and the later Read moves to the next sibling.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Runs for both the self-closing and the filled form, moving from that tag to the
                // next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A complex child gets a new object that reads its own subtree and is expected to
                // stop on its own end tag, as this method does; the following Read then moves to
                // the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is given this connector as its parent and added to the
                        // list before its content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only ANNOTATION children may appear inside ANNOTATIONS; any other node here
                    // is passed to HandleXmlFormatError.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COMM-CONTROLLER-REF"))
            {
                // Reads into the reference created by the getter instead of replacing it, so the
                // instance this connector holds keeps its identity.
                CommControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Ports may appear in any mix and order inside ECU-COMM-PORT-INSTANCES; the
                    // loop ends at the first node that is not one of the three port elements.
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-PORT"))
                        {
                            FramePort entity = new FramePort(this);
                            // Because each port is added before it is read, the ports keep their
                            // document order, and the write loop emits them back in that order.
                            EcuCommPortInstances.Add(entity);
                            entity.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-PORT"))
                        {
                            IPduPort entity = new IPduPort(this);
                            EcuCommPortInstances.Add(entity);
                            entity.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-PORT"))
                        {
                            ISignalPort entity = new ISignalPort(this);
                            EcuCommPortInstances.Add(entity);
                            entity.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    // After the loop the reader must sit on the wrapper's end tag; an unrecognized
                    // child stops the loop early and is reported here.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ECU-COMM-PORT-INSTANCES"))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-COMM-PORT-INSTANCES'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-GATEWAY-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse here is case-sensitive, and text that is neither a member name
                    // nor a number makes it throw ArgumentException; assigning through the
                    // property also sets HasPncGatewayType.
                    this.PncGatewayType = (torneTec.DomainClasses.Autosar.V403.PncGatewayTypeEnum)System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.PncGatewayTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-WAKEUP-CAN-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property runs the facet check, so invalid wakeup text
                    // in the file throws AutosarArgumentOutOfRangeException while reading.
                    PncWakeupCanId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-WAKEUP-CAN-ID-EXTENDED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncWakeupCanIdExtended = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-WAKEUP-CAN-ID-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncWakeupCanIdMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-WAKEUP-DATA-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncWakeupDataMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PNC-WAKEUP-DLC"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncWakeupDlc = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // After the last optional child, the reader must sit on the connector's end tag; an
            // unknown child, or one out of the expected order, leaves it elsewhere and is reported
            // here.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
