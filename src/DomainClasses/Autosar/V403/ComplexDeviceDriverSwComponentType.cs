/*
 * Holds one component-type description in an AUTOSAR model and converts it to and from XML. Single
 * children (variation point, symbol properties) are stored through setters that point the child's
 * ParentElement back at this object. Each list (documentations, ports, port groups, internal
 * behaviours, hardware references) is a collection created on first use of its property, with this
 * object as owner. AcceptVisitor walks these children under the visitor's depth limit, and the
 * indexer looks up a direct child by short name. WriteAsXml and ReadFromXml handle the child
 * elements in the same fixed order, so a new element must be added to both methods at the same
 * position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    
    /// <summary>
    /// Fields inherited from the base class are read by ReadFromXml here and visited by
    /// AcceptVisitor: short name, long name, description, category, admin data, introduction and
    /// annotations.
    /// </summary>
    public class ComplexDeviceDriverSwComponentType : AutosarIdentifiableObject, IComplexDeviceDriverSwComponentType, IArPackage_Element
    {
        
        /// <summary>
        /// Written as VARIATION-POINT right after the base output; null means the element is left
        /// out.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Plain string with no parent link: WriteAsXml skips it only when null, so an empty string
        /// still produces an empty SHORT-NAME-PATTERN element.
        /// </summary>
        private string _shortNamePattern;
        
        /// <summary>
        /// This field and the other collection fields stay null until their property is first read;
        /// code that uses a field directly must allow for null.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        
        private ISwComponentType_PortsCollection _ports;
        
        private IPortGroupCollection _portGroups;
        
        private ISwcInternalBehaviorCollection _internalBehaviors;
        
        /// <summary>
        /// Single child written as SYMBOL-PROPS, and also one of the candidates the indexer checks
        /// by short name.
        /// </summary>
        private SymbolProps _symbolProps;
        
        private IHwDescriptionEntityObjectRefCollection _hardwareElementRefs;
        
        /// <summary>
        /// Leaves every child unset; the properties or ReadFromXml fill them in later.
        /// </summary>
        public ComplexDeviceDriverSwComponentType()
        {
        }
        
        public ComplexDeviceDriverSwComponentType(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public ComplexDeviceDriverSwComponentType(string shortName) : 
                base(shortName)
        {
        }
        
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Assigning null clears the field without touching the parent link of the object
                // that was stored before.
                this._variationPoint = value;
                if ((value != null))
                {
                    // Back-link so the child knows its owner; any object assigned here becomes
                    // owned by this component.
                    value.ParentElement = this;
                }
            }
        }
        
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
        
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // Created on first read with this object as owner, so the getter never returns
                // null; even a Count check in WriteAsXml or AcceptVisitor allocates an empty
                // collection.
                if ((this._swComponentDocumentations == null))
                {
                    this._swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return this._swComponentDocumentations;
            }
        }
        
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                if ((this._ports == null))
                {
                    this._ports = new SwComponentType_PortsCollection(this);
                }
                return this._ports;
            }
        }
        
        public IPortGroupCollection PortGroups
        {
            get
            {
                if ((this._portGroups == null))
                {
                    this._portGroups = new PortGroupCollection(this);
                }
                return this._portGroups;
            }
        }
        
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if ((this._internalBehaviors == null))
                {
                    this._internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return this._internalBehaviors;
            }
        }
        
        public SymbolProps SymbolProps
        {
            get
            {
                return this._symbolProps;
            }
            set
            {
                this._symbolProps = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IHwDescriptionEntityObjectRefCollection HardwareElementRefs
        {
            get
            {
                if ((this._hardwareElementRefs == null))
                {
                    this._hardwareElementRefs = new HwDescriptionEntityObjectRefCollection(this);
                }
                return this._hardwareElementRefs;
            }
        }
        
        /// <summary>
        /// Searches the direct children in a fixed order: Ports, PortGroups, InternalBehaviors,
        /// then SymbolProps. The first hit is returned, so if a port and a port group share a name,
        /// the port wins. Reading the three collections here also creates them when they are still
        /// null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject entity = this.Ports[shortName];
                if ((entity != null))
                {
                    return entity;
                }
                // A null result from the previous collection is treated as no match, and the
                // search moves on.
                entity = this.PortGroups[shortName];
                if ((entity != null))
                {
                    return entity;
                }
                entity = this.InternalBehaviors[shortName];
                if ((entity != null))
                {
                    return entity;
                }
                // SymbolProps is a single object rather than a collection, so its ShortName is
                // compared directly; an unset SymbolProps is skipped.
                if (((this.SymbolProps != null) 
                            && (this.SymbolProps.ShortName == shortName)))
                {
                    return this.SymbolProps;
                }
                // Nothing among these children matched; documentations and hardware references are
                // not searched.
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a new empty one, attaches it through the
        /// setter and returns it for the caller to fill.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Replaces any existing symbol properties with a new empty instance, attached through the
        /// setter.
        /// </summary>
        public SymbolProps AddNewSymbolProps()
        {
            this.SymbolProps = new SymbolProps();
            return this.SymbolProps;
        }
        
        /// <summary>
        /// Reports this object to the visitor, then descends one level and visits each child that
        /// is set or non-empty, in the same order as the XML. The level limit is tested again
        /// before every child.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ComplexDeviceDriverSwComponentType>(this);
            // The level is raised before the checks. With MaxLevel 1 and CurrentLevel 0, the level
            // becomes 1, 1 < 1 is false and no child is visited; with MaxLevel 2, all of them are.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations comes from the base class and is compared by Count, so an empty list is
            // not visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SwComponentDocumentations.Count > 0)))
            {
                this.SwComponentDocumentations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Ports.Count > 0)))
            {
                this.Ports.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.PortGroups.Count > 0)))
            {
                this.PortGroups.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.InternalBehaviors.Count > 0)))
            {
                this.InternalBehaviors.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SymbolProps != null)))
            {
                this.SymbolProps.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.HardwareElementRefs.Count > 0)))
            {
                this.HardwareElementRefs.AcceptVisitor(visitor);
            }
            // Restores the caller's level so that sibling objects visited after this one are
            // measured from the same depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// The base class output comes first because it is written first; the elements below follow
        /// in the order ReadFromXml expects them. A list is written as a wrapper element holding
        /// one named element per item, and an empty list gets no wrapper at all.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reads the field directly; the property would return the same value.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.SwComponentDocumentations.Count > 0))
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to the concrete class, so the collection may hold only
                // SwComponentDocumentation instances or the cast throws.
                System.Collections.IEnumerator enumerator = this.SwComponentDocumentations.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    SwComponentDocumentation item = ((SwComponentDocumentation)(enumerator.Current));
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.Ports.Count > 0))
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
                // Ports can hold several prototype types, and each is written under its own
                // element name so ReadFromXml can tell which class to create.
                System.Collections.IEnumerator enumerator = this.Ports.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    if ((enumerator.Current is PPortPrototype))
                    {
                        PPortPrototype item = ((PPortPrototype)(enumerator.Current));
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else
                    {
                        // A port that matches none of the three type checks is passed over and
                        // produces no element inside PORTS.
                        if ((enumerator.Current is RPortPrototype))
                        {
                            RPortPrototype item = ((RPortPrototype)(enumerator.Current));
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
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.PortGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.PortGroups.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    PortGroup item = ((PortGroup)(enumerator.Current));
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.InternalBehaviors.Count > 0))
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.InternalBehaviors.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    SwcInternalBehavior item = ((SwcInternalBehavior)(enumerator.Current));
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written after INTERNAL-BEHAVIORS and before HARDWARE-ELEMENT-REFS, the same position
            // where ReadFromXml looks for it.
            if ((this.SymbolProps != null))
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // References are written last, matching the last optional block that ReadFromXml
            // reads.
            if ((this.HardwareElementRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.HardwareElementRefs.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    HwDescriptionEntityObjectRef item = ((HwDescriptionEntityObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then each
        /// optional child in the fixed order WriteAsXml uses, and ends on this object's end element
        /// for the caller to step past. A child that is out of order or unknown is not consumed,
        /// and it falls through to the final end-element check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is skipped without
            // being stored.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if ((xmlReader.LocalName == "UUID"))
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Returns from the last attribute to the owning element, so IsEmptyElement and Read
            // below act on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children or end tag; every child keeps its current
            // value, and the caller's Read moves on.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child. Each block below checks the current node and, if it
            // matches, leaves the reader on the next sibling.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged; the single Read below then
                // steps past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // An end node is also accepted, so an element with an open and close tag but
                    // no text still reaches ReadContentAsString.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag (or the self-closing element) to the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // A new object replaces any earlier value; the child's ReadFromXml stops on its
                // own end tag, and the Read that follows moves to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                // A self-closing ANNOTATIONS wrapper adds nothing and is passed over by the Read
                // below.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")); )
                    {
                        // The item is made with this object as parent and added to the list before
                        // its content is read.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the wrapper's end tag; any other node
                    // here means an unexpected element inside the list.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, onto the
                // next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")); )
                    {
                        SwComponentDocumentation item = new SwComponentDocumentation(this);
                        this.SwComponentDocumentations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SW-COMPONENT-DOCUMENTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            // The ports loop accepts three element names and creates the matching prototype type
            // for each, mirroring the names WriteAsXml chooses by type.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORTS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The loop runs only while the current element is one of the port kinds,
                    // so the inner type checks always match one branch. Any other element ends the
                    // loop and triggers the PORTS end-element error.
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && ((xmlReader.LocalName == "P-PORT-PROTOTYPE") 
                                || (xmlReader.LocalName == "R-PORT-PROTOTYPE")
                                || (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))); )
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element))
                        {
                            if ((xmlReader.LocalName == "P-PORT-PROTOTYPE"))
                            {
                                PPortPrototype itemP = new PPortPrototype(this);
                                this.Ports.Add(itemP);
                                itemP.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if ((xmlReader.LocalName == "R-PORT-PROTOTYPE"))
                                {
                                    RPortPrototype itemR = new RPortPrototype(this);
                                    this.Ports.Add(itemR);
                                    itemR.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else if ((xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
                                {
                                    PrPortPrototype prPortPrototype = new PrPortPrototype(this);
                                    this.Ports.Add(prPortPrototype);
                                    prPortPrototype.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                            }
                        }
                    }
                    // Reached as soon as the reader meets anything other than the three port
                    // element names.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PORTS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PORTS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORT-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "PORT-GROUP")); )
                    {
                        PortGroup item = new PortGroup(this);
                        this.PortGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PORT-GROUPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PORT-GROUPS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTERNAL-BEHAVIORS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")); )
                    {
                        SwcInternalBehavior item = new SwcInternalBehavior(this);
                        this.InternalBehaviors.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "INTERNAL-BEHAVIORS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INTERNAL-BEHAVIORS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Read after INTERNAL-BEHAVIORS, the order in which WriteAsXml emits it; a new
            // instance replaces any existing one and is parented through the setter.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYMBOL-PROPS")))
            {
                this.SymbolProps = new SymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HARDWARE-ELEMENT-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "HARDWARE-ELEMENT-REF")); )
                    {
                        HwDescriptionEntityObjectRef item = new HwDescriptionEntityObjectRef(this);
                        this.HardwareElementRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "HARDWARE-ELEMENT-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'HARDWARE-ELEMENT-REFS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Every optional block has been tried; anything still here other than this object's
            // end tag is out of order or unknown, and it is reported through HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
