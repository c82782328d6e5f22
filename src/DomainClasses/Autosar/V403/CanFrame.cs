/*
 * Holds a CAN frame's length, optional variation point and PDU-to-frame mappings on top of the
 * shared identifiable data, and moves them to and from XML. ReadFromXml takes optional child
 * elements in one fixed sequence, and WriteAsXml emits its elements in that same sequence after
 * the base content, which keeps the two in step. AcceptVisitor walks the same children
 * depth-first, bounded by the visitor's level counter. The mapping collection is created lazily
 * with this frame as owner and also backs the short-name indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public class CanFrame : AutosarIdentifiableObject, IFrame, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable 
    {
        #region instance fields
        private VariationPoint _variationPoint;
        /// <summary>
        /// Kept as text, not a number; null means unset and suppresses the FRAME-LENGTH element,
        /// and only the FrameLength setter's check guards what goes in.
        /// </summary>
        private string _frameLength;
        /// <summary>
        /// Stays null until PduToFrameMappings is first read.
        /// </summary>
        private IPduToFrameMappingCollection _pduToFrameMappings;
        #endregion
		
		#region constructor

		public CanFrame()
		{
		}

		public CanFrame(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
			base(parent)
		{
		}

		public CanFrame(string shortName) : 
			base(shortName)
		{
		}
		#endregion
        
        #region instance properties
        /// <summary>
        /// Setting a non-null point also makes this frame its parent element; assigning null only
        /// clears the field.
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
                if ((value != null)) 
				{
                    value.ParentElement = this;
                }
            }
        }
        
        public string FrameLength 
		{
            get 
			{
                return _frameLength;
            }
            set 
			{
                // A value that CheckIntegerFacets rejects throws with this element's path in the
                // message, and the field keeps its old value. ReadFromXml routes FRAME-LENGTH text
                // through here, so a bad value in a file aborts reading with this exception.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) 
				{
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(("The value for property " 
                                + (ElementPath + ".FrameLength is invalid or out of range.")));
                }
                _frameLength = value;
            }
        }
        
        /// <summary>
        /// Created on first access, so even reading Count from WriteAsXml or AcceptVisitor
        /// allocates an empty collection owned by this frame.
        /// </summary>
        public IPduToFrameMappingCollection PduToFrameMappings {
            get {
                if ((_pduToFrameMappings == null)) {
                    _pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return _pduToFrameMappings;
            }
        }
		
		/// <summary>
		/// Short-name lookup searches only the PDU-to-frame mappings; other children are not
		/// reachable through it.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] 
		{
			get 
			{
				return PduToFrameMappings[shortName];
			}
		}
        #endregion

		#region methods

		/// <summary>
		/// Replaces any existing variation point; going through the setter links the new one back
		/// to this frame.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this frame before its children. Example: with CurrentLevel 0 and MaxLevel 1, the
        /// frame is visited, the level becomes 1, 1 &lt; 1 fails and no child is visited; with
        /// MaxLevel 2 the children are visited at level 1. The decrement restores the level for the
        /// caller's next siblings.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel)) {
                if ((LongName != null)) {
                    LongName.AcceptVisitor(visitor);
                }
                if ((Desc != null)) {
                    Desc.AcceptVisitor(visitor);
                }
                if ((AdminData != null)) {
                    AdminData.AcceptVisitor(visitor);
                }
                if ((Introduction != null)) {
                    Introduction.AcceptVisitor(visitor);
                }
                // Empty collections are skipped, so the visitor sees them only when they hold
                // items.
                if ((Annotations.Count > 0)) {
                    Annotations.AcceptVisitor(visitor);
                }
                if ((VariationPoint != null)) {
                    VariationPoint.AcceptVisitor(visitor);
                }
                if ((PduToFrameMappings.Count > 0)) {
                    PduToFrameMappings.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
        

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base content comes first; ReadFromXml expects the shared identifiable elements ahead
			// of VARIATION-POINT.
			base.WriteAsXml(xmlWriter);
			if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// Tests the field rather than the property; an empty string still produces an empty
			// FRAME-LENGTH element.
			if ((_frameLength != null)) {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(FrameLength);
                xmlWriter.WriteEndElement();
			}
            // Each mapping gets its own PDU-TO-FRAME-MAPPING wrapper inside the collection element
            // and writes only its content; an empty collection writes nothing at all.
            if ((PduToFrameMappings.Count > 0)) {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = PduToFrameMappings.GetEnumerator();
                while (enumerator.MoveNext()) {
                    PduToFrameMapping objectToWrite = ((PduToFrameMapping)(enumerator.Current));
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    objectToWrite.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
		}
        
        /// <summary>
        /// Expects the reader on this frame's start tag and leaves it on the frame's end tag. Each
        /// block below matches one optional child in a fixed order; after a child is handled, Read
        /// steps past its end tag, so an element that is out of order or unknown matches no later
        /// block and reaches the final end-tag check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S, T and UUID attributes are taken; any other attribute is skipped.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T")) {
                    T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "UUID")) {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element node, which IsEmptyElement needs; a
            // self-closing frame has no children to read.
            xmlReader.MoveToElement();
            if ((xmlReader.IsEmptyElement == true)) {
                return;
            }
            xmlReader.Read(); // next node
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // For a self-closing SHORT-NAME nothing is assigned. Otherwise the reader sits on
                // text or, for an empty pair of tags, on the end tag, where ReadContentAsString
                // yields an empty string; after reading text it rests on the end tag, which the
                // following Read skips.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        // Each annotation is added before it reads itself, with this frame as
                        // owner.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    // The loop stops at the first node that is not an ANNOTATION element, which
                    // must be the collection's end tag.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FRAME-LENGTH"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the FrameLength setter, so text failing the integer check
                    // throws here.
                    FrameLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // next node
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read(); // next node
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))) {
                        // Same pattern as annotations: the mapping is owned by this frame and
                        // added before its content is read.
                        PduToFrameMapping item = new PduToFrameMapping(this);
                        PduToFrameMappings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // next node
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PDU-TO-FRAME-MAPPINGS\'.");
                    }
                }
                xmlReader.Read(); // next node
            }
            // Anything still left here, such as an unknown or misplaced child, is reported as a
            // format error.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
       #endregion
    }
}
