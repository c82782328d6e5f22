/*
 * Models a CAN physical channel as an identifiable object that owns communication connector
 * references, frame, I-signal and PDU triggerings, and an optional variation point, and converts
 * it to and from XML. The four collections are created lazily with the channel as their parent, so
 * their getters never return null. WriteAsXml emits the child elements in a fixed order after the
 * base identifiable content, and ReadFromXml expects that same order, taking each optional element
 * only if it appears where expected. ReadFromXml finishes on the channel's own end tag, and it
 * calls Read after each child's ReadFromXml to step past that child's end tag. AcceptVisitor walks
 * the same children, limited by the visitor's depth counter.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// <professional>
	/// <para>
	/// A CanPhysicalChannel determines the set of frame triggerings which are grouped into a channel. The mapping of the
	/// physical channel to a hardware communication connector is given by the communication connector refs. The CAN
	/// parameters which are represented by the CAN physical channel are given via a communication connector.
	/// </para>
	/// </professional>
	/// </summary>
	public class CanPhysicalChannel : AutosarIdentifiableObject, IPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
	{
		/// <summary>
		/// The collection fields stay null until their property getter first runs; code inside the
		/// class goes through the properties so it never sees null.
		/// </summary>
		private ICommunicationConnectorRefConditionalCollection _commConnectors;
		private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
		private IISignalTriggeringCollection _iSignalTriggerings;
		private IPduTriggeringCollection _pduTriggerings;
		/// <summary>
		/// Unlike the collections, this stays null until it is set or read from XML, and null means
		/// the element is left out when writing.
		/// </summary>
		private VariationPoint _variationPoint;

		public CanPhysicalChannel()
		{
		}

		public CanPhysicalChannel(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public CanPhysicalChannel(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Role name: COMM-CONNECTORS. [Recommended] to specify the connection of a HW connector to a physical channel. The concrete setting shall depend on the involved HW connector, i.g. multiple physicalchannel might be associated to a single HW connector.
		/// </summary>
		public ICommunicationConnectorRefConditionalCollection CommConnectors
		{
			get
			{
				// The collection is built on first access with this channel as its parent. Even a
				// read such as checking Count therefore leaves a permanent, empty collection
				// behind.
				if (_commConnectors == null) {
					_commConnectors = new CommunicationConnectorRefConditionalCollection(this);
				}
				return _commConnectors;
			}
		}

		/// <summary>
		/// Role name: FRAME-TRIGGERINGS. 
		/// </summary>
		public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
		{
			get
			{
				if (_frameTriggerings == null) {
					_frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
				}
				return _frameTriggerings;
			}
		}

		/// <summary>
		/// Role name: I-SIGNAL-TRIGGERINGS. 
		/// </summary>
		public IISignalTriggeringCollection ISignalTriggerings
		{
			get
			{
				if (_iSignalTriggerings == null) {
					_iSignalTriggerings = new ISignalTriggeringCollection(this);
				}
				return _iSignalTriggerings;
			}
		}

		/// <summary>
		/// Role name: PDU-TRIGGERINGS. 
		/// </summary>
		public IPduTriggeringCollection PduTriggerings
		{
			get
			{
				if (_pduTriggerings == null) {
					_pduTriggerings = new PduTriggeringCollection(this);
				}
				return _pduTriggerings;
			}
		}

		/// <summary>
		/// <para>
		/// XML element name: VARIATION-POINT. Role name: VariationPoint.
		/// </para>
		/// <professional>
		/// <para>
		/// This aggregation represents the inclusion a variation point in the CAN Physical Channel.
		/// </para>
		/// </professional>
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
				// Assigning the variation point also makes this channel its ParentElement.
				// Assigning null clears the field and does not touch the object that was there
				// before.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Searches the collections of the object for an element with the given short name. If this is found, it is
		/// returned, otherwise null.
		/// </summary>
		/// <param name="shortName">The identifier of the desired element.</param>
		/// <returns>Either the found element or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches frame triggerings first, then I-signal triggerings, then PDU
				// triggerings, and returns the first match. If two collections hold the same short
				// name, the earlier collection wins. Communication connectors and the variation
				// point are not searched.
				IAutosarReferrableObject el = FrameTriggerings[shortName];
				if (el != null) {
					return el;
				}
				el = ISignalTriggerings[shortName];
				if (el != null) {
					return el;
				}
				el = PduTriggerings[shortName];
				if (el != null) {
					return el;
				}
				return null;
			}
		}

		/// <summary>
		/// <para>
		/// XML element name: VARIATION-POINT. Role name: VariationPoint.
		/// </para>
		/// <professional>
		/// <para>
		/// Sets the VariationPoint property to a new instance of the VariationPoint class and returns it.
		/// </para>
		/// </professional>
		/// </summary>
		/// <returns>New instance of the referenced class.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Any earlier variation point is replaced, and the setter links the new one to this
			// channel before it is returned.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// This is part of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// The channel itself is visited before its children. The level is raised afterwards,
			// so the children are checked against MaxLevel one level deeper.
			visitor.Visit<CanPhysicalChannel>(this);
			visitor.CurrentLevel++;
			// Each child is visited only while CurrentLevel is below MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 1, the increment makes the level 1, which is not below
			// 1, so only the channel itself is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.LongName != null) this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.Desc != null) this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				// Collections are visited only when they are non-empty. Because Count goes through
				// the lazy getters, this also creates any collection that was still null.
				if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.CommConnectors.Count > 0) this.CommConnectors.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.FrameTriggerings.Count > 0) this.FrameTriggerings.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.ISignalTriggerings.Count > 0) this.ISignalTriggerings.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.PduTriggerings.Count > 0) this.PduTriggerings.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
			}
			// Restoring the level lets the caller continue with sibling objects at the depth it
			// had before this call.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// <para>
		/// Writes this object as XML to the given writer.
		/// </para>
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base identifiable content (short name, long name, description and so on) must be
			// written first, because ReadFromXml expects those elements before COMM-CONNECTORS.
			base.WriteAsXml(xmlWriter);
			// An empty collection produces no wrapper element at all. After a round trip through
			// ReadFromXml, it stays an empty collection rather than null.
			if (this.CommConnectors.Count > 0) {
				xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.NamespaceUrl);
				foreach (CommunicationConnectorRefConditional o in this.CommConnectors) {
					xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
					o.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.FrameTriggerings.Count > 0) {
				xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				// Each frame triggering is wrapped in an element named after its concrete type.
				// ReadFromXml uses that name to decide which class to create. An item of any other
				// type is skipped and writes nothing.
				foreach (object o in this.FrameTriggerings) {
					if (o is CanFrameTriggering) {
						CanFrameTriggering subObj = (CanFrameTriggering) o;
						xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						subObj.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (o is EthernetFrameTriggering) {
						EthernetFrameTriggering subObj = (EthernetFrameTriggering) o;
						xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						subObj.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (o is FlexrayFrameTriggering) {
						FlexrayFrameTriggering subObj = (FlexrayFrameTriggering) o;
						xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						subObj.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (o is LinFrameTriggering) {
						LinFrameTriggering subObj = (LinFrameTriggering) o;
						xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						subObj.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (this.ISignalTriggerings.Count > 0) {
				xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (ISignalTriggering o in this.ISignalTriggerings) {
					xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
					o.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.PduTriggerings.Count > 0) {
				xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (PduTriggering o in this.PduTriggerings) {
					xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
					o.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// <para>
		/// Reads an XML element with all its descendants and updates the object properties.
		/// </para>
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are stored; any other attribute is passed over.
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "UUID") {
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			// Moves the reader from the last attribute back to the element, so IsEmptyElement
			// describes the element itself.
			xmlReader.MoveToElement();
			// A self-closing channel element has no children and no end tag. The reader is left on
			// the start element, and the collections are not touched.
			if (xmlReader.IsEmptyElement) {
				return;
			}

			// Steps onto the first child node. Every check below tests the current node and, if it
			// matches, leaves the reader just past the element it consumed.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				// A self-closing SHORT-NAME leaves ShortName unchanged. Otherwise
				// ReadContentAsString reads the text and moves onto the end tag, which the Read
				// below steps past.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				// A new object is created only when the element is present, so a value set before
				// reading is kept if the XML omits the element.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The ANNOTATIONS and collection blocks share one pattern: enter the wrapper, read
			// matching items until a different node appears, require the wrapper's end tag, then
			// step past it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						// Each item is added to the collection before its content is read, with
						// this channel passed as the parent.
						Annotation subObj = new Annotation(this);
						this.Annotations.Add(subObj);
						subObj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any unexpected element inside the wrapper stops the loop. It is then
					// reported here, because the reader is not on the ANNOTATIONS end tag.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// For a self-closing wrapper, this single Read moves past it. Otherwise it moves
				// past the wrapper's end tag.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL") {
						CommunicationConnectorRefConditional subObj = new CommunicationConnectorRefConditional(this);
						this.CommConnectors.Add(subObj);
						subObj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMM-CONNECTORS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONNECTORS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// Dispatches on the element name to one of four triggering classes. The loop
					// ends at the first node that matches none of them, which should be the
					// FRAME-TRIGGERINGS end tag.
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING") {
							CanFrameTriggering subObj = new CanFrameTriggering(this);
							this.FrameTriggerings.Add(subObj);
							subObj.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING") {
							EthernetFrameTriggering subObj = new EthernetFrameTriggering(this);
							this.FrameTriggerings.Add(subObj);
							subObj.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING") {
							FlexrayFrameTriggering subObj = new FlexrayFrameTriggering(this);
							this.FrameTriggerings.Add(subObj);
							subObj.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING") {
							LinFrameTriggering subObj = new LinFrameTriggering(this);
							this.FrameTriggerings.Add(subObj);
							subObj.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							break;
						}
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-TRIGGERINGS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS") {
				// An I-SIGNAL-TRIGGERINGS element with no items adds nothing, so the collection
				// keeps any items it held before reading.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING") {
						ISignalTriggering subObj = new ISignalTriggering(this);
						this.ISignalTriggerings.Add(subObj);
						subObj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// Only PDU-TRIGGERING children are accepted here; any other element ends the
					// loop and is reported by the end-tag check below.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING") {
						PduTriggering subObj = new PduTriggering(this);
						this.PduTriggerings.Add(subObj);
						subObj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PDU-TRIGGERINGS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// Assigning through the property makes this channel the variation point's parent
				// before the point's own content is read.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The reader must now be on the channel's end tag. An element that is out of order or
			// unknown was never matched above, so it reaches this point and is reported. The
			// reader is left on the end tag so that the caller can step past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
