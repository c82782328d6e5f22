/*
 * Models a network management configuration: an optional variation point plus three child
 * collections for clusters, cluster couplings and ECUs, each created lazily with this object as
 * its parent. The string indexer resolves a short name against the clusters first and then the
 * ECUs. AcceptVisitor walks the same members depth-first under the visitor's level limit.
 * WriteAsXml emits the members in a fixed order after the base content. ReadFromXml starts on this
 * object's start tag, reads the attributes, then each optional child element in that same order,
 * and finishes on this object's end tag.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Network Management State Machine configuration (Autosar V4.0.3).
    /// </summary>
    public class NmConfig : AutosarIdentifiableObject, INmConfig, IXmlFormat, IArPackage_Element
    {
        #region private instance variables

        /// <summary>
        /// Null until assigned through the property, created by AddNewVariationPoint or read from
        /// VARIATION-POINT; a null value means the element is neither visited nor written.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// The three collection fields stay null until their property getter first runs, so a null
        /// field means the collection was never touched, not that it is empty; other code should
        /// always go through the properties.
        /// </summary>
        private INmConfig_NmClustersCollection _nmClusters;
        private INmConfig_NmClusterCouplingsCollection _nmClusterCouplings;
        private INmEcuCollection _nmIfEcus;

        #endregion

        #region constructors

        /// <summary>
        /// Creates a new instance of the NmConfig class.
        /// </summary>
        public NmConfig()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the NmConfig class.
        /// </summary>
        /// <param name="parent">Parent element of the object.</param>
        public NmConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the NmConfig class.
        /// </summary>
        /// <param name="shortName">Attribute <quote>SHORT-NAME</quote>.</param>
        public NmConfig(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets <quote>VARIATION-POINT</quote>.
        /// </summary>
        /// <remarks>
        /// Target link setter will set ParentElement of assigned element
        /// </remarks>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            // Null is accepted and clears the variation point. A non-null value is re-parented to
            // this object. Any previously held value keeps its old ParentElement.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Keeps the parent link consistent, so a variation point assigned from
                    // elsewhere reports this config as its parent afterwards.
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Property <quote>NM-CLUSTERS</quote>.
        /// </summary>
        public INmConfig_NmClustersCollection NmClusters
        {
            get
            {
                // Created on first read with this object as parent. AcceptVisitor and WriteAsXml
                // read Count, so they create empty collections as a side effect.
                if (this._nmClusters == null)
                {
                    this._nmClusters = new NmConfig_NmClustersCollection(this);
                }

                return _nmClusters;
            }
        }

        /// <summary>
        /// Property <quote>NM-CLUSTER-COUPLINGS</quote>.
        /// </summary>
        public INmConfig_NmClusterCouplingsCollection NmClusterCouplings
        {
            get
            {
                // Same lazy creation as NmClusters; this collection is not searched by the indexer
                // below.
                if (this._nmClusterCouplings == null)
                {
                    this._nmClusterCouplings = new NmConfig_NmClusterCouplingsCollection(this);
                }

                return _nmClusterCouplings;
            }
        }

        /// <summary>
        /// Property <quote>NM-IF-ECUS</quote>.
        /// </summary>
        public INmEcuCollection NmIfEcus
        {
            get
            {
                // Same lazy creation as the other collections. The instance is NmEcuCollection,
                // which is also what ReadFromXml fills.
                if (this._nmIfEcus == null)
                {
                    this._nmIfEcus = new NmEcuCollection(this);
                }

                return _nmIfEcus;
            }
        }

        #endregion

        #region public indexer properties

        /// <summary>
        /// Indexer to get child elements using the array notation.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>Reference to the child element with the given short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // Clusters are searched before ECUs, so if a cluster and an ECU share a short name
                // the cluster is returned and the ECU cannot be reached through this indexer.
                // Cluster couplings are never searched.
                element = this.NmClusters[shortName];
                if (element != null)
                {
                    return element;
                }
                element = this.NmIfEcus[shortName];
                if (element != null)
                {
                    return element;
                }
                // Reached only when neither collection has a match; callers must handle null
                // rather than expect an exception.
                return null;
            }
        }

        #endregion

        #region public methods


        /// <summary>
        /// Adds the element <quote>VARIATION-POINT</quote>.
        /// </summary>
        /// <remarks>
        /// Target link setter will set ParentElement of new element
        /// </remarks>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new object gets this as its parent. It
            // replaces, rather than adds to, any variation point already present.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAcceptVisitor Members

        /// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before any of its children (pre-order).
            visitor.Visit(this);
            // Children are visited one level deeper. For example, with MaxLevel 1 and CurrentLevel
            // 0 on entry, the level becomes 1 and no child passes the `CurrentLevel < MaxLevel`
            // test, so only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor); }
            // Empty collections are skipped, so the visitor never receives a collection with no
            // items.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.NmClusters.Count > 0) { this.NmClusters.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.NmClusterCouplings.Count > 0) { this.NmClusterCouplings.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.NmIfEcus.Count > 0) { this.NmIfEcus.AcceptVisitor(visitor); }
            // Restores the level on the way out so that sibling objects visited after this one are
            // compared against the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAsXml"/>.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base content is written first. The elements below follow it in the same order
            // ReadFromXml expects; reordering them would make written files unreadable by this
            // class.
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no NM-CLUSTERS wrapper at all. Reading such output back
            // yields an empty collection, which matches the original.
            if (this.NmClusters.Count > 0)
            {
                xmlWriter.WriteStartElement("NM-CLUSTERS", XmlFormatHelpers.NamespaceUrl);
                foreach (INmConfig_NmCluster subObject in this.NmClusters)
                {
                    // The XML tag is chosen from the concrete runtime type of each item, because
                    // the collection holds items only through the shared interface.
                    if (subObject is CanNmCluster)
                    {
                        CanNmCluster subsubObject = (CanNmCluster)subObject;
                        xmlWriter.WriteStartElement("CAN-NM-CLUSTER", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subObject is FlexrayNmCluster)
                    {
                        FlexrayNmCluster subsubObject = (FlexrayNmCluster)subObject;
                        xmlWriter.WriteStartElement("FLEXRAY-NM-CLUSTER", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subObject is UdpNmCluster)
                    {
                        UdpNmCluster subsubObject = (UdpNmCluster)subObject;
                        xmlWriter.WriteStartElement("UDP-NM-CLUSTER", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes the NM-CLUSTERS wrapper after every item has been written in collection
                // order.
                xmlWriter.WriteEndElement();
            }
            if (this.NmClusterCouplings.Count > 0)
            {
                // Couplings follow the same pattern as clusters: one wrapper element, with each
                // item tagged by its concrete type.
                xmlWriter.WriteStartElement("NM-CLUSTER-COUPLINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (INmConfig_NmClusterCoupling subObject in this.NmClusterCouplings)
                {
                    if (subObject is CanNmClusterCoupling)
                    {
                        CanNmClusterCoupling subsubObject = (CanNmClusterCoupling)subObject;
                        xmlWriter.WriteStartElement("CAN-NM-CLUSTER-COUPLING", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subObject is FlexrayNmClusterCoupling)
                    {
                        FlexrayNmClusterCoupling subsubObject = (FlexrayNmClusterCoupling)subObject;
                        xmlWriter.WriteStartElement("FLEXRAY-NM-CLUSTER-COUPLING", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subObject is UdpNmClusterCoupling)
                    {
                        UdpNmClusterCoupling subsubObject = (UdpNmClusterCoupling)subObject;
                        xmlWriter.WriteStartElement("UDP-NM-CLUSTER-COUPLING", XmlFormatHelpers.NamespaceUrl);
                        subsubObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.NmIfEcus.Count > 0)
            {
                // ECUs have a single item type, so every entry is written under the same NM-ECU
                // tag.
                xmlWriter.WriteStartElement("NM-IF-ECUS", XmlFormatHelpers.NamespaceUrl);
                foreach (NmEcu subObject in this.NmIfEcus)
                {
                    xmlWriter.WriteStartElement("NM-ECU", XmlFormatHelpers.NamespaceUrl);
                    subObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadFromXml"/>.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Runs while the reader is on this object's start tag. Only S, T and UUID are taken;
            // any other attribute is passed over without error.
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
            // Returns from the last attribute to the element itself, so that IsEmptyElement
            // describes the element and the next Read moves to its content.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag. Returning here leaves the
            // reader on the element, and the caller's following Read moves past it.
            if (xmlReader.IsEmptyElement) return;
            // Steps onto the first child node. Every block below tests the current node and, when
            // it matches, leaves the reader on the next sibling.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged. Otherwise the text is read,
                // which leaves the reader on the SHORT-NAME end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past either the self-closing SHORT-NAME or its end tag, onto the next
                // sibling, so that the LONG-NAME test sees the right node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child reader consumes its own subtree and stops on its end tag. The Read
                // after it advances to the next sibling. The same contract holds for every nested
                // ReadFromXml call here.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY is handled like SHORT-NAME: text only, empty content allowed, then one Read
            // to move past it.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each optional element is matched only at this fixed position. An element that
            // arrives out of order fails every later test and ends up at the final end-tag check.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is created with this object as parent and added before
                        // its content is read, so it is already in the tree while it parses.
                        Annotation subObject = new Annotation(this);
                        this.Annotations.Add(subObject);
                        subObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the last ANNOTATION the reader must be on the wrapper's end tag;
                    // anything else, such as an unknown child, is reported through the format
                    // error helper.
                    if (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CLUSTERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Clusters of the three kinds may appear interleaved in any order, and each is
                    // appended in document order. The first node that is none of them ends the
                    // loop.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-CLUSTER")
                        {
                            // Constructed with this config as parent, then re-parented to the
                            // collection by Add, before its own content is read.
                            CanNmCluster subObject = new CanNmCluster(this);
                            this.NmClusters.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-CLUSTER")
                        {
                            FlexrayNmCluster subObject = new FlexrayNmCluster(this);
                            this.NmClusters.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-CLUSTER")
                        {
                            UdpNmCluster subObject = new UdpNmCluster(this);
                            this.NmClusters.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    // The loop ends on any unrecognised node, so this check is what reports an
                    // unexpected child inside NM-CLUSTERS.
                    if (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NM-CLUSTERS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-CLUSTERS'.");
                    }
                }
                // Moves past the NM-CLUSTERS end tag, or past a self-closing NM-CLUSTERS, onto the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CLUSTER-COUPLINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same interleaved-kind loop as for clusters, applied to the three coupling
                    // types.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-CLUSTER-COUPLING")
                        {
                            CanNmClusterCoupling subObject = new CanNmClusterCoupling(this);
                            this.NmClusterCouplings.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-CLUSTER-COUPLING")
                        {
                            FlexrayNmClusterCoupling subObject = new FlexrayNmClusterCoupling(this);
                            this.NmClusterCouplings.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-CLUSTER-COUPLING")
                        {
                            UdpNmClusterCoupling subObject = new UdpNmClusterCoupling(this);
                            this.NmClusterCouplings.Add(subObject);
                            subObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NM-CLUSTER-COUPLINGS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-CLUSTER-COUPLINGS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-IF-ECUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only NM-ECU children are accepted. The loop stops at the first other node,
                    // and the check below then expects the wrapper's end tag.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-ECU")
                    {
                        NmEcu subObject = new NmEcu(this);
                        this.NmIfEcus.Add(subObject);
                        subObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NM-IF-ECUS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-IF-ECUS'.");
                    }
                }
                // Moves past the NM-IF-ECUS end tag or the self-closing wrapper, onto whatever
                // follows the last optional member.
                xmlReader.Read();
            }
            // Once every optional member has been tried, the reader must be on this object's end
            // tag. It is left there so the caller's Read advances past it, which is the same
            // contract the nested reads above depend on.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
