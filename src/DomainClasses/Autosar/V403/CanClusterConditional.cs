/*
 * Represents one conditional variant of a CAN cluster: a list of physical channels of five
 * concrete kinds, protocol name and version strings, a speed string, and an optional variation
 * point. AcceptVisitor descends into the channels and the variation point within the visitor's
 * level limit. WriteAsXml picks each channel's element name from its runtime type, and ReadFromXml
 * maps those names back to new objects of the matching type, so channels keep their kind across a
 * round trip. Both methods handle the child elements in the same fixed order. Speed is validated
 * in its setter, so invalid text read from XML fails during parsing.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class CanClusterConditional : AutosarObject, ICanClusterConditional
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CanClusterConditional class.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        public CanClusterConditional()
		{
		}

        /// <summary>
		/// Initializes a new instance of the CanClusterConditional class and specifies the parent object.
		/// To make this instance accessible in the underlying object model, the ParentElement property is set to the parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public CanClusterConditional(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion
        
        #region Properties

        /// <summary>
        /// Created on first access with this object as parent, so it is never null. The Count
        /// checks in the visitor and writer create it even when no channel exists.
        /// </summary>
        private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
		public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
		{
			get
			{
				if (_physicalChannels == null)
				{
					_physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
				}
				return _physicalChannels;
			}
		}

		/// <summary>
		/// Null means absent: WriteAsXml emits the element only when this field is non-null, while
		/// an empty string still produces an empty element.
		/// </summary>
		private string _protocolName;
		public string ProtocolName
		{
			get
			{
                return _protocolName;
			}
			set
			{
                _protocolName = value;
			}
		}

		private string _protocolVersion;
		public string ProtocolVersion
		{
			get
			{
                return _protocolVersion;
			}
			set
			{
                _protocolVersion = value;
			}
		}

		private string _speed;
		public string Speed
		{
			get
			{
                return _speed;
			}
			set
			{
                // Validation runs before assignment, so on failure the exception leaves the
                // previous value in place. ReadFromXml assigns through this setter as well.
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CanClusterConditional.Speed is invalid or out of range.");
                }
                _speed = value;
			}
		}

		private VariationPoint _variationPoint;
		public VariationPoint VariationPoint
		{
			get
			{
                return _variationPoint;
			}
			set
			{
                _variationPoint = value;
                // A null assignment only clears the field. A non-null value is re-parented to this
                // object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}
        #endregion
        
        #region Methods

        /// <summary>
        /// Adds a child element of the type VariationPoint.
        /// </summary>
        /// <returns>New child element of type VariationPoint.</returns>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            // Uses the setter so the new object gets this object as parent; any existing variation
            // point is discarded.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the limit check. For example, entering with CurrentLevel
            // 1 and MaxLevel 2 raises it to 2, and 2 < 2 fails, so the channels and variation
            // point are not visited.
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PhysicalChannels.Count > 0)
                {
                    this.PhysicalChannels.AcceptVisitor(visitor);
                }

                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }

            }
            // Undoing the increment keeps the level balanced for the caller's remaining siblings.
            visitor.CurrentLevel -= 1;
        }

        #region Xml

        /// <summary>
		/// Gets the XML file content.
		/// </summary>
		/// <param name="xmlWriter">The XML writer used to generate the output.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
            // No wrapper element is written for an empty channel list.
            if(this.PhysicalChannels.Count > 0)
			{
				xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.NamespaceUrl);
				foreach (ICommunicationClusterContent_PhysicalChannel item in this.PhysicalChannels)
				{
					// The type tests run in the listed order and the first match chooses the
					// element name. An item matching none of the five types produces no element
					// inside the wrapper.
					if (item as CanPhysicalChannel != null)
					{
                        CanPhysicalChannel channel = (CanPhysicalChannel)item;
                        xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                        channel.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
                    else if (item as EthernetPhysicalChannel != null)
					{
                        EthernetPhysicalChannel channel = (EthernetPhysicalChannel)item;
                        xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                        channel.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
                    else if (item as FlexrayPhysicalChannel != null)
					{
                        FlexrayPhysicalChannel channel = (FlexrayPhysicalChannel)item;
                        xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                        channel.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
                    else if (item as LinPhysicalChannel != null)
					{
                        LinPhysicalChannel channel = (LinPhysicalChannel)item;
                        xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                        channel.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
                    else if (item as TtcanPhysicalChannel != null)
					{
                        TtcanPhysicalChannel channel = (TtcanPhysicalChannel)item;
                        xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
                        channel.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The backing fields are tested, so only explicitly assigned values are written. The
			// output order here must match the order ReadFromXml expects.
			if (this._protocolName != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ProtocolName);
				xmlWriter.WriteEndElement();
			}
			if (this._protocolVersion != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ProtocolVersion);
				xmlWriter.WriteEndElement();
			}
			// Speed is written exactly as stored; it was already checked when it was set.
			if (this._speed != null)
			{
				xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Speed);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

        /// <summary>
		/// Reads the XML content.
		/// </summary>
		/// <param name="xmlReader">The XML reader used to parse the XML content.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
            // Only the S and T attributes are taken; any other attribute is skipped.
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
			}
            xmlReader.MoveToElement();

            // A self-closing element means no children; the reader stays on it for the caller to
            // advance.
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// Dispatches on each child element's name to create the matching channel type.
					// Each channel is added with this object as parent before it parses its own
					// content, and then Read steps past its end tag. The loop ends at the first
					// element it does not recognise, or at any non-element node.
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
						{
                            CanPhysicalChannel physicalChannel = new CanPhysicalChannel(this);
							this.PhysicalChannels.Add(physicalChannel);

							physicalChannel.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
						{
                            EthernetPhysicalChannel physicalChannel = new EthernetPhysicalChannel(this);
							this.PhysicalChannels.Add(physicalChannel);

							physicalChannel.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
						{
                            FlexrayPhysicalChannel physicalChannel = new FlexrayPhysicalChannel(this);
							this.PhysicalChannels.Add(physicalChannel);

							physicalChannel.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
						{
                            LinPhysicalChannel physicalChannel = new LinPhysicalChannel(this);
							this.PhysicalChannels.Add(physicalChannel);

							physicalChannel.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
						{
                            TtcanPhysicalChannel physicalChannel = new TtcanPhysicalChannel(this);
							this.PhysicalChannels.Add(physicalChannel);

							physicalChannel.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
                        else
                        {
                            break;
                        }
					}

					// Reached when the loop stops on something other than the wrapper's closing
					// tag, such as an unknown channel element name.
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PHYSICAL-CHANNELS")
					{
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PHYSICAL-CHANNELS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// Empty content leaves the reader on EndElement, which is accepted and gives
					// an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ProtocolName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ProtocolVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the validating setter, so SPEED text rejected by the
					// integer-facet check throws AutosarArgumentOutOfRangeException in the middle
					// of reading.
					this.Speed = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// The variation point is tried last, after SPEED. If it appears earlier in the input
			// it is not read and ends in the final check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

            // The reader must now be on this element's closing tag. Any unread or misordered child
            // is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
		#endregion

		#endregion

	}
}
