/*
 * Models one CanTp protocol configuration and converts it to and from its AUTOSAR XML form. It
 * holds five child lists (addresses, channels, connections, ECUs, nodes), an optional variation
 * point and a communication cluster reference. Each list and the cluster reference are created on
 * first access, so callers never see null for them. ReadFromXml consumes children in one fixed
 * order, and WriteAsXml emits them in that same order after the base content. AcceptVisitor walks
 * the same children pre-order under a depth limit, and the string indexer finds addresses,
 * channels and nodes by short name.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Drawing.Design;
    using System.Xml;
    using System.ComponentModel;

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    [System.CLSCompliant(false)]
    [AutosarMetaClass("MSR/MSR-Core/CanPackage", "4.0.3", "CAN-TP-CONFIG", VariantHandling.False, typeof(ICanTpConfig))]
    [DescriptionAttribute("The M2.MSRModel.CanPackage.CanTpConfig element represents a configuration of the CanTp protocol. There will be normally one instance of this  meta-class for each CanTp Cluster.")]
    public partial class CanTpConfig : AutosarIdentifiableObject, ICanTpConfig, IArPackage_Element
    {

        #region Constructors
        /// <summary>
        /// Initializes a new empty instance of the CanTpConfig class.
        /// </summary>
        public CanTpConfig()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CanTpConfig class.
        /// </summary>
        public CanTpConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new empty instance of the CanTpConfig class with the
        /// given short name.
        /// </summary>
        public CanTpConfig(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the CAN-TP-ADDRESS children under the TP-ADDRESSS role. The getter creates the
        /// collection on first access, passing this element to its constructor. Because of that,
        /// the indexer, the visitor, the writer and the reader can all count it or add to it
        /// without a null check.
        /// </summary>
        [AutosarRole("TP-ADDRESSS", "4.0.3", "4.0.3", "CAN-TP-ADDRESS")]
        [AutosarEditor("Can",V403.Category.Communication)]
        [ExpandableListEditor(EditorButtons.New | EditorButtons.Delete)]
        public ICanTpAddressCollection TpAddresss
        {
            get
            {
                // Even a read-only use such as checking Count allocates an empty collection here,
                // so writing or visiting an element leaves all five lists instantiated.
                if (_tpAddresss == null)
                {
                    _tpAddresss = new CanTpAddressCollection(this );
                }
                return _tpAddresss;               
            }
        }

        /// <summary>
        /// Holds the CAN-TP-CHANNEL children under the TP-CHANNELS role and is created lazily in
        /// the same way as the address list.
        /// </summary>
        [AutosarRole("TP-CHANNELS", "4.0.3", "4.0.3", "CAN-TP-CHANNEL")]
        [AutosarEditor("Can",V403.Category.Communication)]
        [ExpandableListEditor(EditorButtons.New | EditorButtons.Delete)]
        public ICanTpChannelCollection TpChannels
        {
            get
            {
                if (_tpChannels == null)
                {
                    _tpChannels = new CanTpChannelCollection(this );
                }
                return _tpChannels;               
            }
        }

        /// <summary>
        /// defines all transport connections that are transmitted over the CanTp protocol.
        /// </summary>
        [AutosarRole("TP-CONNECTIONS", "4.0.3", "4.0.3", "CAN-TP-CONNECTION")]
        [AutosarEditor("Can",V403.Category.Communication)]
        [ExpandableListEditor(EditorButtons.New | EditorButtons.Delete)]
        public ICanTpConnectionCollection TpConnections
        {
            // Created lazily like the other lists. The short-name indexer below does not search
            // connections, so they can only be found by enumerating this collection.
            get
            {
                if (_tpConnections == null)
                {
                    _tpConnections = new CanTpConnectionCollection(this );
                }
                return _tpConnections;               
            }
        }

        /// <summary>
        /// Holds the CAN-TP-ECU children under the TP-ECUS role, created on first access. Like
        /// connections, ECUs are not reachable through the indexer.
        /// </summary>
        [AutosarRole("TP-ECUS", "4.0.3", "4.0.3", "CAN-TP-ECU")]
        [AutosarEditor("Can",V403.Category.Communication)]
        [ExpandableListEditor(EditorButtons.New | EditorButtons.Delete)]
        public ICanTpEcuCollection TpEcus
        {
            get
            {
                if (_tpEcus == null)
                {
                    _tpEcus = new CanTpEcuCollection(this );
                }
                return _tpEcus;               
            }
        }

        /// <summary>
        /// Holds the CAN-TP-NODE children under the TP-NODES role, created on first access. It is
        /// the last list the indexer searches.
        /// </summary>
        [AutosarRole("TP-NODES", "4.0.3", "4.0.3", "CAN-TP-NODE")]
        [AutosarEditor("Can",V403.Category.Communication)]
        [ExpandableListEditor(EditorButtons.New | EditorButtons.Delete)]
        public ICanTpNodeCollection TpNodes
        {
            get
            {
                if (_tpNodes == null)
                {
                    _tpNodes = new CanTpNodeCollection(this );
                }
                return _tpNodes;               
            }
        }

        /// <summary>
        /// Indexer property using the ShortName as a key. This property allows
        /// to access CanTpAddresss, CanTpChannels and CanTpNodes using their
        /// short name. 
        /// </summary>
        [Browsable(false)]
        public override IAutosarReferrableObject this[string shortName]
        {
            // The search order is addresses, then channels, then nodes, and the first non-null hit
            // wins. For example, if an address and a node are both named "X", the address is
            // returned. A null result from a collection is taken to mean no match. The indexer
            // returns null when none of the three lists matches.
            get
            {
                IAutosarReferrableObject element;
                element = TpAddresss[shortName];
                if (element != null)
                {
                    return element;
                }
                element = TpChannels[shortName];
                if (element != null)
                {
                    return element;
                }
                element = TpNodes[shortName];
                if (element != null)
                {
                    return element;
                }
               return null;
            }
        }

        #endregion
        /// <summary>
        /// Optional backing field. While it is null, nothing is written or visited for the
        /// variation point.
        /// </summary>
        VariationPoint _variationPoint;
        [AggregateObject]
        [XmlElementMapping("VariationPoint","VARIATION-POINT")]
        [AggregateCandidateProperty]
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a variation point also points its ParentElement back at this element.
            // Assigning null only clears the field and leaves the previous object's ParentElement
            // unchanged.
            set 
            {
                _variationPoint = value;
                if (value != null)
                {
                   value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates a new variation point, assigns it to this element and returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing variation point is replaced. Assignment goes through the property
            // setter, so the parent link is set.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Backing field for a reference that has only a getter. The reference is created lazily
        /// and is never replaced, so ReadFromXml fills the existing instance rather than assigning
        /// a new one.
        /// </summary>
        CommunicationClusterObjectRef _communicationClusterRef;
        [AutosarRole("COMMUNICATION-CLUSTER-REF", "4.0.3", "4.0.3", "NOTHING")]
        [SingleReferenceElementEditor(new string[] {"::CanCluster"}, EditFlags.HasPropertySheet)]
        [XmlElementMapping("CommunicationClusterRef","COMMUNICATION-CLUSTER-REF")]
        [AggregateCandidateProperty]
        public CommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                if (_communicationClusterRef == null)
                {
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);
                }
                 return _communicationClusterRef;
            }
        }

       /// <summary>
       /// These backing fields stay null until their property is first read. Code in this class
       /// reaches the lists only through the properties.
       /// </summary>
       private ICanTpAddressCollection _tpAddresss;
       private ICanTpChannelCollection _tpChannels;
       private ICanTpConnectionCollection _tpConnections;
       private ICanTpEcuCollection _tpEcus;
       private ICanTpNodeCollection _tpNodes;
        #region xml // visitor

        /// <summary>
        /// Defines a visitor method that iterates over all child elements of an
        /// AUTOSAR model element. 
        /// </summary>
        /// <param name="visitor">Reference to a visitor implementation</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The element itself is visited before any child (pre-order). CurrentLevel is then
            // raised, so every child check below compares the child depth against MaxLevel.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            // Each child is visited only while CurrentLevel < MaxLevel. For example, visiting a
            // root at level 0 with MaxLevel 1 raises the level to 1, and 1 < 1 is false, so only
            // the element itself is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // An empty annotation list is skipped, so the visitor only sees annotation
                // collections that have entries.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                   VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
               	// The getter creates the reference if needed, so this check always passes. The
               	// reference is visited even when it has no target path, whereas WriteAsXml omits
               	// it in that case.
               	if(CommunicationClusterRef != null)
               {
             	  CommunicationClusterRef.AcceptVisitor(visitor);
               }
            }
            // Reading Count creates an empty list if none exists yet. Empty lists are then
            // skipped, so the visitor is only handed populated collections.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TpAddresss.Count > 0)
                {
                    TpAddresss.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TpChannels.Count > 0)
                {
                    TpChannels.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TpConnections.Count > 0)
                {
                    TpConnections.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TpEcus.Count > 0)
                {
                    TpEcus.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TpNodes.Count > 0)
                {
                    TpNodes.AcceptVisitor(visitor);
                }
            }
            // Lowering the level restores the caller's depth, so sibling elements visited
            // afterwards are compared against MaxLevel at the same level as this one.
            visitor.CurrentLevel--;

        }

        /// <summary>
        /// Writes the AUTOSAR formatted xml for the current meta-data element using the given
        /// XmlWriter.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. The order that follows (variation point, cluster
            // reference, then addresses, channels, connections, ECUs, nodes) must match the order
            // ReadFromXml checks, so changing one means changing the other.
            base.WriteAsXml(xmlWriter); // writes common attributes, desc and annotations.
            if (this.VariationPoint != null)
            {
              xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);        
              this.VariationPoint.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            // The reference is written only when its TargetPath is non-empty. A reference the
            // getter created but never filled produces no element.
            if (this.CommunicationClusterRef != null && !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
            {
            		xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
             		this.CommunicationClusterRef.WriteAsXml(xmlWriter);
             		xmlWriter.WriteEndElement();
            }
            // A wrapper element is written only for a list with at least one item. An empty list
            // produces nothing rather than an empty TP-ADDRESSS element, and the same applies to
            // the four lists below.
            if (this.TpAddresss .Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
                 IEnumerator en = this.TpAddresss.GetEnumerator();
                while (en.MoveNext())
                {
                // The explicit cast requires every item to be the concrete CanTpAddress class. Any
                // other implementation stored in the collection raises InvalidCastException here,
                // and the casts below follow the same rule for their lists.
                var element = (CanTpAddress)en.Current;
                     xmlWriter.WriteStartElement("CAN-TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
                     element.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                      
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpChannels .Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CHANNELS", XmlFormatHelpers.NamespaceUrl);
                 IEnumerator en = this.TpChannels.GetEnumerator();
                while (en.MoveNext())
                {
                var element = (CanTpChannel)en.Current;
                     xmlWriter.WriteStartElement("CAN-TP-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                     element.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                      
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpConnections .Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
                 IEnumerator en = this.TpConnections.GetEnumerator();
                while (en.MoveNext())
                {
                var element = (CanTpConnection)en.Current;
                     xmlWriter.WriteStartElement("CAN-TP-CONNECTION", XmlFormatHelpers.NamespaceUrl);
                     element.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                      
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpEcus .Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ECUS", XmlFormatHelpers.NamespaceUrl);
                 IEnumerator en = this.TpEcus.GetEnumerator();
                while (en.MoveNext())
                {
                var element = (CanTpEcu)en.Current;
                     xmlWriter.WriteStartElement("CAN-TP-ECU", XmlFormatHelpers.NamespaceUrl);
                     element.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                      
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TpNodes .Count > 0)
            {
                xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.NamespaceUrl);
                 IEnumerator en = this.TpNodes.GetEnumerator();
                while (en.MoveNext())
                {
                var element = (CanTpNode)en.Current;
                     xmlWriter.WriteStartElement("CAN-TP-NODE", XmlFormatHelpers.NamespaceUrl);
                     element.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                      
                }
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region Read from xml support

        /// <summary>
        /// Reads the AUTOSAR formatted xml for the current meta-data element using the given
        /// XmlReader.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read first. S, T and UUID are copied as strings, and any other
            // attribute is ignored.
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
                    default:
                        break;
                }
            }

            //////////////////////////////////////////////////////////////////////////
            xmlReader.MoveToElement();

            // A self-closing element has no children. Returning here leaves the reader on the
            // element itself, with the attributes already applied.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. From here each block checks the current node and, on a
            // match, consumes it and advances. Children must therefore appear in this exact order:
            // an element out of order fails every later check and reaches the final end-element
            // error.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // EndElement is accepted so that an empty pair such as
                    // <SHORT-NAME></SHORT-NAME> passes without a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType !=XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and stops on the closing SHORT-NAME
                    // tag. The Read below then steps past it, or past the self-closing tag when
                    // the element is empty, in which case ShortName keeps its previous value.
                    this.ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child parses its own subtree. The following Read advances to the next
                // sibling, and the other single-object blocks below follow this same pattern.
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
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Category is read like the short name, so an empty CATEGORY element leaves
                    // the previous value in place.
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
                        // Each annotation is constructed with this element and added to the list
                        // before its content is parsed.
                        var element = new Annotation(this);
                        Annotations.Add(element);
                         element.ReadFromXml(xmlReader);
                         xmlReader.Read();
                     }
                    // After the loop the reader must be on the closing ANNOTATIONS tag. Any other
                    // element inside the wrapper stops the loop and leads to this error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assignment goes through the setter, so the new variation point gets this element
                // as its ParentElement.
                this.VariationPoint  = new VariationPoint  ();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {
             // Fills the lazily created reference in place instead of assigning a new object.
             this.CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESSS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-ADDRESS"))
                    {
                        // Items are appended to whatever the list already holds. Calling
                        // ReadFromXml twice on the same instance therefore yields each address
                        // twice.
                        var element = new CanTpAddress(this);
                        this.TpAddresss.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only CAN-TP-ADDRESS items may appear inside the wrapper. Any other element
                    // ends the loop early and fails this end-tag check.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-ADDRESSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESSS'.");
                    }
                }

                // Steps past the closing TP-ADDRESSS tag, or past the self-closing wrapper when it
                // had no items.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CHANNELS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-CHANNEL"))
                    {
                        // Channels are parsed the same way as addresses: each is created with this
                        // element and added before reading its content, appending to existing
                        // entries.
                        var element = new CanTpChannel(this);
                        this.TpChannels.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CHANNELS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CHANNELS'.");
                    }
                }

                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-CONNECTION"))
                    {
                        // Connections follow the same append-then-read pattern, and the following
                        // end-tag check rejects any other element inside TP-CONNECTIONS.
                        var element = new CanTpConnection(this);
                        this.TpConnections.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CONNECTIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTIONS'.");
                    }
                }

                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ECUS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-ECU"))
                    {
                        // ECU entries are appended in document order, so their order in the list
                        // matches the XML.
                        var element = new CanTpEcu(this);
                        this.TpEcus.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-ECUS")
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
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-NODE"))
                    {
                        // Nodes are appended in the same way. They are the last optional block, so
                        // anything after them must be this element's own end tag.
                        var element = new CanTpNode(this);
                        this.TpNodes.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-NODES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-NODES'.");
                    }
                }

                xmlReader.Read();
            }
            //////////////////////////////////////////////////////////////////////////

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // The reader must now be on this element's own end tag, where it is left for the
                // caller to advance. An unknown or misplaced child is never consumed and lands
                // here.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }


        #endregion // Read from xml support
    }
}
