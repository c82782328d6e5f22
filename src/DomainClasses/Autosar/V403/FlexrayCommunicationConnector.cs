/*
 * Stores a communication controller reference, a list of frame, I-PDU and I-signal ports, an
 * optional PNC gateway type and a validated wake-up channel, and converts them to and from XML.
 * Child objects are created lazily on first access, and the gateway type is kept as a value plus a
 * presence flag so an unset value can be told apart from a set one. AcceptVisitor walks the
 * children down to the visitor's depth limit, WriteAsXml emits only children that hold data, and
 * ReadFromXml expects the child elements in the same fixed order WriteAsXml writes them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayCommunicationConnector : AutosarIdentifiableObject, IFlexrayCommunicationConnector, IEcuInstance_Connector
    {
        /// <summary>
        /// Created by the CommControllerRef getter on first access; this class has no setter that
        /// replaces it.
        /// </summary>
        private CommunicationControllerObjectRef _commControllerRef;
        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
        /// <summary>
        /// Value and flag of the optional gateway type: the value is only read while
        /// _hasPncGatewayType is true.
        /// </summary>
        private PncGatewayTypeEnum _pncGatewayType;
        private Boolean _hasPncGatewayType;
        /// <summary>
        /// Null means no wake-up channel, and WriteAsXml then omits the element.
        /// </summary>
        private String _wakeUpChannel;


        public FlexrayCommunicationConnector()
            : base()
        {
        }

        public FlexrayCommunicationConnector(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FlexrayCommunicationConnector(String shortName)
            : base(shortName)
        {
        }

        public CommunicationControllerObjectRef CommControllerRef
        {
            get
            {
                // Lazily creates an empty reference owned by this connector, so the getter never
                // returns null.
                if (this._commControllerRef == null)
                    this._commControllerRef = new CommunicationControllerObjectRef(this);
                return this._commControllerRef;
            }
        }

        public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
        {
            get
            {
                // Created on first use with this connector as parent; the reader, writer, indexer
                // and visitor all go through this getter.
                if (this._ecuCommPortInstances == null)
                    this._ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
                return this._ecuCommPortInstances;
            }
        }

        public PncGatewayTypeEnum PncGatewayType
        {
            get
            {
                // Reading before any value is assigned throws instead of returning the enum
                // default.
                if (!HasPncGatewayType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                else
                    return this._pncGatewayType;
            }

            set
            {
                this._pncGatewayType = value;
                // Assigning any value marks it present; setting HasPncGatewayType to false later
                // hides the value again without clearing the field.
                this.HasPncGatewayType = true;
            }
        }

        public Boolean HasPncGatewayType
        {
            get
            {
                return this._hasPncGatewayType;
            }

            set
            {
                this._hasPncGatewayType = value;
            }
        }

        public String WakeUpChannel
        {
            get
            {
                return this._wakeUpChannel;
            }

            set
            {
                // The check runs before the assignment, so a rejected value leaves the previous
                // channel in place; ReadFromXml also goes through this setter.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".WakeUpChannel is invalid or out of range.");
                }
                this._wakeUpChannel = value;
            }
        }

        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Short-name lookup searches only the port instances, not annotations or any other
                // child.
                return this.EcuCommPortInstances[shortName];
            }
        }

        /// <summary>
        /// Visits this object first, then each child in fixed order, only while the raised
        /// CurrentLevel is below MaxLevel. With CurrentLevel 0 and MaxLevel 1 the level becomes 1,
        /// 1 &lt; 1 is false, and no child is visited; with MaxLevel 2 every non-null or non-empty
        /// child is visited at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // CommControllerRef is created by its getter if absent, so whether this branch runs
            // depends only on the depth limit.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CommControllerRef != null)
            {
                this.CommControllerRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.EcuCommPortInstances.Count > 0)
            {
                this.EcuCommPortInstances.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this object see the same depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        #region IXmlFormat Members

        /// <summary>
        /// base.WriteAsXml runs first; the elements below follow in the order ReadFromXml reads
        /// them.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A reference with a null or empty path is left out, which covers the empty reference
            // the getter creates on first access.
            if (this.CommControllerRef != null && !String.IsNullOrEmpty(this.CommControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                this.CommControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.EcuCommPortInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.NamespaceUrl);
                // Each item is written under a tag chosen from its runtime type; an item that is
                // none of the three types produces no output.
                foreach (object item in this.EcuCommPortInstances)
                {
                    if (item is FramePort)
                    {
                        FramePort frame_port = (FramePort)item;
                        xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.NamespaceUrl);
                        frame_port.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is IPduPort)
                    {
                        IPduPort i_pdu_port = (IPduPort)item;
                        xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.NamespaceUrl);
                        i_pdu_port.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ISignalPort)
                    {
                        ISignalPort i_signal_port = (ISignalPort)item;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.NamespaceUrl);
                        i_signal_port.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (HasPncGatewayType)
            {
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.NamespaceUrl);
                // Written as the plain enum member name, without the underscore-to-hyphen mapping
                // used for DEST attributes.
                xmlWriter.WriteString(this.PncGatewayType.ToString());
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly; an unset channel writes nothing.
            if (this._wakeUpChannel != null)
            {
                xmlWriter.WriteStartElement("WAKE-UP-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.WakeUpChannel);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on the connector's start tag and ends on its end tag, leaving the caller to step
        /// past it. Each child test matches only the element due at that point, so an element out
        /// of place is not consumed and is then reported by the final EndElement check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID attributes are kept; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    this.Uuid = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();
            // A self-closing connector has no children, so only its attributes are read.
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            // Text-only children follow one pattern: for a non-empty element, Read moves to the
            // text, or straight to the end tag when nothing sits between the tags, where
            // ReadContentAsString yields an empty string; ReadContentAsString stops on the end
            // tag, and the trailing Read steps past it, or past the self-closing tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Complex children parse themselves and stop on their own end tag, so the Read
                // after each call moves on to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation gets this connector as parent and is added to the list
                        // before it reads its own content.
                        var annotationsItem = new Annotation(this);
                        this.Annotations.Add(annotationsItem);
                        annotationsItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
            {
                // Reads into the lazily created reference instead of assigning a new object.
                this.CommControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Takes port elements of the three kinds in any mix and order, stopping at the
                    // first node that is none of them, which must be the closing
                    // ECU-COMM-PORT-INSTANCES tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
                        {
                            FramePort frame_port = new FramePort(this);
                            this.EcuCommPortInstances.Add(frame_port);
                            frame_port.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
                        {
                            IPduPort i_pdu_port = new IPduPort(this);
                            this.EcuCommPortInstances.Add(i_pdu_port);
                            i_pdu_port.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
                        {
                            ISignalPort i_signal_port = new ISignalPort(this);
                            this.EcuCommPortInstances.Add(i_signal_port);
                            i_signal_port.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                            break;
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECU-COMM-PORT-INSTANCES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-COMM-PORT-INSTANCES'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Goes through the property setter, so HasPncGatewayType becomes true. The
                    // text must match an enum member name exactly, since this Enum.Parse overload
                    // is case-sensitive; an unknown name, or the empty string from an element with
                    // nothing between its tags, makes it throw ArgumentException.
                    this.PncGatewayType = (PncGatewayTypeEnum)Enum.Parse(typeof(PncGatewayTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-CHANNEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Uses the validating setter, so a value rejected by CheckBooleanFacets throws
                    // AutosarArgumentOutOfRangeException while reading.
                    this.WakeUpChannel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must now sit on the connector's own end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
