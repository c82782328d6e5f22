/*
 * Models one Ethernet frame triggering as an identifiable AUTOSAR object and converts it to and
 * from XML. It holds frame port references, one frame reference, conditional PDU triggering
 * references and an optional variation point. The three reference members are created lazily, with
 * this object as their owner. The variation point is assigned instead, and takes this object as
 * its ParentElement. WriteAsXml emits only the children and leaves the enclosing tag to the
 * caller, and ReadFromXml accepts children in the same fixed order, so the two methods must change
 * together; AcceptVisitor walks the same members, limited in depth by the visitor's level counter.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Implementing IPhysicalChannel_FrameTriggering lets instances sit in a physical channel's
    /// FrameTriggerings collection beside the other triggering kinds.
    /// </summary>
    public class EthernetFrameTriggering : AutosarIdentifiableObject, IPhysicalChannel_FrameTriggering, IFrameTriggering
    {
        private IFramePortObjectRefCollection _framePortRefs;

        private FrameObjectRef _frameRef;

        private IPduTriggeringRefConditionalCollection _pduTriggerings;

        private VariationPoint _variationPoint;

        public EthernetFrameTriggering()
            
        {
        }

        /// <summary>
        /// Readers such as EthernetPhysicalChannel.ReadFromXml use this constructor, passing the
        /// owning channel before they fill the object from XML.
        /// </summary>
        public EthernetFrameTriggering(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Only the short name is set here; every lazily built member is still created on first
        /// access.
        /// </summary>
        public EthernetFrameTriggering(string shortName) : base(shortName)
         {
 
		}

        public IFramePortObjectRefCollection FramePortRefs
        {
            get
            {
                // Created on first read, so this property never returns null. Merely inspecting
                // Count allocates an empty collection owned by this object.
                if (_framePortRefs == null)
			   {
                    _framePortRefs = new FramePortObjectRefCollection(this);
			   }
                return _framePortRefs;
            }
        }

        public FrameObjectRef FrameRef
        {
            get
            {
                // FrameRef is likewise never null, and ReadFromXml fills this same instance rather
                // than replacing it.
                if (_frameRef == null)
			   {
                    _frameRef = new FrameObjectRef(this);
			   }
                return _frameRef;
            }
        }

        public IPduTriggeringRefConditionalCollection PduTriggerings
        {
            get
            {
                // Same lazy pattern, with this object passed as owner of the conditional
                // references.
                if (_pduTriggerings == null)
			   {
                    _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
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
                // Only a non-null value is re-parented; assigning null just clears the field.
                if (value != null)
                   value.ParentElement = this;
            }
        }
        /// <summary>
        /// Replaces any existing variation point with a fresh one, going through the setter so its
        /// ParentElement becomes this object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
     
            visitor.Visit(this);
            // The level rises once before any child is considered, so children are visited only
            // while this object's level plus one stays below MaxLevel. For example, with MaxLevel
            // 3 and this object entered at level 2, CurrentLevel becomes 3 and no child is
            // visited.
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
                // Reading Count goes through the lazy getter, so a visit creates the collection if
                // it did not exist yet.
                if (FramePortRefs.Count > 0)
                    FramePortRefs.AcceptVisitor(visitor);
	       }

            if (visitor.CurrentLevel < visitor.MaxLevel)
	       {
                if (this.FrameRef != null)
                    FrameRef.AcceptVisitor(visitor); 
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

            // Restores the level, so the parent's remaining children are checked against the same
            // depth this object started at.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes first, so everything below follows its output. The order
            // FRAME-PORT-REFS, FRAME-REF, PDU-TRIGGERINGS, VARIATION-POINT matches the order in
            // which ReadFromXml looks for them.
            base.WriteAsXml(xmlWriter);
 
            // An empty collection produces no wrapper element, which ReadFromXml treats the same
            // as an absent one.
            if (FramePortRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (FramePortObjectRef framePortRefsItem in FramePortRefs)
                {
                    // Each item writes only its content; the per-item tag is written here around
                    // it.
                    xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                    framePortRefsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A reference whose TargetPath is null or empty is left out entirely rather than
            // written as an empty FRAME-REF.
            if (this.FrameRef != null && !string.IsNullOrEmpty(FrameRef.TargetPath) )
            {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                this.FrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (PduTriggeringRefConditional pduTriggeringsItem in PduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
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

        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes from the start tag; any other attribute is passed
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
 
			// Moves back from the attribute nodes to the element, so IsEmptyElement describes the
			// element itself. For a self-closing tag the reader stays on it, and the caller's
			// following Read moves past it.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
 
			// Steps onto the first child node. Each branch below expects a start element and
			// leaves the reader on the node after that element.
			xmlReader.Read();

			// Document elements
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// For a non-empty SHORT-NAME, ReadContentAsString consumes the text and stops on
				// the closing tag, and the Read after the block moves past that tag.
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
						// Each annotation is added before its content is read. Collections are
						// appended to, not cleared, so reading into the same object twice
						// accumulates items.
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must rest on the matching end tag; any other
					// element inside ANNOTATIONS stops the loop and is reported here.
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}

				xmlReader.Read();
			}

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REF")
                    {
                        FramePortObjectRef item = new FramePortObjectRef(this);
                        this.FramePortRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-PORT-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-PORT-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
			{
				// Reads into the lazily created FrameRef instead of allocating a new reference.
				this.FrameRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                    {
                        PduTriggeringRefConditional item = new PduTriggeringRefConditional(this);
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
                // Assigned through the setter before reading, so the new variation point already
                // has this object as ParentElement.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Children must appear in the order checked above. An unknown or out-of-order element
            // skips all later checks and arrives here. On success the reader rests on this
            // element's end tag, and the caller then reads past it.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
