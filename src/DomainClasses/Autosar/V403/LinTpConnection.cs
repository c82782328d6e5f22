/*
 * Holds one LIN transport connection as a model object and converts it to and from XML in a fixed
 * child order. Reference children are created by their getters, so they always exist once read. An
 * empty TargetPath is what keeps an unfilled reference out of the output. The three timeouts are
 * doubles, each paired with a separate Has flag. WriteAsXml and ReadFromXml must list the children
 * in the same order, because the reader checks each expected element once, in sequence, and then
 * requires the closing tag. AcceptVisitor walks the same children, limited by the visitor's level
 * counter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region LinTpConnection class

    /// <summary>Autosar element <see cref="LinTpConnection" />.</summary>
    public class LinTpConnection : AutosarObject, ILinTpConnection
    {
        /// <summary>Initializes a new instance of the <see cref="LinTpConnection" /> class.</summary>
        public LinTpConnection() {}

        /// <summary>Initializes a new instance of the <see cref="LinTpConnection" /> class.</summary>
        /// <param name="parent">A reference to the parent element.</param>
        public LinTpConnection(IAutosarObjectBase parent):base(parent) {}

        #region Properties

		/// <summary>
		/// Each reference field below stays null until its getter first runs; after that the getter
		/// returns the same instance, so callers fill a reference in place rather than assigning a
		/// new one.
		/// </summary>
		NPduObjectRef _dataPduRef;
		/// <summary>
		/// Stored as a string and checked by the setter; null means the element is absent, and
		/// WriteAsXml tests this field rather than the property.
		/// </summary>
		string _dropNotRequestedNad;
		NPduObjectRef _flowControlRef;
		IPduObjectRef _linTpNSduRef;
		TpAddressObjectRef _multicastRef;
		/// <summary>
		/// Created on first access like the single references, so ReceiverRefs.Count can be called
		/// even when no receiver was ever added.
		/// </summary>
		ILinTpNodeObjectRefCollection _receiverRefs;
		/// <summary>
		/// A timeout double cannot be null, so a separate flag records whether it was assigned;
		/// only the flag decides whether the getter throws and whether WriteAsXml emits the value.
		/// </summary>
		double _timeoutAs;
		bool _hasTimeoutAs;
		double _timeoutCr;
		bool _hasTimeoutCr;
		double _timeoutCs;
		bool _hasTimeoutCs;
		LinTpNodeObjectRef _transmitterRef;
		VariationPoint _variationPoint;

        /// <summary>Represents child element <see cref="NPduObjectRef" />.</summary>
        public NPduObjectRef DataPduRef {
            // Created with this object as parent on first access, so this getter never returns
            // null.
            get { if (_dataPduRef == null) _dataPduRef = new NPduObjectRef(this); return _dataPduRef; }
        }

        /// <summary>Represents child element <see cref="string" />.</summary>
        public string DropNotRequestedNad {
            get { return _dropNotRequestedNad; }
            set {
                // Every assignment, including those made by ReadFromXml, throws
                // AutosarArgumentOutOfRangeException whenever CheckBooleanFacets returns false,
                // and the stored value is then left unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property LinTpConnection.DropNotRequestedNad is invalid or out of range.");
                _dropNotRequestedNad = value;
            }
        }

        /// <summary>Represents child element <see cref="NPduObjectRef" />.</summary>
        public NPduObjectRef FlowControlRef {
            get { if (_flowControlRef == null) _flowControlRef = new NPduObjectRef(this); return _flowControlRef; }
        }

        /// <summary>Represents child element <see cref="IPduObjectRef" />.</summary>
        public IPduObjectRef LinTpNSduRef {
            get { if (_linTpNSduRef == null) _linTpNSduRef = new IPduObjectRef(this); return _linTpNSduRef; }
        }

        /// <summary>Represents child element <see cref="TpAddressObjectRef" />.</summary>
        public TpAddressObjectRef MulticastRef {
            get { if (_multicastRef == null) _multicastRef = new TpAddressObjectRef(this); return _multicastRef; }
        }

        /// <summary>Represents child element <see cref="LinTpNodeObjectRef" />.</summary>
        public ILinTpNodeObjectRefCollection ReceiverRefs {
            // The collection is created with this object as parent; LinTpNodeObjectRefCollection
            // is the concrete type behind the interface.
            get { if (_receiverRefs == null) _receiverRefs = new LinTpNodeObjectRefCollection(this); return _receiverRefs; }
        }

        /// <summary>Represents child element <see cref="double" />.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Thrown if a get operation is performed which treats a left-optional value as required even though no value has been assigned yet.
        /// </exception>
        public double TimeoutAs {
            // Reading before any assignment throws instead of returning 0.0, so callers test
            // HasTimeoutAs first; setting HasTimeoutAs to false later makes the getter throw
            // again, although _timeoutAs keeps its old number.
            get { if (HasTimeoutAs == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutAs' failed. A value must be assigned first."); return _timeoutAs; }
            // Assigning any value, 0.0 included, marks the timeout as present.
            set { _timeoutAs = value; HasTimeoutAs = true; }
        }
        /// <summary>Flag indicating whether a (left-optional) value has been assigned.</summary>
        public bool HasTimeoutAs { get { return _hasTimeoutAs; } set { _hasTimeoutAs = value; } }

        /// <summary>Represents child element <see cref="double" />.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Thrown if a get operation is performed which treats a left-optional value as required even though no value has been assigned yet.
        /// </exception>
        public double TimeoutCr {
            get { if (HasTimeoutCr == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutCr' failed. A value must be assigned first."); return _timeoutCr; }
            set { _timeoutCr = value; HasTimeoutCr = true; }
        }
        /// <summary>Flag indicating whether a (left-optional) value has been assigned.</summary>
        public bool HasTimeoutCr { get { return _hasTimeoutCr; } set { _hasTimeoutCr = value; } }

        /// <summary>Represents child element <see cref="double" />.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Thrown if a get operation is performed which treats a left-optional value as required even though no value has been assigned yet.
        /// </exception>
        public double TimeoutCs {
            get { if (HasTimeoutCs == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutCs' failed. A value must be assigned first."); return _timeoutCs; }
            set { _timeoutCs = value; HasTimeoutCs = true; }
        }
        /// <summary>Flag indicating whether a (left-optional) value has been assigned.</summary>
        public bool HasTimeoutCs { get { return _hasTimeoutCs; } set { _hasTimeoutCs = value; } }

        /// <summary>Represents child element <see cref="LinTpNodeObjectRef" />.</summary>
        public LinTpNodeObjectRef TransmitterRef {
            get { if (_transmitterRef == null) _transmitterRef = new LinTpNodeObjectRef(this); return _transmitterRef; }
        }

        /// <summary>Represents child element <see cref="VariationPoint" />.</summary>
        public VariationPoint VariationPoint {
            get { return _variationPoint; }
            // Assigning a VariationPoint makes this connection its parent; assigning null just
            // clears it.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }

        #endregion

        #region Methods

        /// <summary>Instantiates and adds a new object of type <see cref="VariationPoint" />.</summary>
        /// <returns>Returns the newly created (and added) object instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing VariationPoint rather than adding a second one, since only one
            // is held; the setter sets its parent.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>Accepts an IVisitor object.</summary>
        /// <param name="visitor">An object that implements the <see cref="IVisitor" /> interface.</param>
        public override void AcceptVisitor(IVisitor visitor) {

            // Visits this object before its children, then raises the level so that each child is
            // compared against MaxLevel one step deeper.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // Each child is visited only while CurrentLevel < MaxLevel; for example, entering with
            // CurrentLevel 0 and MaxLevel 1 raises the level to 1, so no child is visited. Because
            // the reference getters create their objects, these null tests never skip a reference,
            // and visiting creates any reference that did not exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (DataPduRef != null) DataPduRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (FlowControlRef != null) FlowControlRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (LinTpNSduRef != null) LinTpNSduRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (MulticastRef != null) MulticastRef.AcceptVisitor(visitor);
            // An empty receiver list is not handed to the visitor at all.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (ReceiverRefs.Count > 0) ReceiverRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (TransmitterRef != null) TransmitterRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor);

            // Restores the level so the caller's next sibling is compared at the same depth as
            // this object.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>Writes the element (the opening and closing tags, attributes and all child elements) as XML.</summary>
        /// <param name="xmlWriter">An XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Children are written in the order ReadFromXml checks them; moving one here would
            // make a later read stop at that element and report that an end element was expected.
            base.WriteAsXml(xmlWriter);
            // A reference is written only when it has a non-empty TargetPath, so a reference that
            // a getter created but nobody filled produces no output.
            if (DataPduRef != null && !string.IsNullOrEmpty(DataPduRef.TargetPath)) { xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.NamespaceUrl); DataPduRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (_dropNotRequestedNad != null) { xmlWriter.WriteStartElement("DROP-NOT-REQUESTED-NAD", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DropNotRequestedNad); xmlWriter.WriteEndElement(); }
            if (FlowControlRef != null && !string.IsNullOrEmpty(FlowControlRef.TargetPath)) { xmlWriter.WriteStartElement("FLOW-CONTROL-REF", XmlFormatHelpers.NamespaceUrl); FlowControlRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (LinTpNSduRef != null && !string.IsNullOrEmpty(LinTpNSduRef.TargetPath)) { xmlWriter.WriteStartElement("LIN-TP-N-SDU-REF", XmlFormatHelpers.NamespaceUrl); LinTpNSduRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (MulticastRef != null && !string.IsNullOrEmpty(MulticastRef.TargetPath)) { xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.NamespaceUrl); MulticastRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            // The RECEIVER-REFS wrapper is left out entirely when the list is empty; otherwise
            // each item gets its own RECEIVER-REF element inside it.
            if (ReceiverRefs.Count > 0) {
                xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach(LinTpNodeObjectRef element in ReceiverRefs) { xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.NamespaceUrl); element.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
                xmlWriter.WriteEndElement();
            }
            // Each timeout is emitted only while its Has flag is true, as text produced by
            // Float64ToString.
            if (HasTimeoutAs) { xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAs)); xmlWriter.WriteEndElement(); }
            if (HasTimeoutCr) { xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCr)); xmlWriter.WriteEndElement(); }
            if (HasTimeoutCs) { xmlWriter.WriteStartElement("TIMEOUT-CS", XmlFormatHelpers.NamespaceUrl); xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCs)); xmlWriter.WriteEndElement(); }
            if (TransmitterRef != null && !string.IsNullOrEmpty(TransmitterRef.TargetPath)) { xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.NamespaceUrl); TransmitterRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            if (VariationPoint != null) { xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl); VariationPoint.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
        }

        /// <summary>Reads XML serialized data.</summary>
        /// <param name="xmlReader">An XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader) {

            // Only the S and T attributes are taken; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
            }
            // Returns from the attributes to the element node so that IsEmptyElement describes the
            // element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children, so the method returns with the reader still
            // on it and every property unchanged.
            if (xmlReader.IsEmptyElement) return;

            // Moves to the first child. Each block below checks the current node once and, on a
            // match, consumes it and moves on, so an absent optional element simply falls through
            // to the next check.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PDU-REF") {
                // Reads into the reference the getter created, so the existing instance is filled
                // in place.
                DataPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DROP-NOT-REQUESTED-NAD") {
                // An empty <DROP-NOT-REQUESTED-NAD/> skips the content read and leaves the
                // property as it was; otherwise the text goes through the property setter and its
                // facet check.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    DropNotRequestedNad = xmlReader.ReadContentAsString();
                }
                // Steps past the element's closing tag, or past the empty element itself, to the
                // next candidate node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-REF") {
                FlowControlRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-TP-N-SDU-REF") {
                LinTpNSduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-REF") {
                MulticastRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REFS") {
                // Each item is added to ReceiverRefs before its content is read, and the loop
                // stops at the first node that is not RECEIVER-REF; a wrapper holding two
                // RECEIVER-REF elements appends two items to whatever the list already held.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REF") {
                        LinTpNodeObjectRef item = new LinTpNodeObjectRef(this ); ReceiverRefs.Add(item);
                        item.ReadFromXml(xmlReader); xmlReader.Read();
                    }
                    // Anything other than the wrapper's closing tag after the loop, such as an
                    // unexpected sibling element, is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RECEIVER-REFS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECEIVER-REFS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Assigning through the property also sets HasTimeoutAs; an empty
                    // <TIMEOUT-AS/> skips this line and leaves the flag as it was.
                    TimeoutAs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    TimeoutCr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    TimeoutCs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMITTER-REF") {
                TransmitterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // A fresh VariationPoint is assigned before reading so that the setter makes this
                // connection its parent.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // An element still pending here was unknown or out of order, because each expected
            // child had a single check above.
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion
    }

	#endregion

}
