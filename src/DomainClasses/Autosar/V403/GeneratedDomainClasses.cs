/*
 * Holds two AUTOSAR 4.0.3 model classes: a server communication specification for a provided port,
 * and a service-proxy software component type. Each class keeps its children in fields, and
 * list-valued children are created on first access so their getters never return null.
 * AcceptVisitor walks the children depth-first under a visitor depth limit. WriteAsXml emits child
 * elements after the base class has written its own content, and ReadFromXml expects those
 * children in the same fixed order. The XML reader must be on the class's own start element when
 * ReadFromXml is called, and it is left on the matching end element.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    using System.Collections.Generic;

         
    /// <summary>
    /// Server-side communication settings of a provided port: which client/server operation they
    /// apply to, an optional queue length, and a list of transformer settings.
    /// </summary>
    public class ServerComSpec : AutosarObject, IServerComSpec, IPPortPrototype_ProvidedComSpec 
    {
        /// <summary>
        /// Created on first read of OperationRef and then reused, so reading the property attaches
        /// a reference object to this instance.
        /// </summary>
        private ClientServerOperationObjectRef _operationRef;
        /// <summary>
        /// Kept as text rather than a number; it is only assigned through the validating setter, or
        /// left null when absent.
        /// </summary>
        private string _queueLength;

        public ServerComSpec()
        {
        }
        public ServerComSpec(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        /// Never returns null, because the first call creates an empty reference whose parent is
        /// this object.
        /// </summary>
        public ClientServerOperationObjectRef OperationRef
        {
            get
            {
                if ((this._operationRef == null))
                {
                    this._operationRef = new ClientServerOperationObjectRef(this);
                }
                return this._operationRef;
            }
        }
        /// <summary>
        /// Null means "not set" and leaves the QUEUE-LENGTH element out of the XML.
        /// </summary>
        public string QueueLength
        {
            get
            {
                return this._queueLength;
            }
            set
            {
                // Any value the helper rejects raises AutosarArgumentOutOfRangeException and
                // leaves the stored value unchanged. This also happens while reading XML, because
                // ReadFromXml assigns through this setter.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException(@"The value for property ServerComSpec.QueueLength is invalid or out of range.");
                }
                this._queueLength = value;
            }
        }

        //Accept Visitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before its children (pre-order), and the depth is
            // raised only for the children.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // With CurrentLevel 0 and MaxLevel 1, the level becomes 1 after the increment, 1 < 1
            // fails, and the operation reference is not visited. With MaxLevel 2 it is visited at
            // level 1.
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.OperationRef != null))
                {
                    this.OperationRef.AcceptVisitor(visitor);
                }
            }
            // Restores the depth so the caller's next sibling is visited at the same level as this
            // object.
            visitor.CurrentLevel -= 1;
        }
                
        /// <summary>
        /// The transformer settings (TRANSFORMATION-COM-SPEC-PROPSS, AUTOSAR 4.2 and later); never null,
        /// created on first access.
        /// </summary>
        public TransformationComSpecPropsCollection TransformationComSpecPropss
        {
            get
            {
                // Creating the collection here lets WriteAsXml test Count without a null check.
                if (_transformationComSpecPropss == null)
                {
                    _transformationComSpecPropss = new TransformationComSpecPropsCollection(this);
                }
                return _transformationComSpecPropss;
            }
        }

        private TransformationComSpecPropsCollection _transformationComSpecPropss;

        /// <summary>
        /// Child elements are written in the order the reader expects: OPERATION-REF, QUEUE-LENGTH,
        /// TRANSFORMATION-COM-SPEC-PROPSS. Changing this order would make the written file
        /// unreadable by ReadFromXml.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The lazy getter always gives an object, so the deciding test is the target path. A
            // reference with an empty or null path is not written at all.
            if (this.OperationRef != null && !string.IsNullOrEmpty(this.OperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                this.OperationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the getter, so an empty string is still written as an
            // empty element, and only null is left out.
            if (this._queueLength!=null)
            {
                xmlWriter.WriteStartElement(@"QUEUE-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.QueueLength);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so a round trip of an object
            // without transformer settings adds nothing to the file.
            if (TransformationComSpecPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.NamespaceUrl);
                foreach (IDescribable item in TransformationComSpecPropss)
                {
                    // Items that are EndToEndTransformationComSpecProps get the end-to-end tag.
                    // Every other item, whatever its type, is written under the user-defined tag.
                    xmlWriter.WriteStartElement(item is EndToEndTransformationComSpecProps ? "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS" : "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        //Read From XML
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken. Any other attribute on the element is passed
            // over without error.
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
            // Returns from the attributes to the element node, so the following IsEmptyElement
            // test and Read act on the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement == true)
            {
                // A self-closing element has no children. The reader stays on it, and the caller's
                // next Read moves past it.
                return;
            }
            // Moves onto the first child node. Each optional block below tests the current node
            // and, if it matches, consumes it and moves on, so children found out of order are
            // skipped by these tests.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"OPERATION-REF"))
            {
                // The reference reads its own element. The Read after it moves off that element's
                // end node onto the next sibling.
                this.OperationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"QUEUE-LENGTH"))
            {
                // An empty QUEUE-LENGTH element leaves QueueLength unchanged. Only the Read below
                // runs, moving past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // An EndElement here means the element was written as an open and close tag
                    // with no text. ReadContentAsString then yields an empty string, which still
                    // goes through the validating setter.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
                    }
                    // ReadContentAsString leaves the reader on QUEUE-LENGTH's end tag. The Read
                    // below then advances to the next sibling.
                    this.QueueLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Each entry is first added to the collection, with this object as parent,
                        // and then filled from its own element.
                        if (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps().ReadFromXml(xmlReader);
                        }
                        else if (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps().ReadFromXml(xmlReader);
                        }
                        else
                        {
                            // An unknown child stops the loop. The end-tag check below then
                            // reports it through the format-error helper, because the reader is
                            // not on the wrapper's end tag.
                            break;
                        }
                        // Moves from the finished entry's end tag to the next entry, or to the
                        // wrapper's end tag.
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TRANSFORMATION-COM-SPEC-PROPSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRANSFORMATION-COM-SPEC-PROPSS'.");
                    }
                }
                // For an empty wrapper this steps past the self-closing tag. Otherwise it steps
                // past the wrapper's end tag.
                xmlReader.Read();
            }
            // Whatever child is left unread at this point, for example an unknown or out-of-order
            // element, is reported here. The method ends with the reader on this object's own end
            // tag.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected.");
            }
        }
    }

    /// <summary>
    /// A software component type that can be placed as a package element. It owns documentation
    /// blocks, ports, port groups, internal behaviors, an optional variation point and optional
    /// symbol properties.
    /// </summary>
    public class ServiceProxySwComponentType : AutosarIdentifiableObject, IAtomicSwComponentType, IArPackage_Element, IServiceProxySwComponentType 
    {
        /// <summary>
        /// Assigned only through the property setter, which also makes this object the value's
        /// parent.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// Each of the four collections below is created on first access with this object as
        /// parent, so their getters never return null.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private ISwcInternalBehaviorCollection _internalBehaviors;
        private SymbolProps _symbolProps;
           
        public ServiceProxySwComponentType()
        {
        }
        public ServiceProxySwComponentType(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        public ServiceProxySwComponentType(string shortName) : 
                base(shortName)
        {
        }
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Setting null clears the variation point. A non-null value is re-parented to this
            // component even if it belonged elsewhere.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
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
            // Stored as given, with no validation. Null leaves SHORT-NAME-PATTERN out of the XML.
            set
            {
                this._shortNamePattern = value;
            }
        }
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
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
            // Works like the VariationPoint setter: a non-null value gets this component as its
            // ParentElement.
            set
            {
                this._symbolProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Resolves a short name among the directly owned children. The search order is ports, then
        /// port groups, then internal behaviors, then symbol properties, and it returns null if
        /// none match. If a port and a port group share a name, the port is returned. Reading this
        /// indexer also creates any of the three collections that did not yet exist.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {   ISwComponentType_PortsCollection _InternalSwComponentType_PortsColl = this.Ports;
                if (_InternalSwComponentType_PortsColl[shortName] != null)
                {
                     // Looks the name up a second time rather than keeping the first result, so
                     // each hit costs two lookups in that collection.
                     return _InternalSwComponentType_PortsColl[shortName];
                }

                IPortGroupCollection _InternalPortGroupsColl = this.PortGroups;
                if (_InternalPortGroupsColl[shortName] != null)
                {
                     return _InternalPortGroupsColl[shortName];
                }

                ISwcInternalBehaviorCollection _InternalSWCInternalBehaviorsColl = this.InternalBehaviors;
                if (_InternalSWCInternalBehaviorsColl[shortName] != null)
                {
                     return _InternalSWCInternalBehaviorsColl[shortName];
                }

                // Symbol properties are a single optional object, so a plain short-name comparison
                // is used instead of a collection lookup.
                if (this.SymbolProps != null && this.SymbolProps.ShortName == shortName)
                {
                     return this.SymbolProps;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one, parented through the setter, and
        /// returns it for the caller to fill in.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Replaces any existing symbol properties in the same way. The old instance is dropped,
        /// not merged.
        /// </summary>
        public SymbolProps AddNewSymbolProps()
        {
            this.SymbolProps = new SymbolProps();
            return this.SymbolProps;
        }

        //Accept Visitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The component is visited first. Every child then passes the same depth test, because
            // a child's own visit restores CurrentLevel before the next test.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // The inherited parts (long name, description, admin data, introduction, annotations)
            // are visited before this class's own children, in the order they appear in the XML.
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Collections are visited only when non-empty, so a visitor never receives an
                // empty collection from this method.
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.SwComponentDocumentations.Count > 0))
                {
                    this.SwComponentDocumentations.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Ports.Count > 0))
                {
                    this.Ports.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.PortGroups.Count > 0))
                {
                    this.PortGroups.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.InternalBehaviors.Count > 0))
                {
                    this.InternalBehaviors.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.SymbolProps != null))
                {
                    this.SymbolProps.AcceptVisitor(visitor);
                }
            }
            // Returns the depth to its value on entry, so sibling components are visited at the
            // same level.
            visitor.CurrentLevel -= 1;
        }
                
        /// <summary>
        /// The base class writes its part first. The elements below follow in the fixed order that
        /// ReadFromXml expects, from VARIATION-POINT to SYMBOL-PROPS.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._shortNamePattern!=null)
            {
                xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement(@"SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator _InternalswComponentDocumentationEnum = this.SwComponentDocumentations.GetEnumerator();
                while (_InternalswComponentDocumentationEnum.MoveNext())
                {
                    // The cast assumes every entry is a SwComponentDocumentation. An entry of any
                    // other type would raise InvalidCastException in the middle of writing.
                    SwComponentDocumentation swComponentDocumentation = ((SwComponentDocumentation)(_InternalswComponentDocumentationEnum.Current));
                    xmlWriter.WriteStartElement(@"SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                    swComponentDocumentation.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Ports.Count > 0)
            {
                xmlWriter.WriteStartElement(@"PORTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator _InternalswComponentType_PortsPrototypeEnum = this.Ports.GetEnumerator();
                while (_InternalswComponentType_PortsPrototypeEnum.MoveNext())
                {
                    // The port's runtime type picks its tag. A port that is none of the three
                    // prototype types is skipped without any output, so it is lost on a round
                    // trip.
                    if (_InternalswComponentType_PortsPrototypeEnum.Current is PPortPrototype)
                    {
                        PPortPrototype pPortPrototype = ((PPortPrototype)(_InternalswComponentType_PortsPrototypeEnum.Current));
                        xmlWriter.WriteStartElement(@"P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        pPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (_InternalswComponentType_PortsPrototypeEnum.Current is RPortPrototype)
                    {
                        RPortPrototype rPortPrototype = ((RPortPrototype)(_InternalswComponentType_PortsPrototypeEnum.Current));
                        xmlWriter.WriteStartElement(@"R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        rPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (_InternalswComponentType_PortsPrototypeEnum.Current is PrPortPrototype)
                    {
                        PrPortPrototype prPortPrototype = (PrPortPrototype)_InternalswComponentType_PortsPrototypeEnum.Current;
                        xmlWriter.WriteStartElement(@"PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        prPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement(@"PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator _InternalPortGroupEnum = this.PortGroups.GetEnumerator();
                while (_InternalPortGroupEnum.MoveNext())
                {
                    // Like the documentation loop, this and the behavior loop below cast every
                    // entry, so an entry of another type throws.
                    PortGroup portGroup = ((PortGroup)(_InternalPortGroupEnum.Current));
                    xmlWriter.WriteStartElement(@"PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
                    portGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement(@"INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator _InternalSwcInternalBehaviorEnum = this.InternalBehaviors.GetEnumerator();
                while (_InternalSwcInternalBehaviorEnum.MoveNext())
                {
                    SwcInternalBehavior swcInternalBehavior = ((SwcInternalBehavior)(_InternalSwcInternalBehaviorEnum.Current));
                    xmlWriter.WriteStartElement(@"SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                    swcInternalBehavior.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SymbolProps != null)
            {
                xmlWriter.WriteStartElement(@"SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        //Read From XML
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Takes the S, T and UUID attributes, and ignores any other attribute.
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
            xmlReader.MoveToElement();
            // A self-closing component has no content to read. The reader stays on it, and the
            // caller advances.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            // Reads the inherited fields as well, since these child elements come first in the
            // file. An empty SHORT-NAME element leaves ShortName unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The long name, description, admin data and introduction are created without a
                // parent and then replaced as a whole, so a second read overwrites the earlier
                // values.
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
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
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
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ANNOTATION"))
                    {
                        // Each annotation is added with this object as parent before it is read,
                        // so an entry stays in the list even if its own read later fails.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any child other than ANNOTATION ends the loop and is reported here, unless
                    // it is the wrapper's end tag.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Assigning through the setter gives the new variation point this component as
                // parent before its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
                    }
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Entries are appended and existing ones are not cleared, so reading into an object
            // that already has documentation adds to it. The same holds for ports, port groups and
            // behaviors below.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SW-COMPONENT-DOCUMENTATIONS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SW-COMPONENT-DOCUMENTATION"))
                    {
                        SwComponentDocumentation swComponentDocumentation = new SwComponentDocumentation(this);
                        this.SwComponentDocumentations.Add(swComponentDocumentation);
                        swComponentDocumentation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORTS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // The loop continues only while the current element is one of the three port
                    // tags. The inner branches pick the concrete type, so the port's type matches
                    // its tag on the next write.
                    while (((xmlReader.NodeType == XmlNodeType.Element) && ((xmlReader.LocalName == @"P-PORT-PROTOTYPE") || (xmlReader.LocalName == @"R-PORT-PROTOTYPE") || (xmlReader.LocalName == @"PR-PORT-PROTOTYPE"))))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"P-PORT-PROTOTYPE"))
                        {
                            PPortPrototype pPortPrototype = new PPortPrototype(this);
                            this.Ports.Add(pPortPrototype);
                            pPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"R-PORT-PROTOTYPE"))
                        {
                            RPortPrototype rPortPrototype = new RPortPrototype(this);
                            this.Ports.Add(rPortPrototype);
                            rPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PR-PORT-PROTOTYPE"))
                        {
                            PrPortPrototype prPortPrototype = new PrPortPrototype(this);
                            this.Ports.Add(prPortPrototype);
                            prPortPrototype.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                    }
                    // A foreign element inside PORTS stops the loop and is reported here, not
                    // skipped.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'PORTS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORT-GROUPS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORT-GROUP"))
                    {
                        PortGroup portGroup = new PortGroup(this);
                        this.PortGroups.Add(portGroup);
                        portGroup.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORT-GROUPS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'PORT-GROUPS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTERNAL-BEHAVIORS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SWC-INTERNAL-BEHAVIOR"))
                    {
                        SwcInternalBehavior swcInternalBehavior = new SwcInternalBehavior(this);
                        this.InternalBehaviors.Add(swcInternalBehavior);
                        swcInternalBehavior.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INTERNAL-BEHAVIORS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'INTERNAL-BEHAVIORS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
                // Created through the setter so it is parented to this component. It is the last
                // optional child and must come after INTERNAL-BEHAVIORS.
                this.SymbolProps = new SymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Anything still unread here, such as a known element out of its fixed order or an
            // unknown one, goes to the format-error helper. On success the reader ends on the
            // component's end tag.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected.");
            }
        }
    }
}
