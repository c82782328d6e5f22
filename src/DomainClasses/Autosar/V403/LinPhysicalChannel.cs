/*
 * Holds one LIN channel's contents and moves them between the object model and AUTOSAR XML. The
 * contents are communication connectors, frame, signal and PDU triggerings, schedule tables and an
 * optional variation point. Child collections are created on first access with this channel as
 * owner. ReadFromXml walks the element's children in one fixed order, each block optional, and
 * attaches every new child to this channel before the child reads itself. WriteAsXml emits the
 * same blocks in the same order, skipping empty ones, and AcceptVisitor descends in that order
 * too. The string indexer looks a short name up across the four triggering and schedule
 * collections.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    /// <summary>
    /// Represents a communication connection between the communication entity and a cluster accessed over a specific LIN channel.
    /// </summary>
    public class LinPhysicalChannel : AutosarIdentifiableObject, ILinPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
    {
        #region Fields

        /// <summary>
        /// These backing fields stay null until the matching property getter first runs; only
        /// VariationPoint can also be set directly, to any value including null.
        /// </summary>
        private ICommunicationConnectorRefConditionalCollection _commConnectors;
        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
        private IISignalTriggeringCollection _iSignalTriggerings;
        private IPduTriggeringCollection _pduTriggerings;
        private VariationPoint _variationPoint;
        private ILinScheduleTableCollection _scheduleTables;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="LinPhysicalChannel"/> class.
        /// </summary>
        public LinPhysicalChannel()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LinPhysicalChannel"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public LinPhysicalChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LinPhysicalChannel"/> class.
        /// </summary>
        /// <param name="shortName">The short name of the <see cref="IAutosarObject"/>.</param>
        public LinPhysicalChannel(string shortName)
            : base(shortName)
        {
        }

        #endregion // Constructors

        #region Properties

        ///<summary>
        ///<para>Gets the instance of <see cref="ICommunicationConnectorRefConditionalCollection"/> the CommConnectors are element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): A single communication connection between an entity and a channel usable for transmission and/or reception</para>
        ///</remarks>
        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                // The collection is created on first read, so the getter never returns null.
                // AcceptVisitor, WriteAsXml and the indexer all read Count or index every
                // collection, so after any of them runs these fields are populated even when the
                // channel has no content.
                if (_commConnectors == null)
                {
                    // Passing this makes the channel the collection's owner, the same parent the
                    // reader gives to each element it creates.
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
                }
                return _commConnectors;
            }
        }

        ///<summary>
        ///<para>Gets the instance of <see cref="IPhysicalChannel_FrameTriggeringsCollection"/> the FrameTriggerings are element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): The frame triggerings surviving the Extract System Description step on this physical channel.</para>
        ///</remarks>
        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                if (_frameTriggerings == null)
                {
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
                }
                return _frameTriggerings;
            }
        }

        ///<summary>
        ///<para>Gets the instance of <see cref="IISignalTriggeringCollection"/> the ISignalTriggerings are element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): The communication elements surviving the Extract System Description step on this physical channel.</para>
        ///</remarks>
        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                if (_iSignalTriggerings == null)
                {
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
                }
                return _iSignalTriggerings;
            }
        }

        ///<summary>
        ///<para>Gets the instance of <see cref="IPduTriggeringCollection"/> the PduTriggerings are element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): The PDUs surviving the Extract System Description step on this physical channel.</para>
        ///</remarks>
        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null)
                {
                    _pduTriggerings = new PduTriggeringCollection(this);
                }
                return _pduTriggerings;
            }
        }

        ///<summary>
        ///<para>Gets or sets the instance of <see cref="VariationPoint"/> the VariationPoint element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): Empty element to define variation points</para>
        ///</remarks>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage(
                "Microsoft.Design",
                "CA1065:DoNotRaiseExceptionsInUnexpectedLocations",
                Justification = "Autogenerated - raising is intended.")]
            set
            {
                // The field is stored before the parent link is set; assigning null only clears
                // the field and does not touch the point that was held before.
                _variationPoint = value;
                if (value != null)
                {
                    // Linking the point back to this channel is what AddNewVariationPoint and
                    // ReadFromXml rely on, since both assign through this setter rather than the
                    // field.
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>
        ///<para>Gets the instance of <see cref="ILinScheduleTableCollection"/> the ScheduleTables are element from.</para>
        ///</summary>
        ///<remarks>
        ///<para>AUTOSAR ECU Parameter Definition 3.0 (Released): Specifies the set of valid Schedule Tables for a LIN cluster which contain a mapping of communication slots to exactly one LIN frame</para>
        ///</remarks>
        public ILinScheduleTableCollection ScheduleTables
        {
            get
            {
                if (_scheduleTables == null)
                {
                    _scheduleTables = new LinScheduleTableCollection(this);
                }
                return _scheduleTables;
            }
        }

        /// <summary>
        /// Gets the element of a collection for specified short name.
        /// </summary>
        /// <param name="shortName">Name of the element in the collection.</param>
        /// <returns>The element from the collection or null if there is no element with this name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject temp;

                // Collections are searched in a fixed order and the first non-null hit wins. If a
                // frame triggering and a PDU triggering share a short name, the frame triggering
                // is returned. CommConnectors and VariationPoint are not searched, so their names
                // never resolve here.
                temp = this.FrameTriggerings[shortName];
                if (temp != null)
                {
                    return temp;
                }

                temp = this.ISignalTriggerings[shortName];
                if (temp != null)
                {
                    return temp;
                }

                temp = this.PduTriggerings[shortName];
                if (temp != null)
                {
                    return temp;
                }

                temp = this.ScheduleTables[shortName];
                if (temp != null)
                {
                    return temp;
                }

                // Reached only when none of the four collections knows the name, matching the
                // documented null result.
                return null;
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// <para>Creates a new VariationPoint element for object VariationPoint.</para>
        /// </summary>
        /// <returns>The created VariationPoint instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigning through the property sets the new point's parent to this channel and
            // replaces, without merging, any point already present.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Implement the visitor software design pattern to visit the AUTOSAR object model. This method is called by an <see cref="IVisitor"/> instance.
        /// </summary>
        /// <param name="visitor">A preconfigured <see cref="IVisitor"/> instance.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The channel itself is visited before the depth check, so it is always reported even
            // when the visitor's limit is already reached.
            visitor.Visit(this);

            // Children are one level deeper than this node. Example: entering with CurrentLevel 0
            // and MaxLevel 1 raises the level to 1, every 1 < 1 test fails, and only the channel
            // is visited; with MaxLevel 2 its direct children are visited as well.
            visitor.CurrentLevel++;

            // Each child block repeats the depth test because a nested AcceptVisitor may leave
            // CurrentLevel changed if it does not balance its own increment.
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
            // Collections are visited only when non-empty, so an empty collection produces no
            // visit for the collection itself.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CommConnectors.Count > 0)
            {
                this.CommConnectors.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.FrameTriggerings.Count > 0)
            {
                this.FrameTriggerings.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ISignalTriggerings.Count > 0)
            {
                this.ISignalTriggerings.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.PduTriggerings.Count > 0)
            {
                this.PduTriggerings.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ScheduleTables.Count > 0)
            {
                this.ScheduleTables.AcceptVisitor(visitor);
            }

            // Restores the level taken on entry, so sibling nodes visited afterwards see the same
            // depth as this channel did.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the corresponding xml representation of this instance into the <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The xml writer instance.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first, then the channel's own blocks follow in the
            // order ReadFromXml expects them. Reordering these blocks would produce XML that this
            // class's own reader reports as malformed.
            base.WriteAsXml(xmlWriter);

            // A wrapper element is written only when the collection has items, so empty
            // collections leave no trace in the output, and reading that output back leaves them
            // empty.
            if (this.CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator theEnumerator = this.CommConnectors.GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    // The cast assumes every item is a CommunicationConnectorRefConditional; any
                    // other implementation of the item interface would raise an
                    // InvalidCastException here.
                    CommunicationConnectorRefConditional t = (CommunicationConnectorRefConditional)theEnumerator.Current;
                    // The wrapper tag is written here and closed after the child writes, so the
                    // child's WriteAsXml only supplies its attributes and content.
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);

                    t.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.FrameTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator theEnumerator = this.FrameTriggerings.GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    // The element name depends on the concrete triggering type, tested in the
                    // order CAN, Ethernet, FlexRay, LIN. An item matching none of the four types
                    // is skipped without output, so it would be lost on a write and re-read.
                    if (theEnumerator.Current is CanFrameTriggering)
                    {
                        CanFrameTriggering t = (CanFrameTriggering)theEnumerator.Current;
                        xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                        t.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();
                    }
                    else if (theEnumerator.Current is EthernetFrameTriggering)
                    {
                        EthernetFrameTriggering t = (EthernetFrameTriggering)theEnumerator.Current;
                        xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                        t.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();
                    }
                    else if (theEnumerator.Current is FlexrayFrameTriggering)
                    {
                        FlexrayFrameTriggering t = (FlexrayFrameTriggering)theEnumerator.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                        t.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();
                    }
                    else if (theEnumerator.Current is LinFrameTriggering)
                    {
                        LinFrameTriggering t = (LinFrameTriggering)theEnumerator.Current;
                        xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                        t.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Like the other single-type collections, every item is cast to the concrete
            // ISignalTriggering class before writing.
            if (this.ISignalTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator theEnumerator = this.ISignalTriggerings.GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    ISignalTriggering t = (ISignalTriggering)theEnumerator.Current;
                    xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                    t.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator theEnumerator = this.PduTriggerings.GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    PduTriggering t = (PduTriggering)theEnumerator.Current;
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.NamespaceUrl);

                    t.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The variation point is a single optional element, written without a wrapper and only
            // when one is set.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);

                this.VariationPoint.WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // Schedule tables are written last, matching their last position in ReadFromXml.
            if (this.ScheduleTables.Count > 0)
            {
                xmlWriter.WriteStartElement("SCHEDULE-TABLES", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator theEnumerator = this.ScheduleTables.GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    LinScheduleTable t = (LinScheduleTable)theEnumerator.Current;
                    xmlWriter.WriteStartElement("LIN-SCHEDULE-TABLE", XmlFormatHelpers.NamespaceUrl);

                    t.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the matching xml representations of this instance from the <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The xml reader instance.</param>
        /// <exception cref="AutosarFormatException">Thrown if the current xml tree does not match the object.</exception>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are kept; any other attribute on the element is
            // passed over without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Returns the reader from the last attribute to the element itself so IsEmptyElement
            // and Read act on the element node.
            xmlReader.MoveToElement();
            // For a self-closing element nothing else is read and the reader stays on that
            // element, which is the same position the caller steps past for a normal element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps into the element's first child; every block below expects the reader to sit on
            // the start tag of the element it tests.
            xmlReader.Read();

            // Each block is optional and tested only once in schema order, so a block that appears
            // out of order is not matched here and is left for the final check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME element leaves ShortName unchanged, and the single Read
                // below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // A closing tag is also accepted here, so a SHORT-NAME with no text reads as
                    // an empty string rather than an error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Reading the text leaves the reader on the SHORT-NAME closing tag, which the
                    // following Read steps over.
                    this.ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Nested readers follow the same convention as this method, stopping on the
                // element's own closing tag, so one Read afterwards moves to the next sibling.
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

            // CATEGORY is read with the same text handling as SHORT-NAME: empty element keeps the
            // old value, missing text yields an empty string.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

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
                // A self-closing ANNOTATIONS element adds nothing and is stepped over by the Read
                // after this block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop stops at the first node that is not an ANNOTATION start tag; that
                    // node must be the closing ANNOTATIONS tag, otherwise a format error is
                    // reported.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is added to the collection before it reads its content,
                        // so it is already owned by this channel while its own ReadFromXml runs.
                        Annotation t = new Annotation(this);
                        this.Annotations.Add(t);
                        t.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
                    {
                        // Connectors are created with this channel as parent and added before
                        // reading, the same order used for every collection below.
                        CommunicationConnectorRefConditional t = new CommunicationConnectorRefConditional(this);
                        this.CommConnectors.Add(t);
                        t.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMM-CONNECTORS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONNECTORS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Unlike the other collections, this loop accepts any element and picks the
                    // concrete triggering class from its tag name, so CAN, Ethernet, FlexRay and
                    // LIN triggerings may be mixed in one list.
                    while (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
                        {
                            CanFrameTriggering t = new CanFrameTriggering(this);
                            this.FrameTriggerings.Add(t);
                            t.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
                        {
                            EthernetFrameTriggering t = new EthernetFrameTriggering(this);
                            this.FrameTriggerings.Add(t);
                            t.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
                        {
                            FlexrayFrameTriggering t = new FlexrayFrameTriggering(this);
                            this.FrameTriggerings.Add(t);
                            t.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
                        {
                            LinFrameTriggering t = new LinFrameTriggering(this);
                            this.FrameTriggerings.Add(t);
                            t.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else
                        {
                            // An unrecognised child tag ends the loop; the reader is then on a
                            // start tag, not the closing FRAME-TRIGGERINGS tag, so the check below
                            // reports it.
                            break;
                        }
                    }

                    // Example: a FRAME-TRIGGERINGS block holding one LIN-FRAME-TRIGGERING and then
                    // an unknown tag reads the LIN item, breaks on the unknown tag, and fails this
                    // test.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-TRIGGERINGS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
                    {
                        ISignalTriggering t = new ISignalTriggering(this);
                        this.ISignalTriggerings.Add(t);
                        t.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TRIGGERINGS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // PDU triggerings are always created as the concrete PduTriggering class,
                    // which is the type WriteAsXml casts to.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
                    {
                        PduTriggering t = new PduTriggering(this);
                        this.PduTriggerings.Add(t);
                        t.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PDU-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new point replaces any earlier one and, through the setter, gets this channel
                // as its parent before reading.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCHEDULE-TABLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SCHEDULE-TABLE")
                    {
                        // Every schedule table read here is a LinScheduleTable, matching the cast
                        // used when writing.
                        LinScheduleTable t = new LinScheduleTable(this);
                        this.ScheduleTables.Add(t);
                        t.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SCHEDULE-TABLES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SCHEDULE-TABLES'.");
                    }
                }

                xmlReader.Read();
            }

            // Anything left at this point, such as an unknown child or a block out of order, is
            // reported. Example: if SCHEDULE-TABLES precedes PDU-TRIGGERINGS, the tables are read,
            // the reader then rests on the PDU-TRIGGERINGS start tag, and this check fires. On
            // success the reader stays on this element's closing tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion // Methods
    }
}
