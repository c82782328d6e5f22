/*
 * Models a CAN transport-protocol connection as optional settings and references, and moves it to
 * and from XML. Value-type settings pair a field with a Has flag. Three settings are strings that
 * DomainClassHelpers checks on assignment, and null means absent. Each reference is created on
 * first read of its property, so none is ever null. WriteAsXml emits child elements in one fixed
 * order, and ReadFromXml accepts each top-level element at most once and only in that order, so
 * the two methods must change together. AcceptVisitor walks the references down to the visitor's
 * depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Extends AutosarObject. WriteAsXml calls the base writer before its own elements, and
    /// ReadFromXml reads the S and T attributes itself before the child elements.
    /// </summary>
    public class CanTpConnection : AutosarObject, ICanTpConnection, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        /// <summary>
        /// Meaningful only while _hasAddressingFormat is true. Until the setter runs it holds the
        /// enum's default value.
        /// </summary>
        private CanTpAddressingFormatType _addressingFormat;
        /// <summary>
        /// Presence flag for _addressingFormat. The setter raises it, and it alone decides whether
        /// the getter throws and whether WriteAsXml emits ADDRESSING-FORMAT. _taType and the four
        /// timeout fields follow the same pairing.
        /// </summary>
        private bool _hasAddressingFormat;
        private CanTpChannelObjectRef _canTpChannelRef;
        private NPduObjectRef _dataPduRef;
        private NPduObjectRef _flowControlPduRef;
        /// <summary>
        /// Stored as text, and null means the MAX-BLOCK-SIZE element is absent. WriteAsXml tests
        /// this field, not the property, for that. _paddingActivation and _transmitCancellation
        /// follow the same rule.
        /// </summary>
        private string _maxBlockSize;
        private CanTpAddressObjectRef _multicastRef;
        private string _paddingActivation;
        /// <summary>
        /// Created on first read of ReceiverRefs. Its element count, not nullness, decides whether
        /// RECEIVER-REFS is written or visited.
        /// </summary>
        private ICanTpNodeObjectRefCollection _receiverRefs;
        private NetworkTargetAddressType _taType;
        private bool _hasTaType;
        private double _timeoutBr;
        private bool _hasTimeoutBr;
        private double _timeoutBs;
        private bool _hasTimeoutBs;
        private double _timeoutCr;
        private bool _hasTimeoutCr;
        private double _timeoutCs;
        private bool _hasTimeoutCs;
        private IPduObjectRef _tpSduRef;
        private string _transmitCancellation;
        private CanTpNodeObjectRef _transmitterRef;

        /// <summary>
        /// Leaves the parent unset. CanTpConnectionCollection.AddNew uses this form and then
        /// assigns ParentElement itself.
        /// </summary>
        public CanTpConnection()
        {
        }

        /// <summary>
        /// Passes the parent to AutosarObject. The reference objects below are each given this
        /// connection as their own parent.
        /// </summary>
        public CanTpConnection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public CanTpAddressingFormatType AddressingFormat
        {
            get
            {
                // Reading before any assignment throws rather than returning a default, so callers
                // test HasAddressingFormat first. Raising HasAddressingFormat by hand makes this
                // return whatever the field holds, which is the enum default if nothing was
                // assigned.
                if ((!this.HasAddressingFormat))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.AddressingFormat\' failed. A value must be assigned first.");
                }
                return this._addressingFormat;
            }
            set
            {
                this._addressingFormat = value;
                // Any assignment, including the enum's default value, marks the property present,
                // so it will be written to XML.
                this.HasAddressingFormat = true;
            }
        }

        /// <summary>
        /// Clearing this flag hides the value from the getter and from WriteAsXml but leaves
        /// _addressingFormat unchanged. Raising it again brings the old value back.
        /// </summary>
        public bool HasAddressingFormat
        {
            get
            {
                return this._hasAddressingFormat;
            }
            set
            {
                this._hasAddressingFormat = value;
            }
        }

        public CanTpChannelObjectRef CanTpChannelRef
        {
            get
            {
                // With lazy creation the getter never returns null. An unset reference is an empty
                // object, and its TargetPath decides whether it is written. Every other
                // single-reference property here works the same way.
                if ((this._canTpChannelRef == null))
                {
                    this._canTpChannelRef = new CanTpChannelObjectRef(this);
                }
                return this._canTpChannelRef;
            }
        }

        public NPduObjectRef DataPduRef
        {
            get
            {
                if ((this._dataPduRef == null))
                {
                    this._dataPduRef = new NPduObjectRef(this);
                }
                return this._dataPduRef;
            }
        }

        public NPduObjectRef FlowControlPduRef
        {
            get
            {
                if ((this._flowControlPduRef == null))
                {
                    this._flowControlPduRef = new NPduObjectRef(this);
                }
                return this._flowControlPduRef;
            }
        }

        public string MaxBlockSize
        {
            get
            {
                return this._maxBlockSize;
            }
            set
            {
                // The value is rejected before it is stored, so a failed assignment keeps the
                // previous MaxBlockSize. ReadFromXml goes through this setter, so invalid element
                // text makes reading throw AutosarArgumentOutOfRangeException.
                if ((!DomainClassHelpers.CheckIntegerFacets(value)))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CanTpConnection.MaxBlockSize is invalid or out of range.");
                }
                this._maxBlockSize = value;
            }
        }

        public CanTpAddressObjectRef MulticastRef
        {
            get
            {
                if ((this._multicastRef == null))
                {
                    this._multicastRef = new CanTpAddressObjectRef(this);
                }
                return this._multicastRef;
            }
        }

        /// <summary>
        /// Checked with CheckBooleanFacets instead of CheckIntegerFacets, and otherwise handled
        /// like MaxBlockSize.
        /// </summary>
        public string PaddingActivation
        {
            get
            {
                return this._paddingActivation;
            }
            set
            {
                if ((!DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CanTpConnection.PaddingActivation is invalid or out of range.");
                }
                this._paddingActivation = value;
            }
        }

        /// <summary>
        /// Has no setter, so items are added through the returned collection. ReadFromXml appends
        /// to it without clearing, so reading twice into one object keeps the earlier receivers.
        /// </summary>
        public ICanTpNodeObjectRefCollection ReceiverRefs
        {
            get
            {
                if ((this._receiverRefs == null))
                {
                    this._receiverRefs = new CanTpNodeObjectRefCollection(this);
                }
                return this._receiverRefs;
            }
        }

        /// <summary>
        /// Optional in the same way as AddressingFormat: it throws until a value is assigned or
        /// HasTaType is raised.
        /// </summary>
        public NetworkTargetAddressType TaType
        {
            get
            {
                if ((!this.HasTaType))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.TaType\' failed. A value must be assigned first.");
                }
                return this._taType;
            }
            set
            {
                this._taType = value;
                this.HasTaType = true;
            }
        }

        public bool HasTaType
        {
            get
            {
                return this._hasTaType;
            }
            set
            {
                this._hasTaType = value;
            }
        }

        /// <summary>
        /// The four timeouts share one pattern: a double plus a Has flag, with the getter throwing
        /// while the flag is false. Zero is a valid stored value and is still written once
        /// assigned.
        /// </summary>
        public double TimeoutBr
        {
            get
            {
                if ((!this.HasTimeoutBr))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.TimeoutBr\' failed. A value must be assigned first.");
                }
                return this._timeoutBr;
            }
            set
            {
                this._timeoutBr = value;
                this.HasTimeoutBr = true;
            }
        }

        public bool HasTimeoutBr
        {
            get
            {
                return this._hasTimeoutBr;
            }
            set
            {
                this._hasTimeoutBr = value;
            }
        }

        public double TimeoutBs
        {
            get
            {
                if ((!this.HasTimeoutBs))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.TimeoutBs\' failed. A value must be assigned first.");
                }
                return this._timeoutBs;
            }
            set
            {
                this._timeoutBs = value;
                this.HasTimeoutBs = true;
            }
        }

        public bool HasTimeoutBs
        {
            get
            {
                return this._hasTimeoutBs;
            }
            set
            {
                this._hasTimeoutBs = value;
            }
        }

        public double TimeoutCr
        {
            get
            {
                if ((!this.HasTimeoutCr))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.TimeoutCr\' failed. A value must be assigned first.");
                }
                return this._timeoutCr;
            }
            set
            {
                this._timeoutCr = value;
                this.HasTimeoutCr = true;
            }
        }

        public bool HasTimeoutCr
        {
            get
            {
                return this._hasTimeoutCr;
            }
            set
            {
                this._hasTimeoutCr = value;
            }
        }

        public double TimeoutCs
        {
            get
            {
                if ((!this.HasTimeoutCs))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpConnection.TimeoutCs\' failed. A value must be assigned first.");
                }
                return this._timeoutCs;
            }
            set
            {
                this._timeoutCs = value;
                this.HasTimeoutCs = true;
            }
        }

        public bool HasTimeoutCs
        {
            get
            {
                return this._hasTimeoutCs;
            }
            set
            {
                this._hasTimeoutCs = value;
            }
        }

        /// <summary>
        /// Backed by a lazily created IPduObjectRef like the other references, so this too never
        /// returns null.
        /// </summary>
        public IPduObjectRef TpSduRef
        {
            get
            {
                if ((this._tpSduRef == null))
                {
                    this._tpSduRef = new IPduObjectRef(this);
                }
                return this._tpSduRef;
            }
        }

        /// <summary>
        /// Checked text like PaddingActivation. Null means the TRANSMIT-CANCELLATION element is
        /// left out.
        /// </summary>
        public string TransmitCancellation
        {
            get
            {
                return this._transmitCancellation;
            }
            set
            {
                if ((!DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CanTpConnection.TransmitCancellation is invalid or out of range.");
                }
                this._transmitCancellation = value;
            }
        }

        public CanTpNodeObjectRef TransmitterRef
        {
            get
            {
                if ((this._transmitterRef == null))
                {
                    this._transmitterRef = new CanTpNodeObjectRef(this);
                }
                return this._transmitterRef;
            }
        }

        /// <summary>
        /// Visits this object, then its references one level deeper, stopping at the visitor's
        /// MaxLevel. Each reference getter creates its object, so visiting allocates any reference
        /// not yet read, and those null checks always pass.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<CanTpConnection>(this);
            // Raised before the children so each child is tested at the deeper level. Example:
            // with CurrentLevel 0 and MaxLevel 1, the connection is visited, the level becomes 1,
            // 1 < 1 fails, and no reference is visited.
            visitor.CurrentLevel += 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CanTpChannelRef != null))
            {
                this.CanTpChannelRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.DataPduRef != null))
            {
                this.DataPduRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.FlowControlPduRef != null))
            {
                this.FlowControlPduRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.MulticastRef != null))
            {
                this.MulticastRef.AcceptVisitor(visitor);
            }
            // Tested by Count, so an empty receiver list is not visited at all. The single
            // references, by contrast, are visited even when their target is empty.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ReceiverRefs.Count > 0))
            {
                this.ReceiverRefs.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpSduRef != null))
            {
                this.TpSduRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TransmitterRef != null))
            {
                this.TransmitterRef.AcceptVisitor(visitor);
            }
            // Restores the level the caller passed in, so objects the caller visits next are
            // checked at the same depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Emits one element per present property, in the same order ReadFromXml checks them.
        /// Reordering either side stops this output from reading back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An absent optional value produces no element at all rather than an empty one.
            if ((this.HasAddressingFormat))
            {
                xmlWriter.WriteStartElement("ADDRESSING-FORMAT", XmlFormatHelpers.NamespaceUrl);
                // Enum ToString yields the form that Enum.Parse in ReadFromXml turns back into the
                // same value.
                xmlWriter.WriteString(this.AddressingFormat.ToString());
                xmlWriter.WriteEndElement();
            }
            // A null or empty TargetPath counts as unset, so the lazily created empty reference is
            // skipped.
            if ((this.CanTpChannelRef != null) && (!string.IsNullOrEmpty(this.CanTpChannelRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CAN-TP-CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
                this.CanTpChannelRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.DataPduRef != null) && (!string.IsNullOrEmpty(this.DataPduRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                this.DataPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.FlowControlPduRef != null) && (!string.IsNullOrEmpty(this.FlowControlPduRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                this.FlowControlPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested, not the property. An empty string is not null, so it is still
            // written, as an empty element.
            if ((this._maxBlockSize != null))
            {
                xmlWriter.WriteStartElement("MAX-BLOCK-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxBlockSize);
                xmlWriter.WriteEndElement();
            }
            if ((this.MulticastRef != null) && (!string.IsNullOrEmpty(this.MulticastRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.NamespaceUrl);
                this.MulticastRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._paddingActivation != null))
            {
                xmlWriter.WriteStartElement("PADDING-ACTIVATION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PaddingActivation);
                xmlWriter.WriteEndElement();
            }
            // Each receiver gets its own RECEIVER-REF inside one RECEIVER-REFS container, in
            // collection order. Unlike the single references, receivers with an empty TargetPath
            // are not filtered out.
            if ((this.ReceiverRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (CanTpNodeObjectRef current in this.ReceiverRefs)
                {
                    xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.HasTaType))
            {
                xmlWriter.WriteStartElement("TA-TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.TaType.ToString());
                xmlWriter.WriteEndElement();
            }
            if ((this.HasTimeoutBr))
            {
                xmlWriter.WriteStartElement("TIMEOUT-BR", XmlFormatHelpers.NamespaceUrl);
                // The text form of each timeout is decided by DomainClassHelpers.Float64ToString,
                // not by double.ToString.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutBr));
                xmlWriter.WriteEndElement();
            }
            if ((this.HasTimeoutBs))
            {
                xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutBs));
                xmlWriter.WriteEndElement();
            }
            if ((this.HasTimeoutCr))
            {
                xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutCr));
                xmlWriter.WriteEndElement();
            }
            if ((this.HasTimeoutCs))
            {
                xmlWriter.WriteStartElement("TIMEOUT-CS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutCs));
                xmlWriter.WriteEndElement();
            }
            if ((this.TpSduRef != null) && (!string.IsNullOrEmpty(this.TpSduRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
                this.TpSduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._transmitCancellation != null))
            {
                xmlWriter.WriteStartElement("TRANSMIT-CANCELLATION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.TransmitCancellation);
                xmlWriter.WriteEndElement();
            }
            if ((this.TransmitterRef != null) && (!string.IsNullOrEmpty(this.TransmitterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.NamespaceUrl);
                this.TransmitterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the S and T attributes, then the child elements in the order WriteAsXml uses. Each
        /// element is optional and tested once. An out-of-order or unknown element matches no later
        /// test and falls through to the final EndElement check. Expects the reader on the
        /// connection's start tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S and T are passed over without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attribute list to the element, so IsEmptyElement and Read refer to
            // the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children. Every property keeps its current value, and
            // the reader stays on this element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps to the first child. The checks below compare NodeType directly, so a comment
            // or whitespace node reported by the reader would match none of them and fall through
            // to the final check.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADDRESSING-FORMAT")))
            {
                // For a self-closing ADDRESSING-FORMAT nothing is assigned and HasAddressingFormat
                // stays as it was. The Read after this block then moves past the empty element.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // An EndElement is let through, so an element written with separate open and
                    // close tags and no text reaches the parse with an empty string. Any other
                    // node kind is reported through HandleXmlFormatError.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse matches case-sensitively and throws ArgumentException for text
                    // that is neither a member name nor a number. After reading the content, the
                    // reader rests on this element's end tag.
                    this.AddressingFormat = ((global::torneTec.DomainClasses.Autosar.V403.CanTpAddressingFormatType)(Enum.Parse(typeof(global::torneTec.DomainClasses.Autosar.V403.CanTpAddressingFormatType), xmlReader.ReadContentAsString())));
                }
                // One Read serves both shapes. It passes the end tag after content, or the
                // self-closing element when there was none, and lands on the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-TP-CHANNEL-REF")))
            {
                // The reference reads its own element from its start tag. The Read afterwards
                // advances from where that method leaves the reader to the next sibling.
                this.CanTpChannelRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-PDU-REF")))
            {
                this.DataPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")))
            {
                this.FlowControlPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-BLOCK-SIZE")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the checking setter, so text that CheckIntegerFacets rejects
                    // throws AutosarArgumentOutOfRangeException in the middle of reading.
                    this.MaxBlockSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MULTICAST-REF")))
            {
                this.MulticastRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PADDING-ACTIVATION")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.PaddingActivation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RECEIVER-REFS")))
            {
                // A self-closing RECEIVER-REFS adds no receivers and skips the end-tag check.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // Consumes consecutive RECEIVER-REF elements. The loop stops at the first node
                    // that is not one, and that node must be the container's end tag.
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RECEIVER-REF")))
                    {
                        // Each receiver is created with this connection as its parent and added
                        // before it is read. An exception while reading therefore leaves a partly
                        // read receiver in ReceiverRefs.
                        CanTpNodeObjectRef canTpNodeObjectRefBase = new CanTpNodeObjectRef(this);
                        this.ReceiverRefs.Add(canTpNodeObjectRefBase);
                        canTpNodeObjectRefBase.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RECEIVER-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RECEIVER-REFS\'.");
                    }
                }
                // Moves past the closing RECEIVER-REFS tag or the self-closing container.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TA-TYPE")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed like ADDRESSING-FORMAT. Assigning through TaType also raises
                    // HasTaType.
                    this.TaType = ((global::torneTec.DomainClasses.Autosar.V403.NetworkTargetAddressType)(Enum.Parse(typeof(global::torneTec.DomainClasses.Autosar.V403.NetworkTargetAddressType), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMEOUT-BR")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsDouble converts by XML Schema rules, independent of the current
                    // culture, and throws FormatException for non-numeric text. Assigning through
                    // the property raises HasTimeoutBr.
                    this.TimeoutBr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMEOUT-BS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TimeoutBs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMEOUT-CR")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TimeoutCr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMEOUT-CS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TimeoutCs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TP-SDU-REF")))
            {
                // Read like the other single references, through the lazily created TpSduRef.
                this.TpSduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TRANSMIT-CANCELLATION")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.TransmitCancellation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TRANSMITTER-REF")))
            {
                this.TransmitterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any node other than an end tag here, such as a misplaced, repeated or unknown child,
            // is reported as a format error. The reader is not moved past the end tag; the caller
            // does that.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
