/*
 * Models a physical channel in an AUTOSAR model as a tree node. It owns four child collections
 * (communication connectors, frame triggerings, I-signal triggerings, PDU triggerings), each
 * created on first access, plus an optional variation point. A short-name indexer searches three
 * of those collections, and AcceptVisitor walks the inherited documentation members and then the
 * children, limited by the visitor's depth. WriteAsXml and ReadFromXml handle the same child
 * elements in the same fixed order. The reader only consumes children that appear in that order;
 * any other element reaches the final end-element check and is reported through
 * XmlFormatHelpers.HandleXmlFormatError.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.V403;
	using System.Xml;


    /// <summary>
    /// Short name, long name, description, category, admin data, introduction and annotations come
    /// from the base class. This class adds the channel's triggerings and connectors on top of
    /// them.
    /// </summary>
    public class TtcanPhysicalChannel : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.ICommunicationClusterContent_PhysicalChannel, IPhysicalChannel
	{
		/// <summary>
		/// Each collection field stays null until its property getter first runs, and it is never
		/// reset afterwards.
		/// </summary>
		private ICommunicationConnectorRefConditionalCollection _commConnectors;

		private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;

		private IISignalTriggeringCollection _iSignalTriggerings;

		private IPduTriggeringCollection _pduTriggerings;

		/// <summary>
		/// Assign this field only through the VariationPoint property, so that the value's
		/// ParentElement is linked back to this channel.
		/// </summary>
		private VariationPoint _variationPoint;



		public TtcanPhysicalChannel()
			: base()
		{ }

		/// <summary>
		/// Passes the parent to the base class so the new channel is attached to the model tree;
		/// ReadFromXml builds its own children the same way, passing this.
		/// </summary>
		public TtcanPhysicalChannel(IAutosarObjectBase parent)
			: base(parent)
		{ }

		public TtcanPhysicalChannel(string shortName)
			: base(shortName)
		{ }
		
		/// <summary>
		/// Gets the comm connectors.
		/// </summary>
		public ICommunicationConnectorRefConditionalCollection CommConnectors
		{
			// The getter never returns null. Because of that, callers such as AcceptVisitor and
			// WriteAsXml can test Count directly, which also creates an empty collection as a side
			// effect.
			get
			{
				if (_commConnectors == null)
				{
					// The collection receives this channel as its owner when it is created.
					_commConnectors = new CommunicationConnectorRefConditionalCollection(this);
				}
				return _commConnectors;
			}
		}

		/// <summary>
		/// Gets the frame triggerings.
		/// </summary>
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

		/// <summary>
		/// Gets the i signal triggerings.
		/// </summary>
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

		/// <summary>
		/// Gets the pdu triggerings.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the variation point.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			// A null value clears the reference but leaves the ParentElement of any previous
			// variation point unchanged.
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
        /// Gets the child of this ttcanPhysicalChannel,
	    /// which has the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches frame triggerings first, then I-signal triggerings, then PDU triggerings,
            // and the first non-null result wins. If a frame triggering and a PDU triggering share
            // a short name, the frame triggering is returned. Connectors and the variation point
            // are not searched, and null means no match in any of the three collections.
            get
            {
                IAutosarReferrableObject child1 = FrameTriggerings[shortName];
                if (child1 != null) return child1;

                IAutosarReferrableObject child2 = ISignalTriggerings[shortName];
                if (child2 != null) return child2;

                IAutosarReferrableObject child3 = PduTriggerings[shortName];
                if (child3 != null) return child3;


                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new empty one. It goes through the property
        /// setter, so the new object's ParentElement is this channel.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// The channel is visited before its children. The level is then raised by one, and
			// each child is visited only while CurrentLevel is below MaxLevel. For example, with
			// MaxLevel 1 and CurrentLevel 0, the level becomes 1 after the increment and no child
			// is visited.
			visitor.Visit(this);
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

			// Empty collections are skipped, so the visitor only receives collections that hold
			// items.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CommConnectors.Count > 0))
			{
				this.CommConnectors.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.FrameTriggerings.Count > 0))
			{
				this.FrameTriggerings.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ISignalTriggerings.Count > 0))
			{
				this.ISignalTriggerings.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PduTriggerings.Count > 0))
			{
				this.PduTriggerings.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}

			// Restores the level raised above, so sibling elements visited after this one start
			// from the same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes the content of this element in XML format.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Like every child call below, this writes only element content. The caller writes the
			// enclosing start and end tags, which is why each child gets its wrapper element
			// written here. Inherited content comes first to match the order ReadFromXml expects.
			base.WriteAsXml(xmlWriter);

			// An empty collection produces no wrapper element at all, so no empty COMM-CONNECTORS
			// tag is ever written.
			if (this.CommConnectors.Count > 0)
			{
				xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.NamespaceUrl);
				foreach (CommunicationConnectorRefConditional commConnector in this.CommConnectors)
				{
					xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
					commConnector.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.FrameTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				// The element name is chosen from the runtime type. An item that is none of the
				// four listed types produces no output.
				foreach (IPhysicalChannel_FrameTriggering frameTriggering in this.FrameTriggerings)
				{
					if (frameTriggering is CanFrameTriggering)
					{
						CanFrameTriggering canFrameTriggering = (CanFrameTriggering)frameTriggering;
						xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						canFrameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (frameTriggering is EthernetFrameTriggering)
					{
						EthernetFrameTriggering ethernetFrameTriggering = (EthernetFrameTriggering)frameTriggering;
						xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						ethernetFrameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (frameTriggering is FlexrayFrameTriggering)
					{
						FlexrayFrameTriggering flexrayFrameTriggering = (FlexrayFrameTriggering)frameTriggering;
						xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						flexrayFrameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (frameTriggering is LinFrameTriggering)
					{
						LinFrameTriggering linFrameTriggering = (LinFrameTriggering)frameTriggering;
						xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						linFrameTriggering.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			if (this.ISignalTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (ISignalTriggering iSignalTriggering in this.ISignalTriggerings)
				{
					xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
					iSignalTriggering.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.PduTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (PduTriggering pduTriggering in this.PduTriggerings)
				{
					xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
					pduTriggering.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Written last, matching its position in ReadFromXml.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be on this channel's start element. It leaves the reader on the
		/// channel's end element, or on the element itself when that element is empty.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			// Only S, T and UUID are taken from the attributes; every other attribute is passed
			// over.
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

			// Returning to the element is required, because IsEmptyElement below would otherwise
			// be evaluated on an attribute node.
			xmlReader.MoveToElement(); // Moves the reader back to the element node.

			if (xmlReader.IsEmptyElement)
			{
                // Valid case: Optional element is declared but empty.
                return;
			}

			// Steps into the first child node. Each block below checks for one optional child in a
			// fixed sequence and, after handling it, calls Read to move to the next sibling.
			xmlReader.Read();

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
			{
				// For an empty SHORT-NAME the text step is skipped and ShortName keeps its
				// previous value. The Read after this block then moves past the empty element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An end element is accepted here too, which covers a start and end tag with
					// nothing between them.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}

					this.ShortName = xmlReader.ReadContentAsString();
				}

				// After a non-empty value this moves past the closing SHORT-NAME tag.
				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
				// As with the other nested children, the child reader is called on the start tag.
				// The Read that follows assumes the child leaves the reader on its own end tag.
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
				// An empty ANNOTATIONS element adds nothing, and the Read below simply steps past
				// it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
					{
						// Each annotation is constructed with this channel as parent and added to
						// the collection before its content is read.
						Annotation annotation = new Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);

						xmlReader.Read();
					}

					// The loop stops at the first node that is not an ANNOTATION element. Anything
					// other than the closing ANNOTATIONS tag at that point is reported as a format
					// error.
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}

				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMM-CONNECTORS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL"))
					{
						CommunicationConnectorRefConditional commConnector = new CommunicationConnectorRefConditional(this);
						this.CommConnectors.Add(commConnector);
						commConnector.ReadFromXml(xmlReader);

						xmlReader.Read();
					}

					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMM-CONNECTORS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONNECTORS'.");
					}
				}

				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-TRIGGERINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// The loop accepts only these four element names. Any other element inside
					// FRAME-TRIGGERINGS ends the loop and fails the end-tag check that follows.
					while ((xmlReader.NodeType == XmlNodeType.Element) && 
                        ((xmlReader.LocalName == "CAN-FRAME-TRIGGERING") || (xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING") || 
                        (xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING") || (xmlReader.LocalName == "LIN-FRAME-TRIGGERING")))
					{
						// The element name decides which concrete triggering class is created.
						// This mirrors the type dispatch in WriteAsXml.
						if (xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
						{
							torneTec.DomainClasses.Autosar.V403.CanFrameTriggering canFrameTriggering = new torneTec.DomainClasses.Autosar.V403.CanFrameTriggering(this);
							this.FrameTriggerings.Add(canFrameTriggering);
							canFrameTriggering.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
						{
							torneTec.DomainClasses.Autosar.V403.EthernetFrameTriggering ethernetFrameTriggering = new torneTec.DomainClasses.Autosar.V403.EthernetFrameTriggering(this);
							this.FrameTriggerings.Add(ethernetFrameTriggering);
							ethernetFrameTriggering.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
						{
							torneTec.DomainClasses.Autosar.V403.FlexrayFrameTriggering flexrayFrameTriggering = new torneTec.DomainClasses.Autosar.V403.FlexrayFrameTriggering(this);
							this.FrameTriggerings.Add(flexrayFrameTriggering);

							flexrayFrameTriggering.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
						else if (xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
						{
							torneTec.DomainClasses.Autosar.V403.LinFrameTriggering linFrameTriggering = new torneTec.DomainClasses.Autosar.V403.LinFrameTriggering(this);
							this.FrameTriggerings.Add(linFrameTriggering);

							linFrameTriggering.ReadFromXml(xmlReader);

							xmlReader.Read();
						}
					}

					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "FRAME-TRIGGERINGS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-TRIGGERINGS'.");
					}
				}

				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-TRIGGERING"))
					{
						torneTec.DomainClasses.Autosar.V403.ISignalTriggering iSignalTriggering = new torneTec.DomainClasses.Autosar.V403.ISignalTriggering(this);
						this.ISignalTriggerings.Add(iSignalTriggering);
						iSignalTriggering.ReadFromXml(xmlReader);

						xmlReader.Read();
					}

					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TRIGGERINGS'.");
					}
				}

				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TRIGGERINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TRIGGERING"))
					{
						torneTec.DomainClasses.Autosar.V403.PduTriggering pduTriggering = new torneTec.DomainClasses.Autosar.V403.PduTriggering(this);
						this.PduTriggerings.Add(pduTriggering);
						pduTriggering.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// The same closing-tag check is applied to every collection wrapper.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "PDU-TRIGGERINGS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
					}
				}

				xmlReader.Read();

			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// Assigning through the property links the new variation point's ParentElement to
				// this channel before its content is read.
				this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);

				xmlReader.Read();
			}

			// After the last optional child, the reader must be on the channel's own closing tag.
			// An unexpected or out-of-order child element is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
