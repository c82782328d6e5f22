/*
 * Holds one LIN transport node as an identifiable model element and converts it to and from XML.
 * Its own content is a connector reference, a TP address reference, an integer-checked string, two
 * optional double timing values and an optional VariationPoint. ReadFromXml reads the inherited
 * identity and documentation elements (SHORT-NAME through ANNOTATIONS) first, then this class's
 * own children, each checked once in a fixed sequence, so WriteAsXml has to emit them in that same
 * order. Reference getters create their objects on demand, and AcceptVisitor walks the
 * documentation children and references within the visitor's level limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region LinTpNode class

    /// <summary>Autosar element <see cref="LinTpNode" />.</summary>
    public class LinTpNode : AutosarIdentifiableObject, ILinTpNode
    {
        /// <summary>Initializes a new instance of the <see cref="LinTpNode" /> class.</summary>
        public LinTpNode() {}

        /// <summary>Initializes a new instance of the <see cref="LinTpNode" /> class.</summary>
        /// <param name="parent">A reference to the parent element.</param>
        public LinTpNode(IAutosarObjectBase parent):base(parent) {}

		/// <summary>Initializes a new instance of the <see cref="LinTpNode" /> class, with its short name already set.</summary>
		/// <param name="shortName">The value for short name.</param>
		public LinTpNode(string shortName) : base(shortName) { }
 
        #region Properties

		/// <summary>
		/// Both reference fields are filled on first getter access and never reset, so their
		/// getters do not return null.
		/// </summary>
		CommunicationConnectorObjectRef _connectorRef;
		/// <summary>
		/// Kept as a string; null marks the element as absent and is what WriteAsXml tests.
		/// </summary>
		string _maxNumberOfRespPendingFrames;
		/// <summary>
		/// The timing doubles cannot be null, so each has a flag that alone decides whether its
		/// getter throws and whether the value is written.
		/// </summary>
		double _p2Max;
		bool _hasP2Max;
		double _p2Timing;
		bool _hasP2Timing;
		TpAddressObjectRef _tpAddressRef;
		VariationPoint _variationPoint;

        /// <summary>Represents child element <see cref="CommunicationConnectorObjectRef" />.</summary>
        public CommunicationConnectorObjectRef ConnectorRef {
            get { if (_connectorRef == null) _connectorRef = new CommunicationConnectorObjectRef(this); return _connectorRef; }
        }

        /// <summary>Represents child element <see cref="string" />.</summary>
        public string MaxNumberOfRespPendingFrames {
            get { return _maxNumberOfRespPendingFrames; }
            set {
                // A value rejected by CheckIntegerFacets throws
                // AutosarArgumentOutOfRangeException, with ElementPath in the message to locate
                // the node; this also applies to values coming from ReadFromXml.
                if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxNumberOfRespPendingFrames is invalid or out of range.");
                _maxNumberOfRespPendingFrames = value;
            }
        }

        /// <summary>Represents child element <see cref="double" />.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Thrown if a get operation is performed which treats a left-optional value as required even though no value has been assigned yet.
        /// </exception>
        public double P2Max {
            // Throws until P2Max is assigned; clearing HasP2Max makes it throw again, although
            // _p2Max keeps its number.
            get { if (HasP2Max == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpNode.P2Max' failed. A value must be assigned first."); return _p2Max; }
            // Any assignment, 0.0 included, marks the value as present.
            set { _p2Max = value; HasP2Max = true; }
        }
        /// <summary>Flag indicating whether a (left-optional) value has been assigned.</summary>
        public bool HasP2Max { get { return _hasP2Max; } set { _hasP2Max = value; } }

        /// <summary>Represents child element <see cref="double" />.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Thrown if a get operation is performed which treats a left-optional value as required even though no value has been assigned yet.
        /// </exception>
        public double P2Timing {
            get { if (HasP2Timing == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpNode.P2Timing' failed. A value must be assigned first."); return _p2Timing; }
            set { _p2Timing = value; HasP2Timing = true; }
        }
        /// <summary>Flag indicating whether a (left-optional) value has been assigned.</summary>
        public bool HasP2Timing { get { return _hasP2Timing; } set { _hasP2Timing = value; } }

        /// <summary>Represents child element <see cref="TpAddressObjectRef" />.</summary>
        public TpAddressObjectRef TpAddressRef {
            get { if (_tpAddressRef == null) _tpAddressRef = new TpAddressObjectRef(this); return _tpAddressRef; }
        }

        /// <summary>Represents child element <see cref="VariationPoint" />.</summary>
        public VariationPoint VariationPoint {
            get { return _variationPoint; }
            // Makes an assigned VariationPoint a child of this node; null simply clears it.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }

        #endregion

        #region Methods

        /// <summary>Instantiates and adds a new object of type <see cref="VariationPoint" />.</summary>
        /// <returns>Returns the newly created (and added) object instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing VariationPoint, because the node holds only one.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>Accepts an IVisitor object.</summary>
        /// <param name="visitor">An object that implements the <see cref="IVisitor" /> interface.</param>
        public override void AcceptVisitor(IVisitor visitor) {

            // Visits this node first, then raises the level so that children are checked against
            // MaxLevel one step deeper.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // Each child is visited only while CurrentLevel < MaxLevel; for example, entering at
            // level 1 with MaxLevel 2 raises the level to 2 and visits nothing. Short name and
            // category are strings and are not passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (LongName != null) LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (Desc != null) Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (AdminData != null) AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (Introduction != null) Introduction.AcceptVisitor(visitor);
            // Annotations are handed over as one collection, and only when the list is non-empty.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor);
            // ConnectorRef and TpAddressRef are created by their getters, so these null tests
            // never skip them, and visiting creates them if they did not exist.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (ConnectorRef != null) ConnectorRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (TpAddressRef != null) TpAddressRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor);

            // Restores the level for the caller's remaining children.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>Writes the element (the opening and closing tags, attributes and all child elements) as XML.</summary>
        /// <param name="xmlWriter">An XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // The base call runs first. Nothing in this method writes SHORT-NAME through
            // ANNOTATIONS, which ReadFromXml expects ahead of CONNECTOR-REF. The lines below
            // follow the reader's order.
            base.WriteAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty, so one that a getter
            // created but nobody filled stays out of the XML.
            if (ConnectorRef != null && !string.IsNullOrEmpty(ConnectorRef.TargetPath)) { xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl); ConnectorRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (_maxNumberOfRespPendingFrames != null) { xmlWriter.WriteStartElement("MAX-NUMBER-OF-RESP-PENDING-FRAMES", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(MaxNumberOfRespPendingFrames); xmlWriter.WriteEndElement(); }
            // Timing values appear only while their Has flag is true, as text produced by
            // Float64ToString.
            if (HasP2Max) { xmlWriter.WriteStartElement("P-2-MAX", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Max)); xmlWriter.WriteEndElement(); }
            if (HasP2Timing) { xmlWriter.WriteStartElement("P-2-TIMING", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Timing)); xmlWriter.WriteEndElement(); }
            if (TpAddressRef != null && !string.IsNullOrEmpty(TpAddressRef.TargetPath)) { xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl); TpAddressRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (VariationPoint != null) { xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl); VariationPoint.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
        }

        /// <summary>Reads XML serialized data.</summary>
        /// <param name="xmlReader">An XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader) {

            // S, T and UUID are the only attributes taken; others are passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID") Uuid = xmlReader.ReadContentAsString();
            }
            // Moves back to the element so IsEmptyElement refers to it rather than to the last
            // attribute.
            xmlReader.MoveToElement();

            // A self-closing element leaves every property unchanged and the reader on the
            // element.
            if (xmlReader.IsEmptyElement) return;

            // Moves to the first child. Each block below checks the current node once, consumes it
            // on a match and falls through otherwise, so optional elements may be absent but not
            // reordered.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
                // An empty <SHORT-NAME/> keeps the existing short name; a non-empty one must hold
                // text, otherwise HandleXmlFormatError is called.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
                // A new object replaces any existing LongName before reading; the same happens for
                // DESC, ADMIN-DATA and INTRODUCTION below.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
                        // Each ANNOTATION is added before its content is read; the loop ends at
                        // the first other node, which must then be the closing ANNOTATIONS tag.
                        Annotation item = new Annotation(this ); Annotations.Add(item);
                        item.ReadFromXml(xmlReader); xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF") {
                // Filled in place through the reference the getter created.
                ConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-RESP-PENDING-FRAMES") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Goes through the setter, so text that fails CheckIntegerFacets throws from
                    // inside this read.
                    MaxNumberOfRespPendingFrames = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-MAX") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Assigning sets HasP2Max; an empty <P-2-MAX/> skips this line and leaves the
                    // flag as it was.
                    P2Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-TIMING") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    P2Timing = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF") {
                TpAddressRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // Assigned before reading so that the setter makes this node the parent.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // An element still pending here was unknown or out of order, since each expected child
            // was checked only once above.
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion
    }

	#endregion

}
