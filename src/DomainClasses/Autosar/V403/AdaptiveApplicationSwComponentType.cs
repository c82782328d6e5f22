/*
 * Models an adaptive application component type as an identifiable object. It owns an optional
 * variation point, a short name pattern, documentation, port, port group and internal behavior
 * collections, and optional symbol props. Children are attached with this object as parent, either
 * through setters or through collections that are created on first access. The indexer looks up
 * children by short name. AcceptVisitor walks the children down to the visitor's depth limit.
 * WriteAsXml emits the children after the inherited part in a fixed order, and ReadFromXml accepts
 * the optional elements only in that same order, stopping on this element's closing tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region -- Using --

    using System.Collections;

    #endregion


    /// <summary>
    /// Component type of an adaptive application (ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE). Its internal
    /// behaviors are read and written as ADAPTIVE-SWC-INTERNAL-BEHAVIOR.
    /// </summary>
    public class AdaptiveApplicationSwComponentType : AutosarIdentifiableObject, IAtomicSwComponentType, IArPackage_Element, IAdaptiveApplicationSwComponentType
    {
        #region -- Construction and Destruction --

        /// <summary>
        /// Initializes a new instance of the <see cref="AdaptiveApplicationSwComponentType"/> class.
        /// </summary>
        public AdaptiveApplicationSwComponentType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdaptiveApplicationSwComponentType"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="AdaptiveApplicationSwComponentType" /> object.</param>
        public AdaptiveApplicationSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdaptiveApplicationSwComponentType"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public AdaptiveApplicationSwComponentType(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region -- Properties --

        #region -- Properties Related to the Referenced Classes/Attributes --

        /// <summary>
        /// Gets the referenced <see cref="VariationPoint"/> object. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public VariationPoint VariationPoint
        {
            // Returns the stored object or null; unlike the collection properties, nothing is
            // created here.
            get
            {
                return _variationPoint;
            }
            set
            {
                // A non-null value gets this object as its ParentElement. Setting null only clears
                // the field and leaves the old object's parent as it was.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for <see cref="AdaptiveApplicationSwComponentType.ShortNamePattern"/>.
        /// This is a optional attribute and may be <see langword="null"/> (<see langword="nothing"/> in Visual Basic).
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            } 
            set
            {
                // Null and the empty string differ here: WriteAsXml omits SHORT-NAME-PATTERN only
                // for null and writes an empty element for the empty string.
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SwComponentDocumentation"/> objects. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // The collection is created on first read with this object as its parent, so this
                // getter never returns null. Reading Count in the visitor, writer or indexer
                // therefore creates an empty collection as a side effect.
                if (_swComponentDocumentations == null)
                {
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SwComponentType_Ports"/> objects. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                // The collection is created lazily, like the documentation collection, and holds
                // both P-PORT-PROTOTYPE and R-PORT-PROTOTYPE items.
                if (_ports == null)
                {
                    _ports = new SwComponentType_PortsCollection(this);
                }
                return _ports;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="PortGroup"/> objects. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public IPortGroupCollection PortGroups
        {
            get
            {
                // The collection is created lazily, so PortGroups is never null when read.
                if (_portGroups == null)
                {
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SwcInternalBehavior"/> objects. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                // The collection is created lazily. ReadFromXml fills it only from
                // ADAPTIVE-SWC-INTERNAL-BEHAVIOR elements.
                if (_internalBehaviors == null)
                {
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return _internalBehaviors;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SymbolProps" /> object. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        public SymbolProps SymbolProps
        {
            get
            {            
                return _symbolProps;
            }
            set
            {             
                // Like VariationPoint, a non-null value is adopted by setting its ParentElement to
                // this object.
                _symbolProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion        

        #endregion

        #region -- Indexer --

        /// <summary>
        /// The indexer provides direct access to the Autosar object specified by the short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup goes through Ports, then PortGroups, then InternalBehaviors, then
                // SymbolProps, and the first hit wins. If a port and a port group share the short
                // name "Main", the port is returned. A null from one collection moves the search
                // on to the next.
                IAutosarReferrableObject obj;
                obj = this.Ports[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.PortGroups[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.InternalBehaviors[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // SymbolProps is a single optional child, so it is compared by ShortName directly
                // instead of through an indexer.
                if (this.SymbolProps != null)
                {
                    if (this.SymbolProps.ShortName == shortName)
                    {
                        return this.SymbolProps;
                    }
                }
                return null;
            }
        }
        #endregion

        #region -- Methods --

        #region -- Add Methods --
        
        /// <summary>
        /// Adds a new object of class <see cref="VariationPoint" />.
        /// </summary>
        /// <returns>The referenced <see cref="VariationPoint"/> object, or <see langword="null"/> (<see langword="nothing"/> in Visual Basic) if unsuccessful.</returns>							
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing VariationPoint is replaced. Going through the setter makes this object
            // the new one's parent, and the returned object is the one just stored.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Adds a new object of class <see cref="SymbolProps" />.
        /// </summary>
        /// <returns>The new <see cref="SymbolProps"/> object, or <see langword="null"/> (<see langword="nothing"/> in Visual Basic) if unsuccessful.</returns>							
        public SymbolProps AddNewSymbolProps()
        {
            // Any existing SymbolProps is replaced, and the setter attaches the new one to this
            // object before it is returned.
            this.SymbolProps = new SymbolProps();
            return this.SymbolProps;
        }

        #endregion

        #region -- Visitor --

        /// <summary>
		/// Provide access to <see cref="IVisitor">visitor classes</see>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // visits self
            visitor.Visit<AdaptiveApplicationSwComponentType>(this);

            // visits children
            //
            visitor.CurrentLevel++;
            // CurrentLevel was raised before the first child, so a child is visited only when this
            // node's children lie within MaxLevel. With CurrentLevel 0 on entry and MaxLevel 1,
            // the level becomes 1 and only this object itself is visited. The check repeats before
            // every child, and children are visited in the order they are written to XML.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null) 
                {
                    LongName.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null) 
                {
                    Desc.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null) 
                {
                    AdminData.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null) 
                {
                    Introduction.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading Annotations.Count here creates the collection if it does not exist yet.
                if (this.Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null) 
                {
                    VariationPoint.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.SwComponentDocumentations.Count > 0)
                {
                    SwComponentDocumentations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Ports.Count > 0)
                {
                    Ports.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PortGroups.Count > 0)
                {
                    PortGroups.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.InternalBehaviors.Count > 0)
                {
                    InternalBehaviors.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.SymbolProps != null) 
                {
                    SymbolProps.AcceptVisitor(visitor);
                }   
            }
            // Restoring the level keeps the depth count correct for the siblings the visitor
            // visits after this object.
            visitor.CurrentLevel--;

        }

        #endregion

        #region -- XML Import/Export --

        /// <summary>
		/// Write this object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
         public override void WriteAsXml(XmlWriter xmlWriter)
         {
            // write elements
            //
            base.WriteAsXml(xmlWriter);

            // Every element below goes out after the inherited part and in the exact order
            // ReadFromXml expects. Reordering these blocks would make the written file unreadable
            // by ReadFromXml.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested directly, so an empty string still produces an empty
            // SHORT-NAME-PATTERN element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
    			   
            // A wrapper element is written only when the collection has items, so an empty
            // collection leaves no trace in the XML.
            if (this.SwComponentDocumentations.Count > 0)
            {			
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);           
                IEnumerator enumerator = this.SwComponentDocumentations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The explicit cast throws InvalidCastException if the collection holds an
                    // item of another type.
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
                   // The runtime type picks the element name. An item that is neither a
                   // PPortPrototype nor an RPortPrototype matches neither branch and is written as
                   // nothing inside PORTS.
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
                }
                xmlWriter.WriteEndElement();
            }
            if (this.PortGroups.Count > 0)
            {			
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);           
                IEnumerator enumerator = this.PortGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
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
                    // The element name is fixed to ADAPTIVE-SWC-INTERNAL-BEHAVIOR, the only name
                    // ReadFromXml accepts inside INTERNAL-BEHAVIORS.
                    xmlWriter.WriteStartElement("ADAPTIVE-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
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
        }


		/// <summary>
		/// Read this object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read the attributes
            //
            while (xmlReader.MoveToNextAttribute())
            {
               // Only S, T and UUID are taken from the attributes, and any other attribute is
               // ignored.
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

            xmlReader.MoveToElement(); // back form attribute to element
            // A self-closing element leaves every child property untouched, and the reader stays
            // on the element.
            if (xmlReader.IsEmptyElement)
            {
               return;
            }
            
            // read the elements
            //
            xmlReader.Read(); // read again to descend to child element (or to end element if there are not children)

            // Each optional child follows the same pattern: it is read only if the current node is
            // that element, and then a Read moves past its closing tag. Elements out of order are
            // not matched. For example, if PORTS comes before SW-COMPONENT-DOCUMENTATIONS, PORTS
            // is read, the later SW-COMPONENT-DOCUMENTATIONS element matches no check, and the
            // final EndElement check reports it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME keeps the current ShortName. With separate tags and no
                // text, Read lands on the closing tag and ReadContentAsString yields an empty
                // string.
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child reader starts on the LONG-NAME start tag and leaves the reader on its
                // closing tag, which the following Read steps over.
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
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
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {			
                    xmlReader.Read();
                    // Each item is added to the collection with this object as parent before its
                    // content is read. The loop stops at the first node that is not an ANNOTATION
                    // element, and that node must be the ANNOTATIONS closing tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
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
                // This Read moves past either the ANNOTATIONS closing tag or a self-closing
                // ANNOTATIONS element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The setter assigns the parent before the child reads its content.
                this.VariationPoint = new VariationPoint();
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
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {			
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                    {
                        SwComponentDocumentation item = new SwComponentDocumentation(this);
                        SwComponentDocumentations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {			
                    xmlReader.Read();
                    // The element name, not a type attribute, picks the port class. The first
                    // unknown element name breaks the loop and is then reported by the closing-tag
                    // check below.
                    while (xmlReader.NodeType == XmlNodeType.Element)
                    {
                       if (xmlReader.LocalName == "P-PORT-PROTOTYPE")
                       { 
                          PPortPrototype item = new PPortPrototype(this);
                          Ports.Add(item);
                          item.ReadFromXml(xmlReader);
                          xmlReader.Read();
                       }
                       else if (xmlReader.LocalName == "R-PORT-PROTOTYPE")
                       { 
                          RPortPrototype item = new RPortPrototype(this);
                          Ports.Add(item);
                          item.ReadFromXml(xmlReader);
                          xmlReader.Read();
                       }
                       else 
                       {
                           break; // while
                       }
                    }
                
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
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
                    {
                        PortGroup item = new PortGroup(this);
                        PortGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                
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
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADAPTIVE-SWC-INTERNAL-BEHAVIOR")
                    {
                        // Every ADAPTIVE-SWC-INTERNAL-BEHAVIOR element becomes a
                        // SwcInternalBehavior with this object as parent, mirroring the writer.
                        SwcInternalBehavior item = new SwcInternalBehavior(this);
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {                
                // The setter assigns the parent before reading, as for VariationPoint.
                this.SymbolProps = new SymbolProps();
                SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // On success the reader rests on this element's closing tag without consuming it, and
            // the caller's next Read moves past it. Any child element not matched above also ends
            // here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

        #endregion

        #region -- Members --
        
        /// <summary>
        /// The optional single children stay null until set or read from XML.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// The collection fields stay null until their properties are first read.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private ISwcInternalBehaviorCollection _internalBehaviors;
        private SymbolProps _symbolProps;

        #endregion
    }
}
