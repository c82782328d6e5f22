/*
 * Models a sensor or actuator software component as an object tree that can be filled from, and
 * written back to, an AUTOSAR XML element. This instance owns its children: setters and lazy
 * getters give each child this object as parent. Collection getters create empty collections on
 * first access, so they never return null. ReadFromXml and WriteAsXml handle this class's own
 * child elements, from VARIATION-POINT through SENSOR-ACTUATOR-REF, in the same fixed order, so
 * written output can be read back. AcceptVisitor reports this object and then its children to a
 * depth-limited visitor, and the string indexer finds a child by short name across ports, port
 * groups, internal behaviors and symbol props.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>Software component type that represents a sensor or an actuator.</para>
    /// </summary>
    public class SensorActuatorSwComponentType : AutosarIdentifiableObject, ISensorActuatorSwComponentType, IArPackage_Element
    {
        #region Fields

        /// <summary>
        /// Optional single child; null means absent, and both WriteAsXml and AcceptVisitor then
        /// skip it.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Plain text with no parent link; WriteAsXml tests this field, so null writes nothing
        /// while an empty string still writes an empty SHORT-NAME-PATTERN element.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// The three collections below and the sensor/actuator reference start null and are created
        /// by their property getters; every use in this class goes through those getters, so it
        /// never sees null.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private ISwcInternalBehaviorCollection _internalBehaviors;
        private SymbolProps _symbolProps;
        private HwDescriptionEntityObjectRef _sensorActuatorRef;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorActuatorSwComponentType"/> class.
        /// </summary>
        public SensorActuatorSwComponentType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorActuatorSwComponentType"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">the parent object of the new instance.</param>
        public SensorActuatorSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorActuatorSwComponentType"/> class with the specified name.
        /// </summary>
        /// <param name="shortName"></param> 
        public SensorActuatorSwComponentType(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Storing a value also points its ParentElement at this component, so the child knows its
        /// owner; assigning null just clears the property.
        /// </summary>
        public VariationPoint VariationPoint
        {
            set
            {           
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
            get { return _variationPoint; }
        }

        public string ShortNamePattern
        {
            set
            {
                _shortNamePattern = value;
            }
            get { return _shortNamePattern; }
        }

        /// <summary>
        /// Created empty on first access; the Count calls in AcceptVisitor and WriteAsXml are
        /// enough to create it, so after a write every collection field is non-null even if nothing
        /// was ever added.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // create collection only when needed 
                if (_swComponentDocumentations == null)
                {
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
        }

        /// <summary>
        /// Holds P-, R- and PR-port prototypes together; WriteAsXml chooses each item's XML element
        /// name from its runtime type.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                // create collection only when needed 
                if (_ports == null)
                {
                    _ports = new SwComponentType_PortsCollection(this);
                }
                return _ports;
            }
        }

        public IPortGroupCollection PortGroups
        {
            get
            {
                // create collection only when needed 
                if (_portGroups == null)
                {
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
        }

        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                // create collection only when needed 
                if (_internalBehaviors == null)
                {
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return _internalBehaviors;
            }
        }

        /// <summary>
        /// Same ownership rule as VariationPoint: a stored value is parented to this component,
        /// null removes it.
        /// </summary>
        public SymbolProps SymbolProps
        {
            set
            {           
                _symbolProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
            get { return _symbolProps; }
        }

        /// <summary>
        /// There is no setter: the reference is created on first read with this as parent and then
        /// filled in place, as ReadFromXml does. Unless its TargetPath is given a non-empty value,
        /// WriteAsXml writes nothing for it.
        /// </summary>
        public HwDescriptionEntityObjectRef SensorActuatorRef
        {
            get
            {
                // create object only when needed  
                if (_sensorActuatorRef == null)
                {
                    _sensorActuatorRef = new HwDescriptionEntityObjectRef(this);
                }
                return _sensorActuatorRef;
            }
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Returns the first direct child whose short name matches, searching Ports, PortGroups,
        /// InternalBehaviors and then SymbolProps, or null when none matches. If a port and an
        /// internal behavior are both named "Main", the port is returned. Reading the collection
        /// properties here creates any collection that was still null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject item;

                item = this.Ports[shortName];
                if (item != null)
                {
                    return item;
                }
                item = this.PortGroups[shortName];
                if (item != null)
                {
                    return item;
                }
                item = this.InternalBehaviors[shortName];
                if (item != null)
                {
                    return item;
                }

                // SymbolProps is a single object, so its ShortName is compared directly, and only
                // when it is set; string == is ordinal and case-sensitive.
                if ((this.SymbolProps != null) &&
                    (this.SymbolProps.ShortName == shortName))
                {
                    return this.SymbolProps;
                }
                return null; // no matching object found
            }
        }

        #endregion

        #region AddNewXXX Methods

        /// <summary>
        /// Creates a new <see cref="VariationPoint"/> instance and sets it
        /// to the corresponding property of this object (Type = VariationPoint).
        /// </summary>
        /// <returns>the newly created instance of <see cref="VariationPoint"/></returns>
        public VariationPoint AddNewVariationPoint()
        {
            // create a new object instance and set property
            this.VariationPoint = new VariationPoint();
            // Returned through the getter, so the caller receives the instance the setter has just
            // parented; any earlier variation point is replaced.
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new <see cref="SymbolProps"/> instance and sets it
        /// to the corresponding property of this object (Type = SymbolProps).
        /// </summary>
        /// <returns>the newly created instance of <see cref="SymbolProps"/></returns>
        public SymbolProps AddNewSymbolProps()
        {
            // create a new object instance and set property
            this.SymbolProps = new SymbolProps();
            // Any earlier SymbolProps is replaced, and the new instance is parented by the setter
            // before it is returned.
            return this.SymbolProps;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Visits this object first, then raises CurrentLevel and offers each child to the visitor
        /// only while CurrentLevel is below MaxLevel. With MaxLevel 1 and CurrentLevel 0 on entry,
        /// this object is visited, the level becomes 1, every test 1 &lt; 1 fails and no child is
        /// visited. The test is repeated before each child, so any level change a child's traversal
        /// leaves behind affects the later siblings.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // Children are seen one level deeper than this object; the decrement at the end must
            // pair with this increment, or the caller's later siblings would be judged at the
            // wrong depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null) this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null) this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Collections are passed on only when non-empty; reading Count also creates a
                // collection that was still null.
                if (this.SwComponentDocumentations.Count > 0) this.SwComponentDocumentations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Ports.Count > 0) this.Ports.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PortGroups.Count > 0) this.PortGroups.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.InternalBehaviors.Count > 0) this.InternalBehaviors.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.SymbolProps != null) this.SymbolProps.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The getter always returns an object, so the reference is passed to the visitor
                // whenever the depth allows, even when no target is set.
                if (this.SensorActuatorRef != null) this.SensorActuatorRef.AcceptVisitor(visitor);
            }
            // Restores the caller's depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes only the content of this component's element: the caller opens and closes the
        /// element, just as this method wraps each child's WriteAsXml between WriteStartElement and
        /// WriteEndElement. Base output comes first, then this class's children in the order
        /// ReadFromXml expects them.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // derived features
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tested on the field, not on emptiness; WriteString escapes XML special characters in
            // the pattern.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                // The non-generic enumerator's items are cast to the concrete class; an item of
                // any other type would raise InvalidCastException here.
                IEnumerator enumerator = this.SwComponentDocumentations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwComponentDocumentation element = (SwComponentDocumentation) enumerator.Current;
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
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
                    // The element name follows the item's runtime type; an item matching none of
                    // the three types is skipped and leaves nothing in the output.
                    if (enumerator.Current is PPortPrototype)
                    {
                        PPortPrototype element = (PPortPrototype) enumerator.Current;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is RPortPrototype)
                    {
                        RPortPrototype element = (RPortPrototype) enumerator.Current;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        element.WriteAsXml(xmlWriter);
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
                xmlWriter.WriteEndElement();
            }

            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.PortGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PortGroup element = (PortGroup) enumerator.Current;
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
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
                    SwcInternalBehavior element = (SwcInternalBehavior) enumerator.Current;
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The getter never returns null, so whether SENSOR-ACTUATOR-REF is written depends on
            // TargetPath alone. A reference created only by reading the property, with no path,
            // emits no element.
            if ((this.SensorActuatorRef != null) &&
                (!String.IsNullOrEmpty(this.SensorActuatorRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SENSOR-ACTUATOR-REF", XmlFormatHelpers.NamespaceUrl);
                this.SensorActuatorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. On return it sits on the element's end
        /// tag, or still on the start tag when the element is empty; the caller then calls Read to
        /// move on, as this method does after each child. The base ReadFromXml is not called, so
        /// the inherited elements from SHORT-NAME through ANNOTATIONS are parsed here. Each child
        /// block runs at most once, in fixed order, and is skipped when the current node does not
        /// match.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are stored; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID") this.Uuid = xmlReader.ReadContentAsString();
            }
            // Moves back from the last attribute to the element node, which IsEmptyElement and
            // Read need.
            xmlReader.MoveToElement();

            // An empty element has no end tag, so the method returns with the reader on the start
            // tag and every property unchanged.
            if (xmlReader.IsEmptyElement) return;
            // Steps onto the first child node.
            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // For <SHORT-NAME/> nothing is read and the name keeps its value. Otherwise the
                // next node is text, or the end tag for <SHORT-NAME></SHORT-NAME>.
                // ReadContentAsString returns the text and stops on the end tag, or returns an
                // empty string when it is already there.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A fresh object is created for each element that is present and replaces any
                // earlier value.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // The child's ReadFromXml leaves the reader on the child's end tag, so this Read
                // steps to the next sibling.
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
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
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
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this as parent and added before its
                        // content is read; items are appended to whatever the collection already
                        // holds.
                        Annotation element = new Annotation(this);
                        this.Annotations.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on </ANNOTATIONS>; any other node, such as
                    // a child with another name, is reported through HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION"))
                    {
                        // Same pattern as annotations: create with this as parent, append, read,
                        // then step to the next sibling.
                        SwComponentDocumentation element = new SwComponentDocumentation(this);
                        this.SwComponentDocumentations.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Ports may mix the three prototype kinds in any order; the loop dispatches on
                    // the element name and stops at the first node that is none of them, which
                    // should be </PORTS>.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-PROTOTYPE"))
                        {
                            PPortPrototype element = new PPortPrototype(this);
                            this.Ports.Add(element);
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE"))
                        {
                            RPortPrototype element = new RPortPrototype(this);
                            this.Ports.Add(element);
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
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
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORTS'.");
                    }
                }
                // Moves past </PORTS>, or past <PORTS/>, which adds no ports.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUPS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUP"))
                    {
                        PortGroup element = new PortGroup(this);
                        this.PortGroups.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORT-GROUPS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-GROUPS'.");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR"))
                    {
                        SwcInternalBehavior element = new SwcInternalBehavior(this);
                        this.InternalBehaviors.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INTERNAL-BEHAVIORS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERNAL-BEHAVIORS'.");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
                // The setter parents the new SymbolProps before its content is read.
                this.SymbolProps = new SymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENSOR-ACTUATOR-REF"))
            {
                // The reference comes from the getter, so it is created with this as parent when
                // needed and filled in place rather than replaced.
                this.SensorActuatorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // A child that is unknown or out of order is consumed by no block above and ends up
            // here. For example, SYMBOL-PROPS placed before PORTS is read, then the PORTS start
            // tag reaches this test and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
