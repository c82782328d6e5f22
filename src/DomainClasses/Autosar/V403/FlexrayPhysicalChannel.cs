using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V403
{
	// This file contains an implementation of a model object (class) that represents the AUTOSAR model element FlexrayPhysicalChannel.
	/// <summary><para>&lt;<see cref="FlexrayPhysicalChannel"/>&gt; represents a single Flexray physical channel. It holds the communication connectors, frame triggerings, signal triggerings and PDU triggerings carried by the channel, an optional variation point and an optional channel name.</para></summary>
	public class FlexrayPhysicalChannel : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject,
		torneTec.DomainClasses.Autosar.V403.IFlexrayPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
	{
		#region Public fields and properties

		private ICommunicationConnectorRefConditionalCollection _commConnectors;
		private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
		private IISignalTriggeringCollection _iSignalTriggerings;
		private IPduTriggeringCollection _pduTriggerings;
		private VariationPoint _variationPoint;
		private FlexrayChannelName _channelName;
		private bool _hasChannelName;
		
		
		/// <summary>For an empty AUTOSAR object. </summary>
		public FlexrayPhysicalChannel()
		{
		}
		
		/// <summary>For an AUTOSAR object owned by the given parent element.</summary>
		public FlexrayPhysicalChannel(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary>For a named AUTOSAR object.</summary>
		public FlexrayPhysicalChannel(string shortName) : 
				base(shortName)
		{
		}

		/// <summary>&lt;COMM-CONNECTORS&gt; holds the &lt;COMMUNICATION-CONNECTOR-REF-CONDITIONAL&gt; elements of this channel.</summary>
		public ICommunicationConnectorRefConditionalCollection CommConnectors
		{
			get
			{
				if (_commConnectors == null)
				{
					// Collections are created on first access, so this getter never returns null.
					_commConnectors = new CommunicationConnectorRefConditionalCollection(this);
				}
				return _commConnectors;
			}
		}
		
		/// <summary>&lt;FRAME-TRIGGERINGS&gt; is a collection of frame triggerings (CanFrameTriggering, EthernetFrameTriggering, FlexrayFrameTriggering, LinFrameTriggering).</summary>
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
		
		/// <summary>&lt;ISignalTriggerings&gt; describes the &lt;ISignal&gt; elements carried by this &lt;PhysicalChannel&gt;.</summary>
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
		
		/// <summary>&lt;PduTriggerings&gt; describes the &lt;Pdu&gt; elements carried by this &lt;PhysicalChannel&gt;.</summary>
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

		/// <summary>The &lt;VARIATION-POINT&gt; of this channel. Setting it makes this instance its parent element.</summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null clears the variation point without touching any parent link on
				// the old value.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary><para>The &lt;CHANNEL-NAME&gt; of this channel.</para>
		/// <para>The getter throws if no value has been set before. See <see cref="HasChannelName"/>. </para></summary>
		public FlexrayChannelName ChannelName
		{
			get
			{
				// Checking HasChannelName avoids returning an unset enum default as if it were a
				// real value.
				if (!HasChannelName) {
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayPhysicalChannel.ChannelName' failed. A value must be assigned first.");
				}
				return _channelName;
			}
			set
			{
				_channelName = value;
				// Setting always marks the value present. HasChannelName can be set to false
				// later, which hides the stored value without clearing it.
				HasChannelName = true;
			}
		}
		
		/// <summary>Indicates whether a value for the optional property <see cref="ChannelName"/> has been provided.</summary>
		public bool HasChannelName
		{
			get
			{
				return _hasChannelName;
			}
			
			set
			{
				_hasChannelName = value;
			}
		}
		
		/// <summary>Returns the element with the given short name from the frame triggerings, signal triggerings or PDU triggerings of this instance.</summary>
		/// <param name="shortName">Short name of the element.</param>
		/// <returns>The desired element, or null if none is found.</returns>
		public override IAutosarReferrableObject this[string shortName] {
			get {
				// Lookup order is frame triggerings, then signal triggerings, then PDU
				// triggerings. If two collections hold the same short name, the earlier collection
				// wins and the later element cannot be reached through this indexer.
				IAutosarReferrableObject candidate = FrameTriggerings[shortName];
				if (candidate != null) {
					return candidate;
				}
				candidate = ISignalTriggerings[shortName];
				if (candidate != null) {
					return candidate;
				}
				candidate = PduTriggerings[shortName];
				if (candidate != null) {
					return candidate;
				}
				
				return null;
			}
		}
		
		/// <summary>Initializes the VariationPoint element. Overwrites any value already assigned. </summary>
		/// <returns>The newly created VariationPoint.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Going through the property setter makes this instance the parent of the new object.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		
		/// <summary>Recursively calls the visitor's Visit method on this instance and on all owned elements.</summary>
		/// <param name="visitor">An object to operate on this AUTOSAR element and its descendants. Must implement the IVisitor interface.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Perform the core task.
			visitor.Visit(this);
			
			// Handle owned objects.
			visitor.CurrentLevel++;
			// Each owned element is visited only while the depth stays below MaxLevel, so a
			// MaxLevel of one visits this instance alone.
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor); // Visit a data object.
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor); // Visit a data object.
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor); // Visit a data object.
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor); // Visit a data object.
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor); // Visit a nested collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && CommConnectors.Count > 0)
				CommConnectors.AcceptVisitor(visitor); // Visit a nested collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && FrameTriggerings.Count > 0)
				FrameTriggerings.AcceptVisitor(visitor); // Visit a nested collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && ISignalTriggerings.Count > 0)
				ISignalTriggerings.AcceptVisitor(visitor); // Visit a nested collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && PduTriggerings.Count > 0)
				PduTriggerings.AcceptVisitor(visitor); // Visit a nested collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor); // Visit a data object.
			// The depth is restored so that sibling elements are visited at the same level.
			visitor.CurrentLevel--;
		}
		
		/// <summary>Recursively creates AUTOSAR XML descriptions of this instance and its content and appends them to an existing XmlWriter using streaming output.</summary>
		/// <param name="xmlWriter">The XmlWriter receiving the AUTOSAR XML data.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first. The schema expects them before
			// this channel's own elements, so this call must stay ahead of the rest.
			base.WriteAsXml(xmlWriter);
			// Reading Count through the property creates an empty collection if none exists yet.
			// An empty collection writes no wrapper element at all.
			if (CommConnectors.Count > 0)
			{
				xmlWriter.WriteStartElement("COMM-CONNECTORS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = CommConnectors.GetEnumerator();
				while (enumerator.MoveNext()) {
					CommunicationConnectorRefConditional commConnector = (CommunicationConnectorRefConditional)enumerator.Current;
					xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
					commConnector.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (FrameTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = FrameTriggerings.GetEnumerator();
				while (enumerator.MoveNext()) {
					// Only these four concrete types are written. An element of any other type in
					// the collection is skipped without error.
					if (enumerator.Current is CanFrameTriggering) {
						CanFrameTriggering frameTriggering = (CanFrameTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
						frameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (enumerator.Current is EthernetFrameTriggering) {
						EthernetFrameTriggering frameTriggering = (EthernetFrameTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
						frameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (enumerator.Current is FlexrayFrameTriggering) {
						FlexrayFrameTriggering frameTriggering = (FlexrayFrameTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
						frameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (enumerator.Current is LinFrameTriggering) {
						LinFrameTriggering frameTriggering = (LinFrameTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
						frameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ISignalTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = ISignalTriggerings.GetEnumerator();
				while (enumerator.MoveNext()) {
					ISignalTriggering iSignalTriggerings = (ISignalTriggering)enumerator.Current;
					xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
					iSignalTriggerings.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (PduTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TRIGGERINGS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = PduTriggerings.GetEnumerator();
				while (enumerator.MoveNext()) {
					PduTriggering pduTriggerings = (PduTriggering)enumerator.Current;
					xmlWriter.WriteStartElement("PDU-TRIGGERING", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
					pduTriggerings.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (HasChannelName) {
				xmlWriter.WriteStartElement("CHANNEL-NAME", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				// Enum member names use underscores where the XML value uses hyphens. Each
				// underscore is written as a hyphen, and the reader reverses this.
				xmlWriter.WriteString(ChannelName.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>Recursively loads AUTOSAR XML data sequentially into this instance and on all owned elements. The XmlReader is required to be positioned at the start of a suitable AUTOSAR element, e.g. a tag referencing the element described in the AUTOSAR schema.</summary>
		/// <param name="xmlReader">The XmlReader providing the AUTOSAR XML data.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read the element's attributes.
			while (xmlReader.MoveToNextAttribute()) {
				// handle AUTOSAR 4.0 attributes..
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "UUID") {
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			// The reader must return from the attributes to the element before IsEmptyElement is
			// meaningful.
			xmlReader.MoveToElement();
			
			// For an empty element the reader is left on the start tag. The caller's next Read
			// moves past it.
			if (xmlReader.IsEmptyElement) {
				// An empty element has no content to read.
				return;
			}
			
			// proceed to the first child element.
			xmlReader.Read();
			
			// Possibly read some inherited child elements first.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				// AUTOSAR element "SHORT-NAME": It contains the short name of the referrable.
				if (!xmlReader.IsEmptyElement) {
					// ReadContentAsString leaves the reader on the closing tag. The Read after
					// this block steps past it, or past the empty element.
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				// AUTOSAR element "LONG-NAME".
				LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				// The child's ReadFromXml stops on its own end tag, so one Read is needed to reach
				// the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				// AUTOSAR element "DESC".
				Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				// AUTOSAR element "CATEGORY".
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				// AUTOSAR element "ADMIN-DATA".
				AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				// AUTOSAR element "INTRODUCTION".
				Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				// AUTOSAR element "ANNOTATIONS".
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						Annotation annotations = new Annotation(this);
						Annotations.Add(annotations);
						annotations.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			
			// Read element's content.
			// Read the child elements from the AUTOSAR XML reader and fill up the properties of this instance accordingly.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL") {
						CommunicationConnectorRefConditional commConnectors = new CommunicationConnectorRefConditional(this);
						// Each child is added to the collection before it reads its own content,
						// so it is already reachable from its parent while it loads.
						CommConnectors.Add(commConnectors);
						commConnectors.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMM-CONNECTORS") {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONNECTORS'.");
					}
				}
				// This Read steps past the closing wrapper tag, or past the empty wrapper element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// Only the four frame triggering kinds are accepted. Any other element ends
					// the loop, and the end-element check below then reports it.
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING") {
							CanFrameTriggering frameTriggerings = new CanFrameTriggering(this);
							FrameTriggerings.Add(frameTriggerings);
							frameTriggerings.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING") {
							EthernetFrameTriggering frameTriggerings = new EthernetFrameTriggering(this);
							FrameTriggerings.Add(frameTriggerings);
							frameTriggerings.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING") {
							FlexrayFrameTriggering frameTriggerings = new FlexrayFrameTriggering(this);
							FrameTriggerings.Add(frameTriggerings);
							frameTriggerings.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING") {
							LinFrameTriggering frameTriggerings = new LinFrameTriggering(this);
							FrameTriggerings.Add(frameTriggerings);
							frameTriggerings.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							break;
						}
					}
					
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-TRIGGERINGS") {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS") {
				// AUTOSAR element "I-SIGNAL-TRIGGERINGS".
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING") {
						ISignalTriggering iSignalTriggerings = new ISignalTriggering(this);
						ISignalTriggerings.Add(iSignalTriggerings);
						iSignalTriggerings.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS") {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS") {
				// AUTOSAR element "PDU-TRIGGERINGS".
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING") {
						PduTriggering pduTriggerings = new PduTriggering(this);
						PduTriggerings.Add(pduTriggerings);
						pduTriggerings.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "PDU-TRIGGERINGS") {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// AUTOSAR element "VARIATION-POINT".
				VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHANNEL-NAME") {
				// AUTOSAR element "CHANNEL-NAME".
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Enum.Parse throws on a value that matches no FlexrayChannelName member, and
					// it is case-sensitive. Hyphens are turned back into underscores here,
					// mirroring the writer, so a value written by WriteAsXml reads back to the
					// same member.
					ChannelName = (FlexrayChannelName)Enum.Parse(typeof(FlexrayChannelName), xmlReader.ReadContentAsString().Replace("-","_"));
				}
				xmlReader.Read();
			}
			
			// Children are read only in this fixed sequence. A child that is out of order or
			// unknown stops the chain of checks, so the reader is not on an end element and this
			// reports a format error.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
				torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
