/*
 * Holds one NV-BLOCK-SW-COMPONENT-TYPE element of an AUTOSAR 4.0 model and converts it between XML
 * and objects. ReadFromXml walks the child elements in one fixed order, creating each child with
 * this instance as parent and adding it to a collection. WriteAsXml emits the same children in the
 * same order, so written output reads back the same way. The short-name indexer searches the
 * contained children for reference lookups, and AcceptVisitor walks them limited by the visitor's
 * level counters. The collection getters create their collection on first access, so checking
 * Count, using the indexer or visiting all leave empty collections behind.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents the Autosar NvBlockSwComponentType element.
    /// </summary>
    [AutosarNamespaceInfo("AUTOSAR_00045", "NV-BLOCK-SW-COMPONENT-TYPE", "http://autosar.org/schema/r4.0", "4.0")]
    public class NvBlockSwComponentType : AutosarIdentifiableObject, INvBlockSwComponentType, IArPackage_Element
    {
        /// <summary>
        /// Single optional children: null means the element is absent, so it is neither visited nor
        /// written. The setters point the assigned object's ParentElement back to this instance.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// The collection fields stay null until their getter first runs, and only the getters
        /// assign them, so code in this class reaches them through the properties rather than the
        /// fields.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private ISwcInternalBehaviorCollection _internalBehaviors;
        private SymbolProps _symbolProps;
        private INvBlockDescriptorCollection _nvBlockDescriptors;

        /// <summary>
        /// Initializes a new instance of the <see cref="torneTec.DomainClasses.Autosar.V403.NvBlockSwComponentType"/> class.
        /// </summary>
        public NvBlockSwComponentType() : base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="torneTec.DomainClasses.Autosar.V403.NvBlockSwComponentType"/> class.
        /// </summary>
        /// <param name="parent"> Reference to its parent object </param>
        public NvBlockSwComponentType(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="torneTec.DomainClasses.Autosar.V403.NvBlockSwComponentType"/> class.
        /// </summary>
        /// <param name="shortName"> Short name of the NvBlockSwComponentType element </param>
        public NvBlockSwComponentType(string shortName) : base(shortName) {}

        /// <summary>
        /// Optional, because a part of the functionality of a variation point may
        /// be attached directly to an element
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
    		    // The value is stored first and then linked to this parent; assigning null just
    		    // clears the slot and skips the parent link.
    		    _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// AUTOSAR string pattern for derived names.
        /// </summary>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            // No checking is done here. A null value makes WriteAsXml omit SHORT-NAME-PATTERN,
            // while an empty string still writes an empty element.
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// Formal or informal commentary on a SW-COMPONENT-PROTOTYPE
        /// or SW-COMPONENT-TYPE.
        /// Dynamic instantiation, because most SwComponentDocumentations will be empty.
        /// Not initiated in constructor, because that would slow down loading performance.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // The collection is created on first read with this instance as owner, so even a
                // Count check from WriteAsXml or AcceptVisitor allocates an empty collection.
                if (_swComponentDocumentations == null)
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);

                return _swComponentDocumentations;
            }
        }

        /// <summary>
        /// Defines the visible interface of the ECU software component.
        /// The ports are grouped into port groups of conceptual substructures.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                // Ports holds P, R and PR port prototypes in one list in the order they were
                // added, and both WriteAsXml and ReadFromXml rely on that single mixed list.
                if (_ports == null)
                    _ports = new SwComponentType_PortsCollection(this);

                return _ports;
            }
        }

        /// <summary>
        /// Groups that define the conceptual substructures.
        /// Dynamic instantiation, because most PortGroups will be empty.
        /// Not initiated in constructor, because that would slow down loading performance.
        /// </summary>
        public IPortGroupCollection PortGroups
        {
            get
            {
                if (_portGroups == null)
                    _portGroups = new PortGroupCollection(this);

                return _portGroups;
            }
        }

        /// <summary>
        /// This configures the behavior of the runtime (RTE) for those
        /// aspects related to nvRAM data.
        /// Dynamic instantiation, because most InternalBehaviors will be empty.
        /// Not initiated in constructor, because that would slow down loading performance.
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                // The XML children are named SWC-INTERNAL-BEHAVIOR, and ReadFromXml adds only
                // SwcInternalBehavior objects here.
                if (_internalBehaviors == null)
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);

                return _internalBehaviors;
            }
        }

        /// <summary>
        /// Properties that are used for the layouting of this attribute symbol.
        /// </summary>
        public SymbolProps SymbolProps
        {
            get { return _symbolProps; }
            set
            {
    		    // This follows the same parent-linking rule as VariationPoint. AddNewSymbolProps
    		    // and ReadFromXml both go through this setter, so the objects they create get this
    		    // parent.
    		    _symbolProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Definition of more detailed aspects how this block shall be handled.
        /// Dynamic instantiation, because most NvBlockDescriptors will be empty.
        /// Not initiated in constructor, because that would slow down loading performance.
        /// </summary>
        public INvBlockDescriptorCollection NvBlockDescriptors
        {
            get
            {
                if (_nvBlockDescriptors == null)
                    _nvBlockDescriptors = new NvBlockDescriptorCollection(this);

                return _nvBlockDescriptors;
            }
        }

        /// <summary>
        /// Return contained child element having the specified short name, or null.
        /// </summary>
        /// <param name="shortName"> Short name of the contained element </param>
        /// <returns> Reference to the contained element </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order decides duplicates: the first group that returns a non-null match
                // wins, so a port and a descriptor both named X resolve to the port.
                // SwComponentDocumentations and VariationPoint are not searched here, and each
                // call creates any still-missing collection through its getter.
                IAutosarReferrableObject autosarReferrableObject;

                autosarReferrableObject = Ports[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                autosarReferrableObject = PortGroups[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                autosarReferrableObject = InternalBehaviors[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                // SymbolProps is a single object, so its ShortName is compared directly; a null
                // SymbolProps is skipped instead of dereferenced.
                if (SymbolProps != null && SymbolProps.ShortName == shortName)
                    return SymbolProps;

                autosarReferrableObject = NvBlockDescriptors[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                // Null means no group matched, just as the code treats null from each collection
                // indexer as a miss.
                return null;
            }
        }

        /// <summary>
        /// Add VariationPoint.
        /// </summary>
        /// <returns> Created VariationPoint object </returns>
        public VariationPoint AddNewVariationPoint()
        {
            // This replaces any existing VariationPoint. The property setter links the new
            // object's ParentElement to this instance before it is returned.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Add SymbolProps.
        /// </summary>
        /// <returns> Created SymbolProps object </returns>
        public SymbolProps AddNewSymbolProps()
        {
            // Like AddNewVariationPoint, this overwrites a previous SymbolProps rather than adding
            // a second one.
            SymbolProps = new SymbolProps();
            return SymbolProps;
        }

        /// <summary>
        /// Visitor Design Pattern
        /// </summary>
        /// <param name="visitor"> Visitor interface </param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node itself is visited before any level check, so it is seen even when
            // CurrentLevel already equals MaxLevel.
            visitor.Visit(this);

            // Children count as one level deeper. With MaxLevel 1 and CurrentLevel 0 on entry, the
            // increment makes the level 1 and every child test fails, so only this node is
            // visited. With MaxLevel 2, each present child is visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor);
            // Collections are visited only when non-empty, and single children only when not null.
            // The visit order follows the XML child order used by WriteAsXml.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwComponentDocumentations.Count > 0)
                this.SwComponentDocumentations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Ports.Count > 0)
                this.Ports.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.PortGroups.Count > 0)
                this.PortGroups.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.InternalBehaviors.Count > 0)
                this.InternalBehaviors.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SymbolProps != null)
                this.SymbolProps.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.NvBlockDescriptors.Count > 0)
                this.NvBlockDescriptors.AcceptVisitor(visitor);
            // This restores the entry level so that siblings visited after this node start from
            // the same depth; without it, every later sibling would be treated as one level
            // deeper.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of an object as XML.
        /// </summary>
        /// <param name="xmlWriter"> The XmlWriter stream to which the object is serialized. </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
    	    // The base call comes first so inherited content precedes this type's children. The
    	    // blocks below follow the order that ReadFromXml checks, so reordering them would
    	    // write files whose children this class no longer reads back.
    	    base.WriteAsXml(xmlWriter);

            // No start or end tag for this element itself is written here. Each child is wrapped
            // in its own tags at this level, and the child's WriteAsXml supplies only the content
            // between them.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes nothing at all, not even an empty wrapper element.
            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach(SwComponentDocumentation swComponentDocumentation in this.SwComponentDocumentations)
                {
		    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
		    swComponentDocumentation.WriteAsXml(xmlWriter);
		    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
                // Each port's element name comes from its runtime type, tested as P, then R, then
                // PR; an item matching none of these writes nothing inside PORTS. Because the list
                // keeps insertion order, interleaved ports come out in the order they were read.
                foreach(object element in this.Ports)
                {
                    if (element is PPortPrototype)
                    {
                        PPortPrototype pPortPrototype = (PPortPrototype)element;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
		        pPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is RPortPrototype)
                    {
                        RPortPrototype rPortPrototype = (RPortPrototype)element;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
		        rPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is PrPortPrototype)
                    {
                        PrPortPrototype prPortPrototype = (PrPortPrototype)element;
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        prPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                foreach(PortGroup portGroup in this.PortGroups)
                {
		    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
		    portGroup.WriteAsXml(xmlWriter);
		    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
                foreach(SwcInternalBehavior swcInternalBehavior in this.InternalBehaviors)
                {
		    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
		    swcInternalBehavior.WriteAsXml(xmlWriter);
		    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // NV-BLOCK-DESCRIPTORS is written last, matching its place as the final child checked
            // by ReadFromXml.
            if (this.NvBlockDescriptors.Count > 0)
            {
                xmlWriter.WriteStartElement("NV-BLOCK-DESCRIPTORS", XmlFormatHelpers.NamespaceUrl);
                foreach(NvBlockDescriptor nvBlockDescriptor in this.NvBlockDescriptors)
                {
		    xmlWriter.WriteStartElement("NV-BLOCK-DESCRIPTOR", XmlFormatHelpers.NamespaceUrl);
		    nvBlockDescriptor.WriteAsXml(xmlWriter);
		    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the XML representation and constructs an object from XML. It is expected that the XmlReader is positioned on the expected XML start element.
        /// </summary>
        /// <param name="xmlReader"> The XmlReader stream from which the object is deserialized. </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are kept; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }
            // This returns from the attributes to the element node, so IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();
            
            // A self-closing element carries only attributes. Returning here leaves the reader on
            // that tag, the same state this method expects from each child's ReadFromXml before it
            // calls Read.
            if (xmlReader.IsEmptyElement)
	        return;
            // This moves to the first child node. From here each optional child is checked once,
            // in fixed order, and each block ends with the reader on the node after that child.
            xmlReader.Read();
            
            // SHORT-NAME, when present, must be the first child; if it is missing, ShortName keeps
            // whatever value it already had.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content
                    // An element with content leaves the reader on text. A SHORT-NAME that opens
                    // and closes with nothing between leaves it on the end tag, where
                    // ReadContentAsString yields an empty string. Any other node is reported as a
                    // format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This steps past the closing tag, or past the self-closing tag when the element
                // is empty, so the next check sees the following sibling. An empty element leaves
                // ShortName unchanged.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each single child is created fresh and reads its own subtree, leaving the reader
                // on its end tag, which the following Read steps past.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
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
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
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
            // ANNOTATIONS is only a wrapper; a self-closing one adds nothing and is just stepped
            // over by the Read at the end of the block.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is created with this as parent and added before its
                        // content is read, so it is already in the collection while its
                        // ReadFromXml runs.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, the reader must sit on the wrapper's end tag. Any other
                    // element left inside ANNOTATIONS ends the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // This is assigned through the property setter, so ParentElement is set before the
                // content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // This uses the same wrapper pattern as ANNOTATIONS. Items are appended in file order,
            // and WriteAsXml writes them back in that order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                    {
                        SwComponentDocumentation swComponentDocumentation = new SwComponentDocumentation(this);
                        SwComponentDocumentations.Add(swComponentDocumentation);
                        swComponentDocumentation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

            // P, R and PR ports may be interleaved. The loop continues while any of them is next, and
		    // the file order is kept in Ports.
		    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE" || 
                   xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE" ||
                   xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                    {
                        // Each pass reads exactly one port and advances, so the loop condition
                        // decides afresh which of the three kinds comes next.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
                        {
                            PPortPrototype pPortPrototype = new PPortPrototype(this);
                            Ports.Add(pPortPrototype);
                            pPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
                        {
                            RPortPrototype rPortPrototype = new RPortPrototype(this);
                            Ports.Add(rPortPrototype);
                            rPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                        {
                            PrPortPrototype prPortPrototype = new PrPortPrototype(this);
                            Ports.Add(prPortPrototype);
                            prPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                    }

                    // An element inside PORTS that is no P, R or PR port stops the loop and is
                    // reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORTS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORTS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
                    {
                        PortGroup portGroup = new PortGroup(this);
                        PortGroups.Add(portGroup);
                        portGroup.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-GROUPS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-GROUPS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

                    // Only SWC-INTERNAL-BEHAVIOR children are accepted inside INTERNAL-BEHAVIORS;
                    // anything else stops the loop and fails the end-tag check below.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
                    {
                        SwcInternalBehavior swcInternalBehavior = new SwcInternalBehavior(this);
                        InternalBehaviors.Add(swcInternalBehavior);
                        swcInternalBehavior.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERNAL-BEHAVIORS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERNAL-BEHAVIORS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
                // This goes through the setter, as with VARIATION-POINT, so the new SymbolProps is
                // parented before it reads.
                this.SymbolProps = new SymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DESCRIPTORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to content

                    // Descriptors are added in file order with this as parent before each reads
                    // its own subtree.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DESCRIPTOR")
                    {
                        NvBlockDescriptor nvBlockDescriptor = new NvBlockDescriptor(this);
                        NvBlockDescriptors.Add(nvBlockDescriptor);
                        nvBlockDescriptor.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NV-BLOCK-DESCRIPTORS")
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NV-BLOCK-DESCRIPTORS'.");
                }
                xmlReader.Read();
            }
            
            // A child out of order is not consumed by any block, since each is checked only once,
            // so it is still the current node here. For example, a DESC placed before LONG-NAME is
            // read as DESC; LONG-NAME then matches no later check, and this test reports it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
	        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

        }
    }
}
