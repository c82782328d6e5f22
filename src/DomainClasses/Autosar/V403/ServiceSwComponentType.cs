/*
 * ServiceSwComponentType describes a component type that owns a variation point, a short-name
 * pattern, documentation entries, ports, port groups, internal behaviours and symbol properties,
 * and converts them to and from AUTOSAR XML. The four child collections are built on first access
 * with this object as their parent. The two single children get this object as ParentElement
 * through their property setters. ReadFromXml consumes child elements in one fixed order, and
 * WriteAsXml emits its own part in that same order after the base class output, so a round trip
 * keeps the element order. The indexer and AcceptVisitor walk the same set of children, one to
 * find a child by short name and the other to visit them.
 */
#region Using directives

using System.Collections;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    /// This class represents the template element ServiceSwComponentType of the target language.
    /// ///<para>
    /// See the metamodel definition for a detailed specification of this data structure.
    ///</para> 
    /// </summary>
    public class ServiceSwComponentType : AutosarIdentifiableObject, IAtomicSwComponentType, IArPackage_Element, IServiceSwComponentType
    {
        #region Constructors

        /// <summary>
        /// Leaves every child unset; the collections still appear on first access through their
        /// properties.
        /// </summary>
        public ServiceSwComponentType()
        {
        }

        public ServiceSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ServiceSwComponentType(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Backing field for the single variation point; null means no VARIATION-POINT element is
        /// written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is given this object as its parent; assigning null just
                // clears the field.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Free text with no validation. Only null suppresses SHORT-NAME-PATTERN on write, so an
        /// empty string still produces an empty element.
        /// </summary>
        private string _shortNamePattern;

        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                this._shortNamePattern = value;
            }
        }

        private ISwComponentDocumentationCollection _swComponentDocumentations;

        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // Created lazily with this object as its parent. Merely reading Count, as
                // AcceptVisitor and WriteAsXml do, therefore allocates an empty collection; the
                // same holds for Ports, PortGroups and InternalBehaviors.
                if (this._swComponentDocumentations == null)
                {
                    this._swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return this._swComponentDocumentations;
            }
        }

        private ISwComponentType_PortsCollection _ports;

        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                if (this._ports == null)
                {
                    // A single collection holds every port kind; WriteAsXml and ReadFromXml tell
                    // the kinds apart by runtime type and element name.
                    this._ports = new SwComponentType_PortsCollection(this);
                }
                return this._ports;
            }
        }

        private IPortGroupCollection _portGroups;

        public IPortGroupCollection PortGroups
        {
            get
            {
                if (this._portGroups == null)
                {
                    this._portGroups = new PortGroupCollection(this);
                }
                return this._portGroups;
            }
        }

        private ISwcInternalBehaviorCollection _internalBehaviors;

        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if (this._internalBehaviors == null)
                {
                    this._internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return this._internalBehaviors;
            }
        }

        /// <summary>
        /// Unlike the collections, this is a single named child, so the indexer compares its
        /// ShortName directly.
        /// </summary>
        private SymbolProps _symbolProps;

        public SymbolProps SymbolProps
        {
            get
            {
                return this._symbolProps;
            }
            set
            {
                this._symbolProps = value;
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion Properties

        #region Indexers

        /// <summary>
        /// Resolves a short name against direct children in a fixed priority: ports, then port
        /// groups, then internal behaviours, then the symbol properties. The first non-null hit
        /// wins, so if a port and a port group are both named "X", this["X"] returns the port. A
        /// miss everywhere returns null, and every lookup forces creation of the three collections
        /// it searches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                result = this.Ports[shortName];
                if (result != null) return result;

                result = PortGroups[shortName];
                if (result != null) return result;

                result = InternalBehaviors[shortName];
                if (result != null) return result;

                // SymbolProps has no collection to search, so its ShortName is compared with
                // ordinal string equality; a null SymbolProps is simply not a match.
                if ((this.SymbolProps != null) && (this.SymbolProps.ShortName == shortName))
                {
                    return this.SymbolProps;
                }

                return null;
            }
        }

        #endregion Indexers

        #region Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one; going through the property
        /// setter is what makes this object its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Same as AddNewVariationPoint: any previous SymbolProps is dropped, and the setter links
        /// the new one to this object.
        /// </summary>
        public SymbolProps AddNewSymbolProps()
        {
            this.SymbolProps = new SymbolProps();
            return this.SymbolProps;
        }

        #endregion Methods

        #region IAutosarObject Members

        /// <summary>
        /// Standard Accept method for visitors of type IVisitor.
        /// Note: do not implement any functionality in this method;
        /// instead add the desired functionality to the Visit method
        /// of the respective visitor.
        /// </summary>
        /// <param name="visitor">visitor for the Visit callback</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before any of its children; the depth counter is then
            // raised for the children.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // Each child is visited only while CurrentLevel < MaxLevel. For example, entering with
            // CurrentLevel 0 and MaxLevel 1 raises the counter to 1, so no child is visited, while
            // MaxLevel 2 visits the direct children. The test is repeated for each child because
            // each child's own AcceptVisitor raises the counter and then lowers it again.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.LongName != null) this.LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.Desc != null) this.Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
            // Collections are passed to the visitor only when non-empty, so the visitor is never
            // handed an empty collection.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.SwComponentDocumentations.Count > 0) this.SwComponentDocumentations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.Ports.Count > 0) this.Ports.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.PortGroups.Count > 0) this.PortGroups.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.InternalBehaviors.Count > 0) this.InternalBehaviors.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.SymbolProps != null) this.SymbolProps.AcceptVisitor(visitor);
            // Restores the depth so that siblings visited after this object are judged at the same
            // level.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first, so everything written below follows it, matching the
            // order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tests the field and writes the property; both hold the same value.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to SwComponentDocumentation, so the collection must hold only
                // that type for this loop to run.
                IEnumerator enumerator = this.SwComponentDocumentations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwComponentDocumentation item = (SwComponentDocumentation)enumerator.Current;
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.Ports.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Ports are told apart by runtime type, and each of the three prototype kinds
                    // gets its own wrapper element name. An item of any other type writes nothing
                    // inside PORTS.
                    if (enumerator.Current is PPortPrototype)
                    {
                        PPortPrototype item = (PPortPrototype)enumerator.Current;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is RPortPrototype)
                    {
                        RPortPrototype item = (RPortPrototype)enumerator.Current;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is PrPortPrototype)
                    {
                        PrPortPrototype prPortPrototype = (PrPortPrototype)enumerator.Current;
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        prPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes PORTS once, after all items, so the port kinds appear interleaved in
                // collection order.
                xmlWriter.WriteEndElement();
            }
            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.PortGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // As with the documentation entries, every item must be a PortGroup for the
                    // cast to succeed.
                    PortGroup item = (PortGroup)enumerator.Current;
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.InternalBehaviors.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcInternalBehavior item = (SwcInternalBehavior)enumerator.Current;
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // SymbolProps is written last, which is where ReadFromXml looks for it.
            if (this.SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// This method is the standard method for reading attribute values and sub-
        /// elements defined for the class.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept; any other attribute is passed over
                // without error.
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
            // Moves from the attribute nodes back to the element itself; IsEmptyElement only
            // describes the element node.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag, so the reader stays on
                // the start tag. The caller advances past it with one Read in either case.
                return;
            }
            // Steps onto the first child. From here each optional child is matched in a fixed
            // sequence. A child out of that order is not picked up by the later tests and ends up
            // at the final EndElement check.
            xmlReader.Read();

            // Text children follow one pattern. For a non-empty element, move onto its content and
            // accept either a Text node or, for an element like <X></X> with no text, the
            // EndElement. Then read the string, and one Read leaves the element. For <X/>, that
            // single Read is all that happens.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Complex children are created, read with the reader on their start tag, and then
            // stepped past with one Read. This relies on their ReadFromXml leaving the reader on
            // their own end tag or empty start tag, as this method does.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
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
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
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

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // read occurrences of ANNOTATION
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The item is added, with this object as parent, before it is read, so it
                        // is already in the collection if its ReadFromXml fails part way.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    //for end tag
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Leaves ANNOTATIONS, whether it was self-closing or the loop stopped on its end
                // tag.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // Unlike the other text children, this value belongs to this class rather than to the
            // base class.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // read occurrences of SW-COMPONENT-DOCUMENTATION
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                    {
                        // Same add-then-read order as for annotations; the loop stops at the first
                        // node that is not SW-COMPONENT-DOCUMENTATION.
                        SwComponentDocumentation item = new SwComponentDocumentation(this);
                        this.SwComponentDocumentations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    //for end tag
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // The loop accepts the three port element kinds interleaved in any order. It stops at
            // the first other node, which must be the PORTS end tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // read sequence of elements (choice)
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
                        {
                            PPortPrototype item = new PPortPrototype(this);
                            this.Ports.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
                        {
                            RPortPrototype item = new RPortPrototype(this);
                            this.Ports.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                        {
                            PrPortPrototype prPortPrototype = new PrPortPrototype(this);
                            this.Ports.Add(prPortPrototype);
                            prPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    //for end tag
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORTS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // read optional first occurrence of PORT-GROUP
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
                    {
                        // Port groups follow the same add-then-read pattern as annotations.
                        PortGroup item = new PortGroup(this);
                        this.PortGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    //for end tag
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-GROUPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-GROUPS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // read optional first occurrence of SWC-INTERNAL-BEHAVIOR
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
                    {
                        // The loop ends at the first node that is not SWC-INTERNAL-BEHAVIOR, which
                        // must then be the INTERNAL-BEHAVIORS end tag.
                        SwcInternalBehavior item = new SwcInternalBehavior(this);
                        this.InternalBehaviors.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    //for end tag
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERNAL-BEHAVIORS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERNAL-BEHAVIORS'.");
                    }
                }
                xmlReader.Read();
            }

            // Goes through the setter, so the new SymbolProps gets this object as its parent
            // before it is read.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
                this.SymbolProps = new SymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the last optional child, the reader must be on this element's end tag. Any
            // unrecognised or misplaced child lands here and is reported through
            // HandleXmlFormatError. The reader is left on the end tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion IAutosarObject Members

    }
}
