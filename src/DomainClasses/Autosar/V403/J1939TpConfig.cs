/*
 * Holds a configuration element with an optional variation point, a communication cluster
 * reference and collections of addresses, connections and nodes, and moves it between the object
 * tree and XML. The reference and the three collections are created by their getters on first
 * access, so reading and visiting code uses them without null checks. WriteAsXml emits the
 * optional children in a fixed order, and ReadFromXml expects that same order, consuming each
 * child only when it is the current node. AcceptVisitor walks the same children depth-first,
 * bounded by the visitor's level counter.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class J1939TpConfig : AutosarIdentifiableObject, IJ1939TpConfig, IArPackage_Element
    {
        /// <summary>
        /// Only this field has no lazy getter; it stays null until set, so every consumer checks it
        /// for null.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the lazy getters below; each is null until its property is first
        /// read, after which that getter never returns null.
        /// </summary>
        private CommunicationClusterObjectRef _communicationClusterRef;
        private ITpAddressCollection _tpAddresss;
        private IJ1939TpConnectionCollection _tpConnections;
        private IJ1939TpNodeCollection _tpNodes;
        
        public J1939TpConfig()
        {
        }

        public J1939TpConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public J1939TpConfig(String shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Assigning a point makes this config its parent; assigning null clears the field and
        /// leaves the old point's parent untouched.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
               _variationPoint = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first read with this config as parent; there is no setter, so ReadFromXml
        /// fills this same instance instead of replacing it.
        /// </summary>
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
        /// Any read of this property, including the Count checks in WriteAsXml and AcceptVisitor,
        /// creates an empty collection if none exists yet.
        /// </summary>
        public ITpAddressCollection TpAddresss
        {
            get
            {
                if (_tpAddresss == null)
                {
                    _tpAddresss = new TpAddressCollection(this);
                }
                return _tpAddresss;
            }
        }

        public IJ1939TpConnectionCollection TpConnections
        {
            get
            {
                if (_tpConnections == null)
                {
                    _tpConnections = new J1939TpConnectionCollection(this);
                }
                return _tpConnections;
            }
        }

        public IJ1939TpNodeCollection TpNodes
        {
            get
            {
                if (_tpNodes == null)
                {
                    _tpNodes = new J1939TpNodeCollection(this);
                }
                return _tpNodes;
            }
        }
        
        /// <summary>
        /// Searches the addresses first and then the nodes, and the first hit wins, so a name
        /// present in both returns the address. Connections are not searched, and a name found in
        /// neither yields null. Reading this indexer creates both collections if they are absent.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject o = TpAddresss[shortName];
                if (o != null)
                {
                    return o;
                }
                o = TpNodes[shortName];
                if (o != null)
                {
                    return o;
                }
           
                return null;
            }
        }
        /// <summary>
        /// Replaces any existing point through the setter, so the new point gets this config as
        /// parent and the old one is dropped.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Visits this node, raises the shared depth counter and descends only while it stays below
        /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1 the counter becomes 1, 1 is
        /// not below 1, so no children are visited. The decrement at the end restores the level for
        /// siblings, so it must run after all children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {

            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if(LongName != null) { LongName.AcceptVisitor(visitor); }
                if(Desc != null) { Desc.AcceptVisitor(visitor); }
                if(this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
                if(Introduction != null) { Introduction.AcceptVisitor(visitor); }
                if(Annotations.Count > 0) { Annotations.AcceptVisitor(visitor); }
                if(this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
                // The getter always returns an instance, so this reference is visited even when it
                // has no target path.
                if(CommunicationClusterRef != null) { CommunicationClusterRef.AcceptVisitor(visitor); }
                if(TpAddresss.Count > 0) { TpAddresss.AcceptVisitor(visitor); }
                if(TpConnections.Count > 0) { TpConnections.AcceptVisitor(visitor); }
                if(TpNodes.Count > 0) { TpNodes.AcceptVisitor(visitor); }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Appends this config's children after what the base writes, each wrapped in its own
        /// element in the shared namespace, and omits unset parts and empty collections. The order
        /// here must match the order ReadFromXml tests, or a round trip would leave elements
        /// unread.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written only with a non-empty target path, since the lazy getter alone would always
            // supply an object.
            if(CommunicationClusterRef != null && !String.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(TpAddresss.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
                // The loop casts each item to TpAddress, so the collection must hold only that
                // concrete type.
                foreach (TpAddress tpAddress in TpAddresss)
                {
                    xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
                    tpAddress.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(TpConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (J1939TpConnection j1939TpConnection in TpConnections)
                {
                    xmlWriter.WriteStartElement("J-1939-TP-CONNECTION", XmlFormatHelpers.NamespaceUrl);
                    j1939TpConnection.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(TpNodes.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.NamespaceUrl);
                foreach (J1939TpNode j1939TpNode in TpNodes)
                {
                    xmlWriter.WriteStartElement("J-1939-TP-NODE", XmlFormatHelpers.NamespaceUrl);
                    j1939TpNode.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the start tag if the element is self-closing; the caller advances past it. Children
        /// are tested one at a time in a fixed order, each optional, and each consumed block leaves
        /// the reader on the next sibling. A child out of order is never matched and is caught by
        /// the final end-tag check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read attributes (if any)
            // Only S, T and UUID are taken; any other attribute is passed over.
            while(xmlReader.MoveToNextAttribute() )
            {
                if(xmlReader.LocalName == "S") { this.S = xmlReader.ReadContentAsString(); }
                else if(xmlReader.LocalName == "T") { this.T = xmlReader.ReadContentAsString(); }
                else if(xmlReader.LocalName == "UUID") { this.Uuid = xmlReader.ReadContentAsString(); }
            }
            // Returns from the attributes to the element node, which IsEmptyElement needs in order
            // to describe the element.
            xmlReader.MoveToElement();
            #endregion
            // A self-closing element has no children and no end tag, so nothing further is read
            // and the reader stays on the start tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves onto the first child; the name tests below look only at the current node, so a
            // whitespace or comment node between elements would fail every test.
            xmlReader.Read();
            
            #region Read shortName
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") 
    
            {
                // A self-closing SHORT-NAME keeps the current name; with text, ReadContentAsString
                // reads it and stops on the end tag, which the Read below then passes.
                if (!xmlReader.IsEmptyElement)
                { 

                    xmlReader.Read();
                    // Anything other than text or an immediate end tag, such as a nested element,
                    // is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            #endregion
            #region Read elements
            // Each documentation child gets a fresh object that reads its own subtree and stops on
            // its end tag; the Read after it moves to the next sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {

                this.LongName = new MultilanguageLongName();
                ((MultilanguageLongName)this.LongName).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {

                this.Desc = new MultiLanguageOverviewParagraph();
                ((MultiLanguageOverviewParagraph)this.Desc).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                { 

                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {

                this.AdminData = new AdminData();
                ((AdminData)this.AdminData).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {

                this.Introduction = new DocumentationBlock();
                ((DocumentationBlock)this.Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each annotation is added to the collection before it reads itself, so one that fails
            // part-way is still in the collection. The loop stops at the first node that is not an
            // ANNOTATION element, and that node must be the ANNOTATIONS end tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {

                this.VariationPoint = new VariationPoint();
                ((VariationPoint)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reads into the lazily created reference rather than a new object, so it keeps its
            // parent link to this config.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {

                this.CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS") {
                        // Each item is built with this config as parent before it is added and
                        // before it reads its own element.
                        TpAddress item = new TpAddress(this);
                        this.TpAddresss.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-ADDRESSS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESSS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-TP-CONNECTION") {
                        J1939TpConnection item = new J1939TpConnection(this);
                        this.TpConnections.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CONNECTIONS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-TP-NODE") {
                        J1939TpNode item = new J1939TpNode(this);
                        this.TpNodes.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-NODES") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-NODES'.");
                    }
                }
                xmlReader.Read();
            }
            #endregion
            // After the last optional child the reader must be on this element's end tag; an
            // unknown or misplaced child ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    
}
