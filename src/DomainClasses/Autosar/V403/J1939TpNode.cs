/*
 * Models a transport-protocol node as an identifiable element with two lazily created references
 * and an optional variation point, and converts it to and from XML. WriteAsXml lets the base class
 * write the inherited identity content, then appends CONNECTOR-REF, TP-ADDRESS-REF and
 * VARIATION-POINT in that order. ReadFromXml expects the children in the same fixed sequence: each
 * step tests the current node and then moves the reader past what it consumed. AcceptVisitor
 * reports this node, then descends into the children that are present while the visitor's depth
 * stays below its limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region J1939TpNode
    /// <summary>
    /// The identity members used below, such as ShortName, LongName, Desc, AdminData and
    /// Annotations, come from the base class; this class adds only the two references and the
    /// variation point.
    /// </summary>
    public class J1939TpNode : AutosarIdentifiableObject, IJ1939TpNode
    {
        #region Private fields

        /// <summary>
        /// Backing field for ConnectorRef; it starts null and is filled on the first read of the
        /// property.
        /// </summary>
        private CommunicationConnectorObjectRef _connectorRef;
        /// <summary>
        /// Backing field for TpAddressRef, filled lazily in the same way.
        /// </summary>
        private TpAddressObjectRef _tpAddressRef;
        /// <summary>
        /// Unlike the references, this stays null until it is assigned, and null means the node has
        /// no variation point.
        /// </summary>
        private VariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNode"/> class.
        /// </summary>
        public J1939TpNode()
            : base()
        {
        } // End of J1939TpNode

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNode"/> class.
        /// </summary>
        public J1939TpNode(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of J1939TpNode

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNode"/> class.
        /// </summary>
        public J1939TpNode(string shortName)
            : base(shortName)
        {
        } // End of J1939TpNode

        #endregion

        #region Properties

        /// <summary>
        /// Reference to the communication connector this J1939-TP node belongs to.
        /// </summary>
        public CommunicationConnectorObjectRef ConnectorRef
        {
            get
            {
                // Creating the reference on demand, with this node as its parent, lets callers and
                // ReadFromXml use ConnectorRef without a null check; an unused reference simply
                // has no target path.
                if (_connectorRef == null)
                {
                    _connectorRef = new CommunicationConnectorObjectRef(this);
                }
                return _connectorRef;
            }
        } // End of ConnectorRef

        /// <summary>
        /// Reference to the TP address of the J1939-TP node.
        /// </summary>
        public TpAddressObjectRef TpAddressRef
        {
            get
            {
                // Uses the same lazy creation as ConnectorRef, so TpAddressRef never returns null.
                if (_tpAddressRef == null)
                {
                    _tpAddressRef = new TpAddressObjectRef(this);
                }
                return _tpAddressRef;
            }
        } // End of TpAddressRef

        /// <summary>
        /// Variation point of the J1939-TP node.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // The parent link is set only for a non-null value; assigning null clears the
                // variation point, and a replaced instance keeps whatever parent it had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } // End of VariationPoint


        #endregion

        #region Methods

        /// <summary>
        /// Add new element to "VariationPoint".
        /// </summary>
        /// <returns>The created element.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing variation point is discarded; going through the property setter makes
            // this node the parent of the new one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        } // End of AddNewVariationPoint

        #endregion

        #region Implement IAutosarVisitable

        /// <summary>
        /// Accepts the visitor and calls the appropriate method of the visitor 
        /// with the given element.
        /// </summary>
        /// <param name="visitor">The visitor instance which visits the element.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are visited one level deeper; for example, if CurrentLevel is 0 on entry
            // and MaxLevel is 1, it becomes 1 here and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor); }
            // Annotations is tested by count rather than for null, so an empty collection is
            // skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor); }
            // Because the getters create the references, these two null tests always pass, and
            // both references are visited even when they hold no target.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ConnectorRef != null) { this.ConnectorRef.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TpAddressRef != null) { this.TpAddressRef.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
            // Restoring the depth lets the caller visit this node's next sibling at the same
            // level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Implement IXmlFormat

        /// <summary>
        /// Writes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited identity content first, so the node's own
            // elements follow it in the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // The getter never yields null, so the target path decides; a reference with a null or
            // empty path produces no CONNECTOR-REF element and reads back as an unset reference.
            if (this.ConnectorRef != null && !String.IsNullOrEmpty(this.ConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
                this.ConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TpAddressRef != null && !String.IsNullOrEmpty(this.TpAddressRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
                this.TpAddressRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A variation point is written whenever one is assigned, even if it has no content.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        } // End of WriteAsXml

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read element attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept; any other attribute is passed over.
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
            // The reader must return from the attribute walk to the element before IsEmptyElement
            // can describe the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so every field keeps its current value and
            // the reader stays on that element.
            if (xmlReader.IsEmptyElement)
                return;

            // read element sub elements        
            xmlReader.Read();
            // Children are matched in one fixed sequence, and each test looks at the current node
            // only once; an element that appears out of this order is not consumed and ends up at
            // the closing check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty SHORT-NAME written with separate start and end tags lands directly
                    // on the end tag, which this test accepts.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, or past a self-closing SHORT-NAME, onto the
                // next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Once the child has parsed its element, this Read steps on to the next candidate
                // sibling.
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
                        Annotation child0 = new Annotation(this);
                        // Each annotation is added to the collection before it is parsed, and it
                        // receives this node as its parent through the constructor.
                        this.Annotations.Add(child0);
                        child0.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on the closing ANNOTATIONS tag; any other
                    // node is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
            {
                // The lazily created reference is filled in place rather than replaced, so its
                // parent stays this node.
                this.ConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
            {
                this.TpAddressRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning through the property makes this node the parent before the child is
                // parsed.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reaching the end tag confirms that every child was recognised; an unknown or
            // misplaced element leaves the reader elsewhere and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        } // End of ReadFromXml
        #endregion
    } // End of Class J1939TpNode
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
