/*
 * Models an Ethernet physical channel and serialises it to and from XML. It holds communication
 * connector references and frame triggerings of four concrete kinds. It also holds ISignal
 * triggerings and PDU triggerings, plus an optional variation point and SoAdConfig. The
 * collections are created lazily with the channel as owner, and the two single-valued members take
 * the channel as ParentElement when set. The string indexer resolves a short name against the
 * three triggering collections in turn. WriteAsXml and ReadFromXml handle children in one fixed
 * order. FRAME-TRIGGERINGS is polymorphic: the runtime type picks the tag when writing and the tag
 * picks the class when reading, so a new triggering kind needs both places extended.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class EthernetPhysicalChannel : AutosarIdentifiableObject, IEthernetPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
    {
        private ICommunicationConnectorRefConditionalCollection _commConnectors;

        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;

        private IISignalTriggeringCollection _iSignalTriggerings;

        private IPduTriggeringCollection _pduTriggerings;

        private VariationPoint _variationPoint;

        private SoAdConfig _soAdConfig;

        public EthernetPhysicalChannel()
            
        {
        }

        /// <summary>
        /// Used when the channel is built as a child of another object; the parent is handed to the
        /// base.
        /// </summary>
        public EthernetPhysicalChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EthernetPhysicalChannel(string shortName) : base(shortName)
         {
 
		}

        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                // Created on first access with the channel as owner, so the property never returns
                // null and reading Count alone allocates an empty collection.
                if (_commConnectors == null)
			   {
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
			   }
                return _commConnectors;
            }
        }

        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                // The element type is IPhysicalChannel_FrameTriggering, so CAN, Ethernet, FlexRay
                // and LIN frame triggerings share this one collection.
                if (_frameTriggerings == null)
			   {
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
			   }
                return _frameTriggerings;
            }
        }

        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                // Same lazy creation; the indexer consults this collection second.
                if (_iSignalTriggerings == null)
			   {
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
			   }
                return _iSignalTriggerings;
            }
        }

        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                // Same lazy creation; this is the last collection the indexer consults.
                if (_pduTriggerings == null)
			   {
                    _pduTriggerings = new PduTriggeringCollection(this);
			   }
                return _pduTriggerings;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is re-parented; assigning null just clears the reference.
                if (value != null)
                   value.ParentElement = this;
            }
        }

        public SoAdConfig SoAdConfig
        {
            get
            {
                return _soAdConfig;
            }
            set
            {
                _soAdConfig = value;
                // Same parenting rule as VariationPoint.
                if (value != null)
                   value.ParentElement = this;
            }
        }
        /// <summary>
        /// Overrides the base short-name lookup with a search over the three triggering collections
        /// only. Connectors, the variation point and SoAdConfig are never searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            { 
		    	// FrameTriggerings is searched first, so a non-null result there takes precedence.
		    	// For example, a name present in both FrameTriggerings and PduTriggerings yields
		    	// the FrameTriggerings entry. A lookup also creates any of these collections that
		    	// did not exist yet.
		    	IAutosarReferrableObject frameTriggerings = this.FrameTriggerings[shortName];
		    	if (frameTriggerings != null) 
		    	{
		    		return frameTriggerings;
		    	}
		    	IAutosarReferrableObject iSignalTriggerings = this.ISignalTriggerings[shortName];
		    	if (iSignalTriggerings != null) 
		    	{
		    		return iSignalTriggerings;
		    	}
		    	IAutosarReferrableObject pduTriggerings = this.PduTriggerings[shortName];
		    	if (pduTriggerings != null) 
		    	{
		    		return pduTriggerings;
		    	}
		    	// Null means none of the three collections returned a match.
		    	return null;
            }
        }
        /// <summary>
        /// Replaces any existing variation point; the setter links the new one to this channel.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Replaces any existing SoAdConfig with a fresh one whose ParentElement is set to this
        /// channel by the setter.
        /// </summary>
        public SoAdConfig AddNewSoAdConfig()
        {
            this.SoAdConfig = new SoAdConfig();
            return this.SoAdConfig;
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
     
            visitor.Visit(this);
            // The level rises once for all children, and each child is visited only while that
            // level is below MaxLevel. For example, with MaxLevel 1 and a visit started at level
            // 0, only Visit(this) runs.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.LongName != null)
                    LongName.AcceptVisitor(visitor); 
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.Desc != null)
                    Desc.AcceptVisitor(visitor); 
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.AdminData != null)
                    AdminData.AcceptVisitor(visitor); 
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.Introduction != null)
                    Introduction.AcceptVisitor(visitor); 
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                // Checking Count goes through the lazy getters, so visiting a channel creates the
                // empty collections that had never been used.
                if (CommConnectors.Count > 0)
                    CommConnectors.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (FrameTriggerings.Count > 0)
                    FrameTriggerings.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (ISignalTriggerings.Count > 0)
                    ISignalTriggerings.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (PduTriggerings.Count > 0)
                    PduTriggerings.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor); 
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.SoAdConfig != null)
                    SoAdConfig.AcceptVisitor(visitor); 
	       }

            // Pairs with the increment above, so the parent's walk resumes at its own depth.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base output first, then COMM-CONNECTORS, FRAME-TRIGGERINGS, I-SIGNAL-TRIGGERINGS,
            // PDU-TRIGGERINGS, VARIATION-POINT and SO-AD-CONFIG. That is the same order
            // ReadFromXml accepts them in.
            base.WriteAsXml(xmlWriter);
 
            // An empty collection writes no wrapper, which reads back the same as an absent
            // element.
            if (CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.NamespaceUrl);
                foreach (CommunicationConnectorRefConditional commConnectorsItem in CommConnectors)
                {
                    // Each item writes its inner content, and this loop supplies the item's tag.
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    commConnectorsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (FrameTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
                // Items are written in collection order, each under a tag chosen from its runtime
                // type.
                foreach (IPhysicalChannel_FrameTriggering frameTriggeringsItem in FrameTriggerings)
                {
                	// The is checks test concrete classes; an entry of any other
                	// IPhysicalChannel_FrameTriggering type matches no branch and is not written.
                	if (frameTriggeringsItem is CanFrameTriggering)
                	{
                		var canFrameTriggeringItem = (CanFrameTriggering) frameTriggeringsItem;
                        xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        canFrameTriggeringItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                	}
                	else if (frameTriggeringsItem is EthernetFrameTriggering)
                	{
                		var ethernetFrameTriggeringItem = (EthernetFrameTriggering) frameTriggeringsItem;
                        xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        // EthernetFrameTriggering.WriteAsXml emits only the children, so this
                        // branch supplies the surrounding start and end tags.
                        ethernetFrameTriggeringItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                	}
                	else if (frameTriggeringsItem is FlexrayFrameTriggering)
                	{
                		var flexrayFrameTriggeringItem = (FlexrayFrameTriggering) frameTriggeringsItem;
                        xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        flexrayFrameTriggeringItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                	}
                	else if (frameTriggeringsItem is LinFrameTriggering)
                	{
                		var linFrameTriggeringItem = (LinFrameTriggering) frameTriggeringsItem;
                        xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        linFrameTriggeringItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                	}
                }
                xmlWriter.WriteEndElement();
            }

            if (ISignalTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (ISignalTriggering iSignalTriggeringsItem in ISignalTriggerings)
                {
                    xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                    iSignalTriggeringsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (PduTriggering pduTriggeringsItem in PduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                    pduTriggeringsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.SoAdConfig != null)
            {
                xmlWriter.WriteStartElement("SO-AD-CONFIG", XmlFormatHelpers.NamespaceUrl);
                this.SoAdConfig.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes; any other attribute is ignored.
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
 
			// Moves back to the element so IsEmptyElement reflects it. A self-closing channel has
			// no children, and the caller's next Read steps past it.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
 
			// Steps onto the first child. Each branch below expects a start element and leaves the
			// reader on the node after that element.
			xmlReader.Read();

			// Document elements
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// For a non-empty SHORT-NAME, ReadContentAsString consumes the text and stops on
				// the closing tag, and the Read after the block moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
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
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation item = new Annotation(this);
						// Added before reading; collections are appended to and never cleared, so
						// repeated reads accumulate items.
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element other than ANNOTATION inside the wrapper ends the loop early and
					// is reported here as a missing end tag.
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}

				xmlReader.Read();
			}

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
                    {
                        // Each connector reference is created with the channel as parent, added,
                        // and then reads its own element. The Read after it steps past that
                        // element's end tag.
                        CommunicationConnectorRefConditional item = new CommunicationConnectorRefConditional(this);
                        this.CommConnectors.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COMM-CONNECTORS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONNECTORS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop runs while the next element is one of the four known triggering
                    // tags; any other element ends it and then fails the end-tag check below.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                        && (xmlReader.LocalName == "CAN-FRAME-TRIGGERING" 
                        || xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING" 
                        || xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING" 
                        || xmlReader.LocalName == "LIN-FRAME-TRIGGERING"))
                    {
                    	// The tag selects the concrete class, mirroring the type checks in
                    	// WriteAsXml. Each new item is created with this channel as parent and
                    	// added before its content is read.
                    	switch (xmlReader.LocalName)
                    	{
                    		case "CAN-FRAME-TRIGGERING":
			                    CanFrameTriggering item0 = new CanFrameTriggering(this);
			                    this.FrameTriggerings.Add(item0);
			                    item0.ReadFromXml(xmlReader);
			                    xmlReader.Read();
                    			break;
                    		case "ETHERNET-FRAME-TRIGGERING":
			                    // EthernetFrameTriggering.ReadFromXml leaves the reader on its own
			                    // end tag, so this Read is what moves on to the next sibling.
			                    EthernetFrameTriggering item1 = new EthernetFrameTriggering(this);
			                    this.FrameTriggerings.Add(item1);
			                    item1.ReadFromXml(xmlReader);
			                    xmlReader.Read();
                    			break;
                    		case "FLEXRAY-FRAME-TRIGGERING":
			                    FlexrayFrameTriggering item2 = new FlexrayFrameTriggering(this);
			                    this.FrameTriggerings.Add(item2);
			                    item2.ReadFromXml(xmlReader);
			                    xmlReader.Read();
                    			break;
                    		case "LIN-FRAME-TRIGGERING":
			                    LinFrameTriggering item3 = new LinFrameTriggering(this);
			                    this.FrameTriggerings.Add(item3);
			                    item3.ReadFromXml(xmlReader);
			                    xmlReader.Read();
			                    break;
                    	}
                    }
                    // The reader must now rest on the FRAME-TRIGGERINGS end tag; the Read after
                    // the block moves past it.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-TRIGGERINGS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
                    {
                        // Same create-with-parent, add, then read sequence as the other
                        // collections.
                        ISignalTriggering item = new ISignalTriggering(this);
                        this.ISignalTriggerings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TRIGGERINGS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
                    {
                        PduTriggering item = new PduTriggering(this);
                        this.PduTriggerings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "PDU-TRIGGERINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigned through the setter before reading, so ParentElement is already this
                // channel.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SO-AD-CONFIG is checked last, so it is recognised only after any VARIATION-POINT, as
            // WriteAsXml emits them.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SO-AD-CONFIG")
            {
                this.SoAdConfig = new SoAdConfig();
                this.SoAdConfig.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Children must follow the fixed order above; an unknown or out-of-order element skips
            // the later checks and is reported here. On success the reader rests on this channel's
            // end tag, and the caller reads past it.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
