/*
 * Models one descriptor as an identifiable object that owns five child collections and four
 * optional single children, and converts it to and from XML. The collections are created on first
 * read of their properties; assigning a single child through its property points that child's
 * ParentElement back at this descriptor. The string indexer finds only the three named single
 * children. AcceptVisitor walks this object and then its children up to the visitor's depth limit.
 * WriteAsXml and ReadFromXml handle the child elements in one fixed order, and the reader depends
 * on that order because it only moves forward.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Xml;

    #endregion


    /// <summary>
    /// Gets ShortName, LongName, Desc, Category, AdminData, Introduction, Annotations and the S, T
    /// and Uuid values from AutosarIdentifiableObject; this class adds only the descriptor-specific
    /// children.
    /// </summary>
    public class NvBlockDescriptor: AutosarIdentifiableObject, Foundation.IXmlFormat, INvBlockDescriptor
    {
        #region Constructors

        /// <summary>
        /// Leaves every child null. NvBlockDescriptorCollection.AddNew uses this constructor and
        /// then sets ParentElement and ShortName itself.
        /// </summary>
        public NvBlockDescriptor()
        {
        }

        /// <summary>
        /// Passes the owning object to the base constructor; no child is created here.
        /// </summary>
        public NvBlockDescriptor(Foundation.IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor; children stay null until assigned or
        /// first read.
        /// </summary>
        public NvBlockDescriptor(string shortName)
            :
            base(shortName)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Getter-only and lazily created, so it never returns null. Because AcceptVisitor and
        /// WriteAsXml read Count, any visit or write creates all five collections, even empty ones.
        /// </summary>
        public IRoleBasedPortAssignmentCollection ClientServerPorts
        {
            get
            {
                if (_clientServerPortsField == null)
                {
                    // The new collection gets this descriptor as its parent, so items added later
                    // hang under this object.
                    _clientServerPortsField = new RoleBasedPortAssignmentCollection(this);
                }
                return _clientServerPortsField;
            }
        }

        /// <summary>
        /// Same lazy pattern. WriteAsXml writes its items as CONSTANT-VALUE-MAPPING-REF elements
        /// inside a CONSTANT-VALUE-MAPPING-REFS wrapper.
        /// </summary>
        public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
        {
            get
            {
                if (_constantValueMappingRefsField == null)
                {
                    _constantValueMappingRefsField = new ConstantSpecificationMappingSetObjectRefCollection(this);
                }
                return _constantValueMappingRefsField;
            }
        }

        /// <summary>
        /// Same lazy pattern; its items are written as DATA-TYPE-MAPPING-REF elements inside
        /// DATA-TYPE-MAPPING-REFS.
        /// </summary>
        public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
        {
            get
            {
                if (_dataTypeMappingRefsField == null)
                {
                    _dataTypeMappingRefsField = new DataTypeMappingSetObjectRefCollection(this);
                }
                return _dataTypeMappingRefsField;
            }
        }

        /// <summary>
        /// Same lazy pattern; the wrapper element read and written for it is
        /// INSTANTIATION-DATA-DEF-PROPSS.
        /// </summary>
        public IInstantiationDataDefPropsCollection InstantiationDataDefPropss
        {
            get
            {
                if (_instantiationDataDefPropssField == null)
                {
                    _instantiationDataDefPropssField = new InstantiationDataDefPropsCollection(this);
                }
                return _instantiationDataDefPropssField;
            }
        }

        /// <summary>
        /// Same lazy pattern; its items are written as NV-BLOCK-DATA-MAPPING elements inside
        /// NV-BLOCK-DATA-MAPPINGS.
        /// </summary>
        public INvBlockDataMappingCollection NvBlockDataMappings
        {
            get
            {
                if (_nvBlockDataMappingsField == null)
                {
                    _nvBlockDataMappingsField = new NvBlockDataMappingCollection(this);
                }
                return _nvBlockDataMappingsField;
            }
        }

        /// <summary>
        /// Optional single child; null means no NV-BLOCK-NEEDS element is written and the child is
        /// not visited.
        /// </summary>
        public NvBlockNeeds NvBlockNeeds
        {
            get
            {
                return _nvBlockNeedsField;
            }
            set
            {
                // The field is stored first, so a null value simply clears the child. A replaced
                // child keeps whatever ParentElement it had.
                _nvBlockNeedsField = value;
                if (value != null)
                {
                    // Points the new child back at this descriptor, so the same object is not left
                    // claimed by two owners.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional child written as RAM-BLOCK. The element name comes from this role, not from the
        /// child's type.
        /// </summary>
        public VariableDataPrototype RamBlock
        {
            get
            {
                return _ramBlockField;
            }
            set
            {
                // Same assign-then-reparent rule as NvBlockNeeds.
                _ramBlockField = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional child written as ROM-BLOCK; it is held as a ParameterDataPrototype, while
        /// RamBlock holds a VariableDataPrototype.
        /// </summary>
        public ParameterDataPrototype RomBlock
        {
            get
            {
                return _romBlockField;
            }
            set
            {
                // Same assign-then-reparent rule; assigning null leaves the old object's
                // ParentElement unchanged.
                _romBlockField = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional child. It is not searched by the string indexer, and its AddNew method takes no
        /// short name.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPointField;
            }
            set
            {
                // Same assign-then-reparent rule as the other single children.
                _variationPointField = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarContainer Members

/// <summary>
        /// Gets an AutosarMetaClass by short name.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Checks NvBlockNeeds, then RamBlock, then RomBlock, and returns the first whose
            // ShortName equals the key. Items inside the collections and VariationPoint are never
            // found here. For example, if both NvBlockNeeds and RamBlock are named "X", the lookup
            // returns NvBlockNeeds. With a null key, a child whose ShortName is null matches.
            get
            {
                if (NvBlockNeeds != null && NvBlockNeeds.ShortName == shortName)
                {
                    return NvBlockNeeds;
                }
                if (RamBlock != null && RamBlock.ShortName == shortName)
                {
                    return RamBlock;
                }
                if (RomBlock != null && RomBlock.ShortName == shortName)
                {
                    return RomBlock;
                }
                // No single child matched, including the case where all three are null.
                return null;
            }
        }

        #endregion

        #region INvBlockDescriptorfImplementation

        /// <summary>
        /// Always replaces any existing NvBlockNeeds rather than adding a second one; going through
        /// the property sets ParentElement on the new child.
        /// </summary>
        public NvBlockNeeds AddNewNvBlockNeeds(string shortName)
        {
            this.NvBlockNeeds = new NvBlockNeeds(shortName);
            return NvBlockNeeds;
        }

        /// <summary>
        /// Replaces the current RamBlock with a new VariableDataPrototype of the given name and
        /// returns it.
        /// </summary>
        public VariableDataPrototype AddNewRamBlock(string shortName)
        {
            this.RamBlock = new VariableDataPrototype(shortName);
            return RamBlock;
        }

        /// <summary>
        /// Replaces the current RomBlock with a new ParameterDataPrototype of the given name and
        /// returns it.
        /// </summary>
        public ParameterDataPrototype AddNewRomBlock(string shortName)
        {
            this.RomBlock = new ParameterDataPrototype(shortName);
            return RomBlock;
        }

        /// <summary>
        /// Replaces any existing VariationPoint with a fresh one that has no name; the return value
        /// is the object now stored.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAcceptVisitor Member

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            // This object is visited before its children, so a visitor sees parents first.
            visitor.Visit(this);

            // Children are checked against the raised level. For example, with MaxLevel 1 and
            // CurrentLevel 0 on entry, the level becomes 1, every check 1 < 1 fails, and only this
            // descriptor is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Empty collections are skipped. Reading Count on the lazily created collections still
            // creates them.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }
            // Children are visited in the same order that WriteAsXml writes them: inherited parts
            // first, then the collections, then the single children.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ClientServerPorts.Count > 0))
            {
                ClientServerPorts.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ConstantValueMappingRefs.Count > 0))
            {
                ConstantValueMappingRefs.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DataTypeMappingRefs.Count > 0))
            {
                DataTypeMappingRefs.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (InstantiationDataDefPropss.Count > 0))
            {
                InstantiationDataDefPropss.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NvBlockDataMappings.Count > 0))
            {
                NvBlockDataMappings.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NvBlockNeeds != null))
            {
                NvBlockNeeds.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (RamBlock != null))
            {
                RamBlock.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (RomBlock != null))
            {
                RomBlock.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level on the way out, so sibling objects visited by the parent are
            // checked against the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Write XML data using the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">Instance of the XmlWriter class.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first, so the inherited elements come before
            // everything below. The caller owns this descriptor's own start and end tags, just as
            // this method wraps each child it writes.
            base.WriteAsXml(xmlWriter);
            // A collection with no items produces no wrapper element at all, and ReadFromXml
            // treats a missing wrapper as an empty collection.
            if (ClientServerPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("CLIENT-SERVER-PORTS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to the concrete type here; the item writes only its content,
                // and the ROLE-BASED-PORT-ASSIGNMENT tag around it is opened and closed here.
                foreach (RoleBasedPortAssignment item in ClientServerPorts)
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The remaining blocks follow the same order that ReadFromXml expects. Moving one
            // block would make files written here fail that reader's final EndElement check.
            if (ConstantValueMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ConstantSpecificationMappingSetObjectRef item in ConstantValueMappingRefs)
                {
                    xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (DataTypeMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (DataTypeMappingSetObjectRef item in DataTypeMappingRefs)
                {
                    xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (InstantiationDataDefPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.NamespaceUrl);
                foreach (InstantiationDataDefProps item in InstantiationDataDefPropss)
                {
                    xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (NvBlockDataMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (NvBlockDataMapping item in NvBlockDataMappings)
                {
                    xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Single children are written only when set, each inside an element named for its
            // role.
            if (NvBlockNeeds != null)
            {
                xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.NamespaceUrl);
                NvBlockNeeds.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RamBlock != null)
            {
                xmlWriter.WriteStartElement("RAM-BLOCK", XmlFormatHelpers.NamespaceUrl);
                RamBlock.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RomBlock != null)
            {
                xmlWriter.WriteStartElement("ROM-BLOCK", XmlFormatHelpers.NamespaceUrl);
                RomBlock.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read XML data from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">Instance of the XmlReader class.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read Attributes

            // Reads the S, T and UUID attributes by local name; any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element node, so IsEmptyElement and the following
            // Read act on the element itself.
            xmlReader.MoveToElement();

            // For an empty element there is no end tag to reach. The reader stays on the element
            // and the caller's next Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            #endregion

            // Read over the start tag.
            xmlReader.Read();

            // Each optional child is tested once, in schema order, against the reader's current
            // node; an absent element just fails its test and is skipped.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME element has no content, so ShortName keeps its previous
                // value.
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is also accepted here, which allows start and end tags with
                    // nothing between them.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child reads its own element and, by the convention this method also follows,
                // stops on that element's last node; the next Read steps past it. No parent is
                // passed here.
                LongName = new MultilanguageLongName();
                ((Foundation.IXmlFormat)LongName).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                ((Foundation.IXmlFormat)Desc).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CATEGORY is plain text read the same way as SHORT-NAME.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                ((Foundation.IXmlFormat)AdminData).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                ((Foundation.IXmlFormat)Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Wrapper elements are handled in three steps: enter, loop over the expected item
            // name, then require the wrapper's end tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The item gets this descriptor as its parent and is added before it reads
                        // itself. If its reading throws, a partly filled item stays in
                        // Annotations.
                        Annotation newAnnotation = new Annotation(this);
                        Annotations.Add(newAnnotation);
                        newAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop ends at the first node that is not an ANNOTATION element, so any
                    // other node inside the wrapper ends up here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Skips the wrapper's end tag, or the whole wrapper when it was written as an
                // empty element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-PORTS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-PORT-ASSIGNMENT")
                    {
                        // Same add-before-read pattern; ClientServerPorts is created lazily by
                        // this access if it is still null.
                        RoleBasedPortAssignment newRoleBasedPortAssignment = new RoleBasedPortAssignment(this);
                        ClientServerPorts.Add(newRoleBasedPortAssignment);
                        newRoleBasedPortAssignment.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CLIENT-SERVER-PORTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CLIENT-SERVER-PORTS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
                    {
                        // References are created with this descriptor as parent, like the other
                        // collection items.
                        ConstantSpecificationMappingSetObjectRef newConstantSpecificationMappingSetObjectRef = new ConstantSpecificationMappingSetObjectRef(this);
                        ConstantValueMappingRefs.Add(newConstantSpecificationMappingSetObjectRef);
                        newConstantSpecificationMappingSetObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONSTANT-VALUE-MAPPING-REFS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
                    {
                        // Same enter, loop and end-tag check as ANNOTATIONS, here for
                        // DATA-TYPE-MAPPING-REF items.
                        DataTypeMappingSetObjectRef newDataTypeMappingSetObjectRef = new DataTypeMappingSetObjectRef(this);
                        DataTypeMappingRefs.Add(newDataTypeMappingSetObjectRef);
                        newDataTypeMappingSetObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-MAPPING-REFS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS")
                    {
                        // Items are appended in document order, so a later WriteAsXml writes them
                        // back in the same sequence.
                        InstantiationDataDefProps newInstantiationDataDefProps = new InstantiationDataDefProps(this);
                        InstantiationDataDefPropss.Add(newInstantiationDataDefProps);
                        newInstantiationDataDefProps.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INSTANTIATION-DATA-DEF-PROPSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INSTANTIATION-DATA-DEF-PROPSS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPINGS")
            {
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPING")
                    {
                        // Same add-before-read pattern for NV-BLOCK-DATA-MAPPING items.
                        NvBlockDataMapping newNvBlockDataMapping = new NvBlockDataMapping(this);
                        NvBlockDataMappings.Add(newNvBlockDataMapping);
                        newNvBlockDataMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NV-BLOCK-DATA-MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NV-BLOCK-DATA-MAPPINGS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-NEEDS")
            {
                // Assigning through the property sets ParentElement before the child reads its
                // content.
                NvBlockNeeds = new NvBlockNeeds();
                ((Foundation.IXmlFormat)NvBlockNeeds).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAM-BLOCK")
            {
                // The RAM-BLOCK element is read as a VariableDataPrototype, matching the
                // property's type.
                RamBlock = new VariableDataPrototype();
                ((Foundation.IXmlFormat)RamBlock).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROM-BLOCK")
            {
                // The ROM-BLOCK element is read as a ParameterDataPrototype.
                RomBlock = new ParameterDataPrototype();
                ((Foundation.IXmlFormat)RomBlock).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // VARIATION-POINT is last in the order; after it only this descriptor's end tag
                // may follow.
                VariationPoint = new VariationPoint();
                ((Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Every element out of order lands here. For example, if RAM-BLOCK comes before
            // NV-BLOCK-NEEDS, RAM-BLOCK is read, the reader then sits on NV-BLOCK-NEEDS, whose
            // test has already passed, and the node is an Element rather than an EndElement.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Null until ClientServerPorts is first read; after that it is never set back to null.
        /// </summary>
        private IRoleBasedPortAssignmentCollection _clientServerPortsField;

        /// <summary>
        /// Backing store for ConstantValueMappingRefs; it follows the same create-once rule.
        /// </summary>
        private IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefsField;

        /// <summary>
        /// Backing store for DataTypeMappingRefs; it follows the same create-once rule.
        /// </summary>
        private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefsField;

        /// <summary>
        /// Backing store for InstantiationDataDefPropss; it follows the same create-once rule.
        /// </summary>
        private IInstantiationDataDefPropsCollection _instantiationDataDefPropssField;

        /// <summary>
        /// Backing store for NvBlockDataMappings; it follows the same create-once rule.
        /// </summary>
        private INvBlockDataMappingCollection _nvBlockDataMappingsField;

        /// <summary>
        /// May be null; it is set by the NvBlockNeeds property, AddNewNvBlockNeeds or ReadFromXml.
        /// </summary>
        private NvBlockNeeds _nvBlockNeedsField;

        /// <summary>
        /// May be null; null means no RAM-BLOCK element is written and the child is not visited.
        /// </summary>
        private VariableDataPrototype _ramBlockField;

        /// <summary>
        /// May be null; it is only set through RomBlock, so an assigned object always gets its
        /// parent updated.
        /// </summary>
        private ParameterDataPrototype _romBlockField;

        /// <summary>
        /// May be null; it is never found by the short-name indexer.
        /// </summary>
        private VariationPoint _variationPointField;

        #endregion
    }
}
