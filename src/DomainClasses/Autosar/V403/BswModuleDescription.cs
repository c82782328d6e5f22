/*
 * Holds one module description as an in-memory object and converts it to and from XML. Scalar
 * values sit in plain fields, while each list of children lives in a collection that is created on
 * first access and owned by this object. ReadFromXml fills the object from a reader positioned on
 * its start tag, checking for optional child elements in one fixed order. WriteAsXml emits those
 * elements in the same order, so the two methods must be changed together. AcceptVisitor walks the
 * children depth-first within the visitor's level limit, and the string indexer finds named
 * children across six of the collections.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    /// <summary>
    /// Identifiable model element that can also be placed in a package. Inherited members such as
    /// ShortName, LongName, Desc, Category, AdminData, Introduction and Annotations are read and
    /// visited here alongside the members declared below.
    /// </summary>
    public class BswModuleDescription : AutosarIdentifiableObject, IBswModuleDescription, IArPackage_Element
    {
        /// <summary>
        /// The three constructors only forward to the matching base constructor. None of the
        /// members declared in this class is set by them, and every collection stays null until its
        /// property is first read.
        /// </summary>
        public BswModuleDescription()
            : base()
        {
        }

        public BswModuleDescription(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BswModuleDescription(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Stays null until it is assigned by the setter, by AddNewVariationPoint or by
        /// ReadFromXml. WriteAsXml and AcceptVisitor skip it while it is null.
        /// </summary>
        private VariationPoint _variationPoint;
        
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is written before the back-link is set. Assigning null clears the
                // field but leaves the previous value's ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    // Links the new variation point back to this description, so it can reach the
                    // object that holds it.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Free text that the setter stores without any validation. When it is null, the
        /// SHORT-NAME-PATTERN element is left out on writing.
        /// </summary>
        private string _shortNamePattern;
        
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }

            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Kept as text rather than as a number. Null means absent, and WriteAsXml writes MODULE-ID
        /// only when this field is not null.
        /// </summary>
        private string _moduleId;
        
        public string ModuleId
        {
            get
            {
                return _moduleId;
            }

            set
            {
                // The helper decides whether the text satisfies the positive-integer facets. On
                // failure the exception names this element's path, and the previous value is kept.
                // ReadFromXml also assigns through this setter, so invalid MODULE-ID input stops
                // reading with this exception.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".ModuleId is invalid or out of range.");
                }

                _moduleId = value;
            }
        }

        /// <summary>
        /// Every collection below follows one pattern. It is created on first read with this object
        /// as owner and then kept; there is no setter, so callers change the list through the
        /// returned collection. AcceptVisitor, WriteAsXml and the indexer read these properties, so
        /// calling any of them creates every collection, even the empty ones.
        /// </summary>
        private ISwComponentDocumentationCollection _bswModuleDocumentations;
        
        public ISwComponentDocumentationCollection BswModuleDocumentations
        {
            get
            {
                if (_bswModuleDocumentations == null)
                {
                    _bswModuleDocumentations = new SwComponentDocumentationCollection(this);
                }

                return _bswModuleDocumentations;
            }
        }

        /// <summary>
        /// Shares its collection type and item element name with OutgoingCallbacks. When the XML is
        /// read back, only the container element PROVIDED-ENTRYS or OUTGOING-CALLBACKS decides
        /// which of the two lists an item joins.
        /// </summary>
        private IBswModuleEntryRefConditionalCollection _providedEntrys;
        
        public IBswModuleEntryRefConditionalCollection ProvidedEntrys
        {
            get
            {
                if (_providedEntrys == null)
                {
                    _providedEntrys = new BswModuleEntryRefConditionalCollection(this);
                }

                return _providedEntrys;
            }
        }

        private IBswModuleEntryRefConditionalCollection _outgoingCallbacks;
        
        public IBswModuleEntryRefConditionalCollection OutgoingCallbacks
        {
            get
            {
                if (_outgoingCallbacks == null)
                {
                    _outgoingCallbacks = new BswModuleEntryRefConditionalCollection(this);
                }

                return _outgoingCallbacks;
            }
        }

        /// <summary>
        /// Searched first by the indexer, so a dependency wins over any child with the same name in
        /// a later collection.
        /// </summary>
        private IBswModuleDependencyCollection _bswModuleDependencys;
        
        public IBswModuleDependencyCollection BswModuleDependencys
        {
            get
            {
                if (_bswModuleDependencys == null)
                {
                    _bswModuleDependencys = new BswModuleDependencyCollection(this);
                }

                return _bswModuleDependencys;
            }
        }

        /// <summary>
        /// Provided and required mode groups share an item type and an item element name. Only
        /// their container elements keep them apart, and the indexer searches provided groups
        /// before required ones.
        /// </summary>
        private IModeDeclarationGroupPrototypeCollection _providedModeGroups;
        
        public IModeDeclarationGroupPrototypeCollection ProvidedModeGroups
        {
            get
            {
                if (_providedModeGroups == null)
                {
                    _providedModeGroups = new ModeDeclarationGroupPrototypeCollection(this);
                }

                return _providedModeGroups;
            }
        }

        private IModeDeclarationGroupPrototypeCollection _requiredModeGroups;
        
        public IModeDeclarationGroupPrototypeCollection RequiredModeGroups
        {
            get
            {
                if (_requiredModeGroups == null)
                {
                    _requiredModeGroups = new ModeDeclarationGroupPrototypeCollection(this);
                }

                return _requiredModeGroups;
            }
        }

        /// <summary>
        /// Released and required triggers likewise share the TRIGGER item element. They are
        /// distinguished only by RELEASED-TRIGGERS and REQUIRED-TRIGGERS, and released triggers are
        /// searched first.
        /// </summary>
        private ITriggerCollection _releasedTriggers;
        
        public ITriggerCollection ReleasedTriggers
        {
            get
            {
                if (_releasedTriggers == null)
                {
                    _releasedTriggers = new TriggerCollection(this);
                }

                return _releasedTriggers;
            }
        }

        private ITriggerCollection _requiredTriggers;
        
        public ITriggerCollection RequiredTriggers
        {
            get
            {
                if (_requiredTriggers == null)
                {
                    _requiredTriggers = new TriggerCollection(this);
                }

                return _requiredTriggers;
            }
        }

        /// <summary>
        /// Last collection that the indexer searches, and the last element that ReadFromXml accepts
        /// before the closing tag.
        /// </summary>
        private IBswInternalBehaviorCollection _internalBehaviors;
        
        public IBswInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if (_internalBehaviors == null)
                {
                    _internalBehaviors = new BswInternalBehaviorCollection(this);
                }

                return _internalBehaviors;
            }
        }

        /// <summary>
        /// Queries six collections in a fixed order and returns the first non-null hit. For
        /// example, if both a dependency and an internal behavior are named X, this["X"] returns
        /// the dependency. Documentations, provided entries and outgoing callbacks are not
        /// searched, and the base class lookup is not consulted. Null means that none of the six
        /// lists matched. How names are compared is up to each collection's own indexer.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                result = BswModuleDependencys[shortName];
                if (result != null)
                {
                    return result;
                }

                result = ProvidedModeGroups[shortName];
                if (result != null)
                {
                    return result;
                }

                result = RequiredModeGroups[shortName];
                if (result != null)
                {
                    return result;
                }

                result = ReleasedTriggers[shortName];
                if (result != null)
                {
                    return result;
                }

                result = RequiredTriggers[shortName];
                if (result != null)
                {
                    return result;
                }

                result = InternalBehaviors[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter, so any existing variation point is replaced and
            // the new one gets its ParentElement back-link. The caller fills in the returned empty
            // object.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Part of the Visitor Pattern (Visitor Design Pattern).
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node before its children (pre-order), then raises the depth so that the
            // children are visited one level deeper.
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            // Every child is guarded by the same depth check. For example, with CurrentLevel 0 on
            // entry and MaxLevel 1, the increment makes it 1, the test 1 < 1 fails, and only this
            // node is visited. With MaxLevel 2, each present child is visited at level 1. String
            // values such as Category, ShortNamePattern and ModuleId are never passed to the
            // visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }           

            // A collection is handed to the visitor as a whole, and only when it is not empty.
            // Reading Count through these properties also creates any collection that does not
            // exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && BswModuleDocumentations.Count > 0)
            {
                BswModuleDocumentations.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && ProvidedEntrys.Count > 0)
            {
                ProvidedEntrys.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && OutgoingCallbacks.Count > 0)
            {
                OutgoingCallbacks.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && BswModuleDependencys.Count > 0)
            {
                BswModuleDependencys.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && ProvidedModeGroups.Count > 0)
            {
                ProvidedModeGroups.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && RequiredModeGroups.Count > 0)
            {
                RequiredModeGroups.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && ReleasedTriggers.Count > 0)
            {
                ReleasedTriggers.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && RequiredTriggers.Count > 0)
            {
                RequiredTriggers.AcceptVisitor(visitor);
            }           

            if (visitor.CurrentLevel < visitor.MaxLevel && InternalBehaviors.Count > 0)
            {
                InternalBehaviors.AcceptVisitor(visitor);
            }           

            // Restores the depth so the caller's next siblings are visited at the caller's level.
            // If a child visit throws, this line is skipped and the level stays raised.
            --visitor.CurrentLevel;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Emits only this element's content; the caller writes the enclosing start and end
            // tags, just as this method does for each child below. The base class writes its
            // content first. The elements that follow keep the order in which ReadFromXml looks
            // for them, so reordering either side breaks reading back.
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Null and empty differ here. Null omits the element entirely, while an empty string
            // writes an empty SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (_moduleId != null)
            {
                xmlWriter.WriteStartElement("MODULE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ModuleId);
                xmlWriter.WriteEndElement();
            }

            // Each non-empty collection is wrapped in its plural container, with one element per
            // item. An empty collection writes nothing, so no empty container ever appears.
            if (BswModuleDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("BSW-MODULE-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = BswModuleDocumentations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // This cast requires each item to be a SwComponentDocumentation or a subclass
                    // of it; an item of any other type throws InvalidCastException. The casts in
                    // the loops below follow the same rule for their own item types.
                    SwComponentDocumentation item = (SwComponentDocumentation)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // PROVIDED-ENTRYS and OUTGOING-CALLBACKS both contain BSW-MODULE-ENTRY-REF-CONDITIONAL
            // items. The container name is the only thing that sends each item back to the right
            // list on reading.
            if (ProvidedEntrys.Count > 0)
            {
                xmlWriter.WriteStartElement("PROVIDED-ENTRYS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = ProvidedEntrys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswModuleEntryRefConditional item = (BswModuleEntryRefConditional)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (OutgoingCallbacks.Count > 0)
            {
                xmlWriter.WriteStartElement("OUTGOING-CALLBACKS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = OutgoingCallbacks.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswModuleEntryRefConditional item = (BswModuleEntryRefConditional)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (BswModuleDependencys.Count > 0)
            {
                xmlWriter.WriteStartElement("BSW-MODULE-DEPENDENCYS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = BswModuleDependencys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswModuleDependency item = (BswModuleDependency)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("BSW-MODULE-DEPENDENCY", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Provided and required mode groups both write MODE-DECLARATION-GROUP-PROTOTYPE items,
            // so this container element must stay distinct from REQUIRED-MODE-GROUPS.
            if (ProvidedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PROVIDED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = ProvidedModeGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ModeDeclarationGroupPrototype item = (ModeDeclarationGroupPrototype)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (RequiredModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = RequiredModeGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ModeDeclarationGroupPrototype item = (ModeDeclarationGroupPrototype)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Both trigger lists write TRIGGER items, which are separated on reading only by
            // RELEASED-TRIGGERS and REQUIRED-TRIGGERS.
            if (ReleasedTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("RELEASED-TRIGGERS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = ReleasedTriggers.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Trigger item = (Trigger)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (RequiredTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-TRIGGERS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = RequiredTriggers.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Trigger item = (Trigger)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = InternalBehaviors.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswInternalBehavior item = (BswInternalBehavior)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Precondition: the reader sits on this element's start tag. On return it sits on this
        /// element's end tag, or on the start tag itself when the element is self-closing. The
        /// caller's next Read then moves past it, as the loops below do for each child.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Visits each attribute in turn and copies the three recognized local names into
            // properties. Any other attribute is skipped without error. Matching uses only the
            // local name, so a namespace prefix makes no difference.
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

            // Returns from the attributes to the element node, which the IsEmptyElement test
            // needs. For a self-closing tag nothing more is read, and every member keeps its
            // current value.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps to the first child. Each block below checks for one optional element in a
            // fixed order. A missing element is simply skipped, but one that is out of order or
            // unknown matches no later block and falls through to the final check.
            // base.ReadFromXml is not called, so the inherited elements from SHORT-NAME through
            // ANNOTATIONS are parsed here directly.
            xmlReader.Read();

            // Text-valued element. For a non-empty tag the reader moves to the content, which may
            // be text or an immediate end tag. ReadContentAsString consumes the text, and the
            // trailing Read moves past the element. A self-closing tag skips straight to that
            // trailing Read and leaves the property unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        // How HandleXmlFormatError reacts is decided outside this class. If it
                        // returns, reading continues from the current node.
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex member gets a fresh object that parses its own subtree. The Read
                // that follows moves to the next sibling, which relies on the child ending on its
                // own end tag, as this method does.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CATEGORY follows the same text-element steps as SHORT-NAME.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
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
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // A self-closing container skips straight to the trailing Read and adds no items.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each item is built with this object as owner and added to the list
                        // before it reads its content. The loop stops at the first node that is
                        // not an ANNOTATION element, and that node must be the container's end
                        // tag.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Moves past the container's end tag, or past a self-closing container.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning through the property sets the parent back-link before the variation
                // point reads its content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // No validation applies, so any text is accepted as the pattern.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Assigns through the validating setter, so a MODULE-ID that fails the facet
                    // check throws AutosarArgumentOutOfRangeException and reading stops here.
                    ModuleId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DOCUMENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only SW-COMPONENT-DOCUMENTATION items are accepted inside this container.
                    // Any other element ends the loop and is reported by the end-tag check that
                    // follows.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                    {
                        SwComponentDocumentation item = new SwComponentDocumentation(this);
                        BswModuleDocumentations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "BSW-MODULE-DOCUMENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'BSW-MODULE-DOCUMENTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-ENTRYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Items here and under OUTGOING-CALLBACKS have the same element name; the
                    // enclosing container alone decides the target list.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                    {
                        BswModuleEntryRefConditional item = new BswModuleEntryRefConditional(this);
                        ProvidedEntrys.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PROVIDED-ENTRYS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PROVIDED-ENTRYS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OUTGOING-CALLBACKS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                    {
                        BswModuleEntryRefConditional item = new BswModuleEntryRefConditional(this);
                        OutgoingCallbacks.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OUTGOING-CALLBACKS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OUTGOING-CALLBACKS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DEPENDENCYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Dependencies are collected in document order, which is also the order the
                    // indexer searches them.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DEPENDENCY")
                    {
                        BswModuleDependency item = new BswModuleDependency(this);
                        BswModuleDependencys.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "BSW-MODULE-DEPENDENCYS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'BSW-MODULE-DEPENDENCYS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // This loop and the one under REQUIRED-MODE-GROUPS match the same item name,
                    // so an item's list depends only on its container.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                    {
                        ModeDeclarationGroupPrototype item = new ModeDeclarationGroupPrototype(this);
                        ProvidedModeGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PROVIDED-MODE-GROUPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PROVIDED-MODE-GROUPS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                    {
                        ModeDeclarationGroupPrototype item = new ModeDeclarationGroupPrototype(this);
                        RequiredModeGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-MODE-GROUPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-MODE-GROUPS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEASED-TRIGGERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // TRIGGER items land in ReleasedTriggers here and in RequiredTriggers in the
                    // next block.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
                    {
                        Trigger item = new Trigger(this);
                        ReleasedTriggers.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RELEASED-TRIGGERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RELEASED-TRIGGERS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-TRIGGERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
                    {
                        Trigger item = new Trigger(this);
                        RequiredTriggers.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-TRIGGERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-TRIGGERS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Last optional element. Anything after INTERNAL-BEHAVIORS other than the
                    // closing tag is reported by the final check.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-BEHAVIOR")
                    {
                        BswInternalBehavior item = new BswInternalBehavior(this);
                        InternalBehaviors.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERNAL-BEHAVIORS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERNAL-BEHAVIORS'.");
                    }
                }

                xmlReader.Read();
            }

            // After the last optional element the reader must be on an end tag. Only the node type
            // is checked, not the name. For example, an unexpected self-closing FOO element after
            // CATEGORY matches none of the blocks, the reader stays on it, and it is reported
            // here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
