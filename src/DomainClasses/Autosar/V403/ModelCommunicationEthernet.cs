using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V403;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class generated from meta model class:
    /// <em>EthernetClusterConditional</em>
    /// </summary>
    ///
    public partial class EthernetClusterConditional
    : AutosarObject, IEthernetClusterConditional
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EthernetClusterConditional()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// parent pass. parent element.</param>
        public EthernetClusterConditional(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region MetaModelMethods

        private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
        /// <summary>
        /// For a <c>getter</c> the value is always returned. The wrapper
        /// collection is created on demand. For a <c>setter</c> an
        /// exception is raised.
        /// </summary>
        ///
        public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
        {
            get
            {
                // The collection is created on the first get and bound to this object as its
                // parent. The property therefore never returns null, and there is no setter.
                if (_physicalChannels == null)
                    _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);

                return _physicalChannels;
            }
        }

        private string _protocolName;
        /// <summary>
        /// Getter for optional element <em>ProtocolName</em>. The getter
        /// returns <c>null</c> if the element has not
        /// been set or has been set to <c>null</c>.
        /// </summary>
        ///
        /// Setter for optional element <em>ProtocolName</em>. The
        /// setter does not check the value, that is, it
        /// may assign a <c>null</c> value to the element.
        /// </summary>
        ///
        public string ProtocolName
        {
            get
            {
                return _protocolName;
            }
            set
            {
                _protocolName = value;
            }
        }

        private string _protocolVersion;
        /// <summary>
        /// Getter for optional element <em>ProtocolVersion</em>. The getter
        /// returns <c>null</c> if the element has not
        /// been set or has been set to <c>null</c>.
        /// </summary>
        ///
        /// Setter for optional element <em>ProtocolVersion</em>. The
        /// setter does not check the value, that is, it
        /// may assign a <c>null</c> value to the element.
        /// </summary>
        ///
        public string ProtocolVersion
        {
            get
            {
                return _protocolVersion;
            }
            set
            {
                _protocolVersion = value;
            }
        }

        private string _speed;
        /// <summary>
        /// Getter for optional element <em>Speed</em>. The getter
        /// returns <c>null</c> if the element has not
        /// been set or has been set to <c>null</c>.
        /// </summary>
        ///
        /// Setter for optional element <em>Speed</em>. The setter
        /// raises an <c>AutosarArgumentOutOfRangeException</c>
        /// if the value you try to assign is invalid or out of range.
        /// </summary>
        ///
        public string Speed
        {
            get
            {
                return _speed;
            }
            set
            {
                // The text is checked against the integer facets before it is stored. A rejected
                // value throws and leaves the previous speed unchanged. When reading from XML, a
                // bad SPEED text aborts the read.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EthernetClusterConditional.Speed is invalid or out of range.");
                }
                _speed = value;
            }
        }

        private VariationPoint _variationPoint;
        /// <summary>
        /// Getter for optional element <em>VariationPoint</em>. The getter
        /// returns <c>null</c> if the element has not
        /// been set or has been set to <c>null</c>.
        /// </summary>
        ///
        /// Setter for optional element <em>VariationPoint</em>. The
        /// setter does not check the value, that is, it
        /// may assign a <c>null</c> value to the element.
        /// </summary>
        ///
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // The new child is re-parented to this object. A previous child keeps its old
                // parent link.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // This goes through the setter, so the new point gets this object as its parent and
            // replaces any existing one.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region CommonMethods

        #region AcceptVisitor


        /// <summary>
        /// Called by member <c>AcceptVisitor</c> of
        /// <c>IAutosarObjectBase</c>.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Let the visitor visit this object, maybe it's interested in
            // commonalities of AUTOSAR objects or their members irrespective
            // of type.
            visitor.Visit(this);

            // Delegate (i.e. increase) the level and test its reach.
            visitor.CurrentLevel++;

            // visit element collection descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && PhysicalChannels.Count > 0)
                this.PhysicalChannels.AcceptVisitor(visitor);
            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this._variationPoint != null)
                this._variationPoint.AcceptVisitor(visitor);

            // The level is restored so that sibling objects visited after this one start at the
            // same depth as this one.
            visitor.CurrentLevel--;
        }

        #endregion
        #region XML format support

        /// <summary>
        /// Called by member <c>WriteAsXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the common part of the element first. The children below follow in
            // the order the reader expects.
            base.WriteAsXml(xmlWriter);

            // The wrapper element is written only when at least one channel is present, so an
            // empty collection leaves no empty PHYSICAL-CHANNELS element.
            if (PhysicalChannels.Count > 0)
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);

                IEnumerator containedElementsEnumerator = PhysicalChannels.GetEnumerator();
                while (containedElementsEnumerator.MoveNext())
                {
                    // Only these five channel types are written. Any other object in the
                    // collection is skipped, and the wrapper element is still written.
                    if (containedElementsEnumerator.Current is CanPhysicalChannel)
                    {
                        CanPhysicalChannel containedElement = (CanPhysicalChannel)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is EthernetPhysicalChannel)
                    {
                        EthernetPhysicalChannel containedElement = (EthernetPhysicalChannel)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is FlexrayPhysicalChannel)
                    {
                        FlexrayPhysicalChannel containedElement = (FlexrayPhysicalChannel)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is LinPhysicalChannel)
                    {
                        LinPhysicalChannel containedElement = (LinPhysicalChannel)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is TtcanPhysicalChannel)
                    {
                        TtcanPhysicalChannel containedElement = (TtcanPhysicalChannel)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // A null field means the element was never set, so no element is written. An empty
            // string is still written as an empty element.
            if (this._protocolName != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-NAME", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ProtocolName);
                xmlWriter.WriteEndElement();
            }

            if (this._protocolVersion != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ProtocolVersion);
                xmlWriter.WriteEndElement();
            }

            if (this._speed != null)
            {
                xmlWriter.WriteStartElement("SPEED", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Speed);
                xmlWriter.WriteEndElement();
            }

            if (this._variationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this._variationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Called by member <c>ReadFromXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// the reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes (attribute values must follow a specific
            // sequence in the XML file)
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // This returns from the attribute nodes to the element so that IsEmptyElement and Read
            // refer to the element itself.
            xmlReader.MoveToElement();

            // A self-closing element carries only attributes, so there are no children to read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // move to next element
            xmlReader.Read();

            // The channel collection is read only when it comes first among the children. An
            // out-of-order wrapper falls through to the final end-tag check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to contained element
                    xmlReader.Read();

                    while (true)
                    {

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
                        {
                            // The channel is created with this object as parent and added before
                            // its own content is read.
                            CanPhysicalChannel containedElement = new CanPhysicalChannel(this);
                            PhysicalChannels.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
                        {
                            EthernetPhysicalChannel containedElement = new EthernetPhysicalChannel(this);
                            PhysicalChannels.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
                        {
                            FlexrayPhysicalChannel containedElement = new FlexrayPhysicalChannel(this);
                            PhysicalChannels.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
                        {
                            LinPhysicalChannel containedElement = new LinPhysicalChannel(this);
                            PhysicalChannels.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
                        {
                            TtcanPhysicalChannel containedElement = new TtcanPhysicalChannel(this);
                            PhysicalChannels.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else
                        {
                            // Reading stops at the first element that is not a known channel type.
                            // The check below then reports it unless the wrapper's end tag
                            // follows.
                            break;
                        }
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PHYSICAL-CHANNELS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PHYSICAL-CHANNELS'.");
                    }
                }
                // move to next element
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    // An end tag is accepted here so that an element written as <X></X> reads as
                    // an empty string instead of failing.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ProtocolName = xmlReader.ReadContentAsString();
                }

                // move to next element
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ProtocolVersion = xmlReader.ReadContentAsString();
                }

                // move to next element
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    Speed = xmlReader.ReadContentAsString();
                }

                // move to next element
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh VariationPoint replaces any existing one. The setter makes this object
                // its parent before the content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }

            // Leftover elements in an unexpected order or with unknown names are reported here as
            // a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Collection that wraps <c>IEthernetClusterConditional</c> objects.
    /// </summary>
    ///
    public partial class EthernetClusterConditionalCollection : AutosarObjectCollection<EthernetClusterConditional>, IEthernetClusterConditionalCollection, ISortableCollection
    {
        #region MetaModelMethods

        /// <summary>
        /// Default constructor (creates a collection with the parent
        /// <c>null</c>).
        /// </summary>
        ///
        public EthernetClusterConditionalCollection()
        {
        }

        /// <summary>
        /// Constructor that takes the collection's container element
        /// as the first parameter.
        /// </summary>
        /// the parent element of this collection</param>
        ///
        public EthernetClusterConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the end of the collection.
        /// </summary>
        ///
        new public void Add(EthernetClusterConditional item)
        {
            // The item is stored first and then given this collection as its parent, so a caller
            // sees it parented as soon as Add returns.
            base.Add(item);
            item.ParentElement = this;
        }


        /// <summary>
        /// Adds a new item to the end of the collection and returns the new item.
        /// </summary>
        /// value is a new item of the collection.
        /// </returns>
        ///
        public EthernetClusterConditional AddNew()
        {
            // The item is created without a parent. Add then assigns this collection as its
            // parent.
            EthernetClusterConditional newElement = new EthernetClusterConditional();
            this.Add(newElement);
            newElement.ParentElement = this;

            return newElement;
        }


        /// <summary>
        /// Inserts an item at the specified position.
        /// </summary>
        ///
        new public void Insert(int index, EthernetClusterConditional item)
        {
            // As with Add, the parent is set after the item is in place. An out-of-range index
            // throws before the parent changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the collection's own Sort.
            Sort();
        }

        #endregion
    }

    /// <summary>
    /// Class generated from meta model class:
    /// <em>EthernetCommunicationConnector</em>
    /// </summary>
    ///
    public partial class EthernetCommunicationConnector
    : AutosarIdentifiableObject, IEcuInstance_Connector, ICommunicationConnector
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EthernetCommunicationConnector()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// parent pass. parent element.</param>
        public EthernetCommunicationConnector(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// shortName pass. short name.</param>
        public EthernetCommunicationConnector(string shortName) 
            : base(shortName)
        {
        }

        #region MetaModelMethods

        private CommunicationControllerObjectRef _commControllerRef;
        /// <summary>
        /// For a <c>getter</c> the value is always returned. The wrapper
        /// object is created on demand. For a <c>setter</c> an
        /// exception is raised.
        /// </summary>
        ///
        public CommunicationControllerObjectRef CommControllerRef
        {
            get
            {
                // The reference object is created on the first get, so the property never returns
                // null.
                if (_commControllerRef == null)
                    _commControllerRef = new CommunicationControllerObjectRef(this);

                return _commControllerRef;
            }
        }

        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
        /// <summary>
        /// For a <c>getter</c> the value is always returned. The wrapper
        /// collection is created on demand. For a <c>setter</c> an
        /// exception is raised.
        /// </summary>
        ///
        public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
        {
            get
            {
                // The collection is created lazily and bound to this connector, so the property
                // never returns null.
                if (_ecuCommPortInstances == null)
                    _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);

                return _ecuCommPortInstances;
            }
        }

        private PncGatewayTypeEnum _pncGatewayType;
        /// <summary>
        /// Getter for optional element <em>PncGatewayType</em>. The getter
        /// throws an <c>AutosarPropertyValueNotSetException</c>
        /// if the element has not been set.
        /// </summary>
        ///
        /// Setter for optional element <em>PncGatewayType</em>. The
        /// setter cannot check the value and assumes that the element
        /// is mandatory to set.
        /// </summary>
        ///
        public PncGatewayTypeEnum PncGatewayType
        {
            get
            {
                // A value type cannot signal "not set" by null, so a separate flag tracks
                // presence. Reading before any assignment throws instead of returning the default
                // enum value.
                if (!HasPncGatewayType)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EthernetCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                }
                return _pncGatewayType;
            }
            set
            {
                _pncGatewayType = value;
                // Setting any value, including the enum's default, marks the element present.
                // WriteAsXml then emits it.
                HasPncGatewayType = true;
            }
        }

        private bool _hasPncGatewayType;
        /// <summary>
        /// Indicates whether a value has been assigned to
        /// <em>PncGatewayType</em>.
        /// </summary>
        public bool HasPncGatewayType
        {
            get
            {
                return _hasPncGatewayType;
            }
            // Clearing this flag makes the getter throw and WriteAsXml omit the element, while the
            // stored enum value stays as it was.
            set
            {
                _hasPncGatewayType = value;
            }
        }

        /// <summary>
        /// Short-name lookup on this connector searches only the port instances. Other children are
        /// not reachable by name through this indexer.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return EcuCommPortInstances[shortName];
            }
        }

        #endregion

        #region CommonMethods

        #region AcceptVisitor


        /// <summary>
        /// Called by member <c>AcceptVisitor</c> of
        /// <c>IAutosarObjectBase</c>.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Let the visitor visit this object, maybe it's interested in
            // commonalities of AUTOSAR objects or their members irrespective
            // of type.
            visitor.Visit(this);

            // Delegate (i.e. increase) the level and test its reach.
            visitor.CurrentLevel++;

            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor);
            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor);
            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor);
            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor);
            // visit annotations
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor);
            // visit composite element descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CommControllerRef != null)
                this.CommControllerRef.AcceptVisitor(visitor);
            // visit element collection descendants
            if (visitor.CurrentLevel < visitor.MaxLevel && EcuCommPortInstances.Count > 0)
                this.EcuCommPortInstances.AcceptVisitor(visitor);

            visitor.CurrentLevel--;
        }

        #endregion
        #region XML format support

        /// <summary>
        /// Called by member <c>WriteAsXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The reference is written only when it holds a non-empty path. An unset reference
            // produces no COMM-CONTROLLER-REF element at all.
            if (this.CommControllerRef != null && !string.IsNullOrEmpty(this.CommControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.CommControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EcuCommPortInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);

                IEnumerator containedElementsEnumerator = EcuCommPortInstances.GetEnumerator();
                while (containedElementsEnumerator.MoveNext())
                {
                    // Only these three port types are written. Any other object in the collection
                    // is skipped silently, so the written file can hold fewer ports than the
                    // collection.
                    if (containedElementsEnumerator.Current is FramePort)
                    {
                        FramePort containedElement = (FramePort)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("FRAME-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is IPduPort)
                    {
                        IPduPort containedElement = (IPduPort)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("I-PDU-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (containedElementsEnumerator.Current is ISignalPort)
                    {
                        ISignalPort containedElement = (ISignalPort)containedElementsEnumerator.Current;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        containedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasPncGatewayType)
            {
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // The enum name is written as is, with no underscore-to-hyphen mapping. The reader
                // parses the same name back.
                xmlWriter.WriteString(PncGatewayType.ToString());
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Called by member <c>ReadFromXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// the reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes (attribute values must follow a specific
            // sequence in the XML file)
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so reading stops here before
            // the reader advances.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // move to next element
            xmlReader.Read();

            // read simple element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                // move to next element
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }

            // read simple element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    Category = xmlReader.ReadContentAsString();
                }

                // move to next element
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }
            // read annotations
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to contained element
                    xmlReader.Read();

                    // Each annotation is attached to this connector before its own content is
                    // read.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation containedElement = new Annotation(this);
                        Annotations.Add(containedElement);
                        containedElement.ReadFromXml(xmlReader);

                        // move to next node
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // move to next element
                xmlReader.Read();
            }

            // read composite element (may, must or must not occur?)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
            {
                // The getter creates the reference object on first use, so it is read into the
                // existing instance rather than a new one.
                this.CommControllerRef.ReadFromXml(xmlReader);
                // move to next node
                xmlReader.Read();
            }

            // read element collection
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to contained element
                    xmlReader.Read();

                    while (true)
                    {

                        // Each port is added to the collection before its content is read, so it
                        // already has its parent while it reads. The loop ends at the first
                        // element that is not a known port.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
                        {
                            FramePort containedElement = new FramePort(this);
                            EcuCommPortInstances.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
                        {
                            IPduPort containedElement = new IPduPort(this);
                            EcuCommPortInstances.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
                        {
                            ISignalPort containedElement = new ISignalPort(this);
                            EcuCommPortInstances.Add(containedElement);
                            containedElement.ReadFromXml(xmlReader);

                            // move to next node
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Any element other than the three port types inside the wrapper lands here as
                    // a format error rather than being skipped.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECU-COMM-PORT-INSTANCES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-COMM-PORT-INSTANCES'.");
                    }
                }
                // move to next element
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // The text must match a PncGatewayTypeEnum member name exactly, since
                    // Enum.Parse is case-sensitive here. Unknown text throws, and an empty element
                    // leaves the value unset. The setter also marks the value as present.
                    PncGatewayType = (PncGatewayTypeEnum)(Enum.Parse(typeof(PncGatewayTypeEnum), (string)xmlReader.ReadContentAsString()));
                }

                // move to next element
                xmlReader.Read();
            }

            // Every optional child has been consumed by now. Anything left over means an unknown
            // or out-of-order element, and it is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
        #endregion

    }

    /// <summary>
    /// Class generated from meta model class:
    /// <em>EthernetCommunicationConnectorObjectRef</em>
    /// </summary>
    ///
    public partial class EthernetCommunicationConnectorObjectRef
    : AutosarObjectRef
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EthernetCommunicationConnectorObjectRef()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// parent pass. parent element.</param>
        public EthernetCommunicationConnectorObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region MetaModelMethods

        private EthernetCommunicationConnectorSubtypesEnum _dest;
        public EthernetCommunicationConnectorSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        public EthernetCommunicationConnector Target
        {
            get
            {
            // The referrable target is only exposed when Dest names the connector subtype. For any
            // other Dest value the getter returns null even if a target object is stored.
            switch(Dest)
            {
            case EthernetCommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR: 
                return TargetAsReferrable as EthernetCommunicationConnector;
            default:
                return null;
            }

            }
            set
            {
                // Assigning a target also forces Dest to the connector subtype, so the getter
                // returns what was set. Assigning null still sets Dest.
                TargetAsReferrable = value;
                this.Dest = EthernetCommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR;
            }
        }

        #endregion

        #region CommonMethods


        #region XML format support

        /// <summary>
        /// Called by member <c>WriteAsXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with each underscore turned into a hyphen, so
            // ETHERNET_COMMUNICATION_CONNECTOR becomes ETHERNET-COMMUNICATION-CONNECTOR. The
            // reader reverses this, so any renamed enum member must keep that mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();

            // The path is written as the element's text content after all attributes. Attributes
            // must be written before any content on the same element, so this call has to stay
            // last.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Called by member <c>ReadFromXml</c> of
        /// <c>IXmlFormat</c>.
        /// </summary>
        /// the reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes (attribute values must follow a specific
            // sequence in the XML file)
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }

                if (xmlReader.LocalName == "DEST")
                {
                    // The attribute text maps to the enum name by turning each hyphen into an
                    // underscore, the reverse of the writer. Enum.Parse is case-sensitive here and
                    // throws for any name the enum lacks, so an unknown DEST value aborts the
                    // whole read.
                    this.Dest = (EthernetCommunicationConnectorSubtypesEnum)(Enum.Parse(typeof(EthernetCommunicationConnectorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")));
                }
            }
            xmlReader.MoveToElement();

            // An empty <...-REF/> element has no text and no end tag. Returning here leaves
            // TargetPath untouched, and the caller's Read steps past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // move to text
            xmlReader.Read();

            // The path is read only when a text node directly follows the start tag. An element
            // holding just whitespace-free end content leaves TargetPath unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }

            // After ReadContentAsString the reader sits on the end tag. The caller's following
            // Read then moves past this element.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

        #endregion

    }
}
