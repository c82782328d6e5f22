/*
 * Models one FlexRay transport-protocol configuration element of an AUTOSAR model: an optional
 * variation point, a reference to a communication cluster, and six child collections (PDU pools,
 * TP addresses, connections, connection controls, ECUs and nodes). The collections are created
 * lazily with this object as their owner. ReadFromXml fills the object from an XmlReader placed on
 * its start tag. WriteAsXml lets the base class write the shared content and then adds this
 * class's children, using the same element names and order that the reader expects. AcceptVisitor
 * walks the same fields with a depth limit, and the indexer resolves a short name against four of
 * the collections.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections;
    using System.Xml;

    /// <summary>
    /// Shared members used here but not declared here (ShortName, LongName, Desc, Category,
    /// AdminData, Introduction, Annotations, Uuid and the rest) come from
    /// AutosarIdentifiableObject. This class adds only the FlexRay TP fields and their XML and
    /// visitor handling.
    /// </summary>
    public class FlexrayTpConfig : AutosarIdentifiableObject, IFlexrayTpConfig, ITpConfig, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IComparable
    {
        /// <summary>
        /// Change this only through the VariationPoint property, so that the parent link is kept.
        /// While it is null, no VARIATION-POINT element is written.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Stays null until CommunicationClusterRef is first read; after that the same instance is
        /// reused.
        /// </summary>
        private CommunicationClusterObjectRef _communicationClusterRef;
        /// <summary>
        /// These six collection fields stay null until their property is first read. Code in this
        /// class always goes through the properties, which create each collection with this object
        /// as owner.
        /// </summary>
        private IFlexrayTpPduPoolCollection _pduPools;
        private ITpAddressCollection _tpAddresss;
        private IFlexrayTpConnectionCollection _tpConnections;
        private IFlexrayTpConnectionControlCollection _tpConnectionControls;
        private IFlexrayTpEcuCollection _tpEcus;
        private IFlexrayTpNodeCollection _tpNodes;

        /// <summary>
        /// Leaves every optional field null; ReadFromXml, the properties or the setters fill them
        /// later.
        /// </summary>
        public FlexrayTpConfig()
        {
        }

        /// <summary>
        /// Used when this config is created under an owning object; the parent is handed to the
        /// base constructor.
        /// </summary>
        public FlexrayTpConfig(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Sets only the short name, through the base; all child collections start absent and are
        /// created on demand.
        /// </summary>
        public FlexrayTpConfig(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Replaces any existing variation point with a new empty one. Assigning through the
        /// property sets the new object's ParentElement to this config.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this object first, then each present child one level deeper, in the same order
        /// the XML is written.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit<FlexrayTpConfig>(this);
            // The level is raised before the children and lowered at the end, so children see a
            // depth one greater than this object. For example, entering with CurrentLevel 0 and
            // MaxLevel 1 raises it to 1, every 1 < 1 test fails, and only this object is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Reading Count goes through the properties, which creates empty collections on a
            // first visit. Empty collections are skipped.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // The getter creates the reference when it is absent, so this test always passes and
            // the reference is visited even when it has no target path.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CommunicationClusterRef != null))
            {
                this.CommunicationClusterRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PduPools.Count > 0))
            {
                this.PduPools.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpAddresss.Count > 0))
            {
                this.TpAddresss.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpConnections.Count > 0))
            {
                this.TpConnections.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpConnectionControls.Count > 0))
            {
                this.TpConnectionControls.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpEcus.Count > 0))
            {
                this.TpEcus.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpNodes.Count > 0))
            {
                this.TpNodes.AcceptVisitor(visitor);
            }
            // Restores the caller's level. There is no try/finally, so this runs only when every
            // child visit returns normally.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the matching end
        /// tag, or on the element itself when the element is empty. Every child read below is
        /// followed by one Read, which relies on child ReadFromXml methods leaving the reader the
        /// same way. Children are matched in a fixed order, each at most once. One that arrives out
        /// of order is not matched by any later test and falls through to the final end-tag check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are scanned before any content. Attribute names other than the three
            // cases below are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;

                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;

                    case "UUID":
                        this.Uuid = xmlReader.ReadContentAsString();
                        break;
                }
            }
            // Goes back from the last attribute to the element, so that IsEmptyElement refers to
            // the element itself.
            xmlReader.MoveToElement();
            // For a self-closing element, no child is read and every field keeps its current
            // value.
            if (!xmlReader.IsEmptyElement)
            {
                // Steps onto the first child node. Each test below matches only Element nodes, so
                // a Whitespace node here would match none of them and would reach the final check.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // An end tag is accepted, so <SHORT-NAME></SHORT-NAME> gives an empty
                        // string. ReadContentAsString stops on the end tag, and the Read after
                        // this block moves past it. For <SHORT-NAME/>, ShortName is left
                        // unchanged.
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.ShortName = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
                {
                    // Nested complex values are created fresh and read by their own ReadFromXml.
                    // The following Read steps from their end tag to the next sibling.
                    this.LongName = new MultilanguageLongName();
                    this.LongName.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
                {
                    this.Desc = new MultiLanguageOverviewParagraph();
                    this.Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
                {
                    // Read the same way as SHORT-NAME: a text node or an empty pair of tags is
                    // accepted, and a self-closing tag leaves Category unchanged.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.Category = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
                {
                    this.AdminData = new AdminData();
                    this.AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
                {
                    // Each ANNOTATION is added to the collection before it is read, with this
                    // object passed as parent. The loop stops at the first node that is not an
                    // ANNOTATION element, and anything there other than the wrapper's end tag is
                    // reported.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                        {
                            Annotation item = new Annotation(this);
                            this.Annotations.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    // Moves past either the wrapper's end tag or a self-closing <ANNOTATIONS/>.
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF"))
                {
                    // Reads into the lazily created reference instead of a new object, so an
                    // existing reference instance is reused and its content overwritten.
                    this.CommunicationClusterRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-POOLS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-PDU-POOL"))
                        {
                            // Follows the ANNOTATIONS wrapper pattern: pools are created with this
                            // config as owner and added before their content is read. Items
                            // already in the collection are kept, so reading twice into one object
                            // appends to it.
                            FlexrayTpPduPool pduPool = new FlexrayTpPduPool(this);
                            this.PduPools.Add(pduPool);
                            pduPool.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PDU-POOLS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-POOLS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // The wrapper name TP-ADDRESSS must match the name WriteAsXml emits exactly for a
                // written file to read back.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESSS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESS"))
                        {
                            TpAddress address = new TpAddress(this);
                            this.TpAddresss.Add(address);
                            address.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-ADDRESSS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESSS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTIONS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-CONNECTION"))
                        {
                            // Connections are read into TpConnections here, but the indexer does
                            // not search this collection.
                            FlexrayTpConnection connection = new FlexrayTpConnection(this);
                            this.TpConnections.Add(connection);
                            connection.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-CONNECTIONS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTIONS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTION-CONTROLS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-CONNECTION-CONTROL"))
                        {
                            FlexrayTpConnectionControl control = new FlexrayTpConnectionControl(this);
                            this.TpConnectionControls.Add(control);
                            control.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-CONNECTION-CONTROLS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTION-CONTROLS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ECUS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-ECU"))
                        {
                            // ECUs are read into TpEcus here; like connections, they are not
                            // searched by the indexer.
                            FlexrayTpEcu ecu = new FlexrayTpEcu(this);
                            this.TpEcus.Add(ecu);
                            ecu.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-ECUS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ECUS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-NODES"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-NODE"))
                        {
                            FlexrayTpNode node = new FlexrayTpNode(this);
                            this.TpNodes.Add(node);
                            node.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-NODES"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-NODES'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Any element not matched above, including a known one in the wrong position,
                // leaves the reader away from the end tag and is reported here.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        /// <summary>
        /// The base class writes the shared content first, then this class's children follow in the
        /// order ReadFromXml expects. The caller writes this element's own start and end tags, the
        /// same way this method wraps each child.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Written right after the base content so that it precedes COMMUNICATION-CLUSTER-REF,
            // matching the read order.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty target path is omitted, so the empty reference that
            // the getter creates on demand never produces an element.
            if ((this.CommunicationClusterRef != null) && !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                this.CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections write no wrapper, so a self-closing <PDU-POOLS/> that was read in
            // is not written back out. Each item is cast to its concrete type, so an item of any
            // other implementation of the element interface would throw InvalidCastException here.
            if (this.PduPools.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-POOLS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.PduPools.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    FlexrayTpPduPool current = (FlexrayTpPduPool) enumerator.Current;
                    xmlWriter.WriteStartElement("FLEXRAY-TP-PDU-POOL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same pattern as PDU-POOLS, with the wrapper name TP-ADDRESSS spelled exactly as
            // ReadFromXml expects it.
            if (this.TpAddresss.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator2 = this.TpAddresss.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    TpAddress address = (TpAddress) enumerator2.Current;
                    xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
                    address.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same pattern for connections; item elements are named FLEXRAY-TP-CONNECTION, as the
            // reader loop requires.
            if (this.TpConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator3 = this.TpConnections.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    FlexrayTpConnection current = (FlexrayTpConnection) enumerator3.Current;
                    xmlWriter.WriteStartElement("FLEXRAY-TP-CONNECTION", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpConnectionControls.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTION-CONTROLS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator4 = this.TpConnectionControls.GetEnumerator();
                while (enumerator4.MoveNext())
                {
                    FlexrayTpConnectionControl control = (FlexrayTpConnectionControl) enumerator4.Current;
                    xmlWriter.WriteStartElement("FLEXRAY-TP-CONNECTION-CONTROL", XmlFormatHelpers.NamespaceUrl);
                    control.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpEcus.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ECUS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator5 = this.TpEcus.GetEnumerator();
                while (enumerator5.MoveNext())
                {
                    FlexrayTpEcu current = (FlexrayTpEcu) enumerator5.Current;
                    xmlWriter.WriteStartElement("FLEXRAY-TP-ECU", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Nodes are written last, matching their position as the final child in ReadFromXml.
            if (this.TpNodes.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator6 = this.TpNodes.GetEnumerator();
                while (enumerator6.MoveNext())
                {
                    FlexrayTpNode node = (FlexrayTpNode) enumerator6.Current;
                    xmlWriter.WriteStartElement("FLEXRAY-TP-NODE", XmlFormatHelpers.NamespaceUrl);
                    node.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Never returns null: the reference is created on first access with this object as owner.
        /// There is no setter, so callers change the target through the returned object.
        /// </summary>
        public CommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                if (this._communicationClusterRef == null)
                {
                    this._communicationClusterRef = new CommunicationClusterObjectRef(this);
                }
                return this._communicationClusterRef;
            }
        }

        /// <summary>
        /// Looks up a short name in the PDU pools, TP addresses, connection controls and nodes, in
        /// that order. It returns the first non-null hit, or null when none matches. For example,
        /// if a pool and a node share a name, the pool is returned. Each lookup goes through a
        /// property, so absent collections are created as a side effect.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                object obj2 = this.PduPools[shortName];
                if (obj2 != null)
                {
                    return (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) obj2;
                }
                obj2 = this.TpAddresss[shortName];
                if (obj2 != null)
                {
                    return (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) obj2;
                }
                obj2 = this.TpConnectionControls[shortName];
                if (obj2 != null)
                {
                    return (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) obj2;
                }
                obj2 = this.TpNodes[shortName];
                if (obj2 != null)
                {
                    return (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) obj2;
                }
                return null;
            }
        }

        /// <summary>
        /// Created on first read with this config as owner, and the same instance is returned after
        /// that, so callers add pools to it directly.
        /// </summary>
        public IFlexrayTpPduPoolCollection PduPools
        {
            get
            {
                if (this._pduPools == null)
                {
                    this._pduPools = new FlexrayTpPduPoolCollection(this);
                }
                return this._pduPools;
            }
        }

        /// <summary>
        /// Lazily created like PduPools. The property name keeps the triple s used by the XML
        /// element name.
        /// </summary>
        public ITpAddressCollection TpAddresss
        {
            get
            {
                if (this._tpAddresss == null)
                {
                    this._tpAddresss = new TpAddressCollection(this);
                }
                return this._tpAddresss;
            }
        }

        /// <summary>
        /// Lazily created; filled by ReadFromXml and written by WriteAsXml, but not searched by the
        /// indexer.
        /// </summary>
        public IFlexrayTpConnectionCollection TpConnections
        {
            get
            {
                if (this._tpConnections == null)
                {
                    this._tpConnections = new FlexrayTpConnectionCollection(this);
                }
                return this._tpConnections;
            }
        }

        /// <summary>
        /// Lazily created, owned by this config, and searched by the indexer after TP addresses.
        /// </summary>
        public IFlexrayTpConnectionControlCollection TpConnectionControls
        {
            get
            {
                if (this._tpConnectionControls == null)
                {
                    this._tpConnectionControls = new FlexrayTpConnectionControlCollection(this);
                }
                return this._tpConnectionControls;
            }
        }

        /// <summary>
        /// Lazily created; like TpConnections, it is read, written and visited but not searched by
        /// the indexer.
        /// </summary>
        public IFlexrayTpEcuCollection TpEcus
        {
            get
            {
                if (this._tpEcus == null)
                {
                    this._tpEcus = new FlexrayTpEcuCollection(this);
                }
                return this._tpEcus;
            }
        }

        /// <summary>
        /// Lazily created and searched last by the indexer, so a name found in an earlier
        /// collection hides a node with the same name.
        /// </summary>
        public IFlexrayTpNodeCollection TpNodes
        {
            get
            {
                if (this._tpNodes == null)
                {
                    this._tpNodes = new FlexrayTpNodeCollection(this);
                }
                return this._tpNodes;
            }
        }

        /// <summary>
        /// Setting a value also points its ParentElement at this object. Setting null only clears
        /// the field and leaves the old value's ParentElement unchanged.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    }
}
