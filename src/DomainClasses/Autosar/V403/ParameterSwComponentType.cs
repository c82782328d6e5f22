/*
 * Models a parameter software component type. It keeps an optional variation point, a short-name
 * pattern and six child collections, each created on first access with this object as parent. The
 * indexer looks up ports and port groups by SHORT-NAME. AcceptVisitor walks the children up to the
 * visitor's depth limit. WriteAsXml and ReadFromXml round-trip the object as XML. Both handle the
 * optional children in one fixed order, and empty groups are left out on write and treated as
 * empty on read. Callers open the XML element before WriteAsXml and place the reader on the start
 * tag before ReadFromXml, which mirrors how this class handles its own children.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ParameterSwComponentType : AutosarIdentifiableObject, IParameterSwComponentType, IArPackage_Element
    {
        /// <summary>
        /// Holds the variation point. Set it through the VariationPoint property so the back link
        /// to this object is kept.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// The collection fields stay null until their property getter is first read, and then hold
        /// a collection owned by this object.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private IConstantSpecificationMappingSetObjectRefCollection _constantMappingRefs;
        private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
        private IInstantiationDataDefPropsCollection _instantiationDataDefPropss;


        /// <summary>
        /// Creates an object with no parent and no short name. The collections are still built
        /// lazily on first access.
        /// </summary>
        public ParameterSwComponentType()
        {
        }
       
        /// <param name="parent"></param>
        public ParameterSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <param name="shortName"></param>
        public ParameterSwComponentType(string shortName)
            :
            base(shortName)
        {
        }
       
        /// <summary>
        /// Optional variation point. When it is null, AcceptVisitor skips it and WriteAsXml writes
        /// no VARIATION-POINT element.
        /// </summary>
        public VariationPoint VariationPoint
       {
            get { return _variationPoint; }
            // A non-null value gets its ParentElement pointed at this object. Assigning null only
            // clears the field and leaves the old instance's parent link untouched.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
		}
	
        /// <summary>
        /// Plain string with no validation. Null leaves out SHORT-NAME-PATTERN on write, while any
        /// non-null value, even an empty one, still produces the element.
        /// </summary>
        public string ShortNamePattern
       {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
		}
	
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                // Reading the property creates an empty collection as a side effect. The Count
                // checks in AcceptVisitor and WriteAsXml therefore allocate every collection even
                // when nothing is stored.
                if (_swComponentDocumentations == null)
                {
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
		}
	
        /// <summary>
        /// Holds P-, R- and PR-port prototypes in one collection. WriteAsXml and ReadFromXml tell
        /// them apart by runtime type and by element name.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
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
                if (_portGroups == null)
                {
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
		}
	
        public IConstantSpecificationMappingSetObjectRefCollection ConstantMappingRefs
        {
            get
            {
                if (_constantMappingRefs == null)
                {
                    _constantMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
                }
                return _constantMappingRefs;
            }
		}
	
        public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
        {
            get
            {
                if (_dataTypeMappingRefs == null)
                {
                    _dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
                }
                return _dataTypeMappingRefs;
            }
		}
	
        public IInstantiationDataDefPropsCollection InstantiationDataDefPropss
        {
            get
            {
                if (_instantiationDataDefPropss == null)
                {
                    _instantiationDataDefPropss = new InstantiationDataDefPropsCollection(this);
                }
                return _instantiationDataDefPropss;
            }
		}
	
		/// <summary>
		/// Overriden indexer property for accessing innner elements by their SHORT-NAME.
		/// </summary>
		/// <param name="shortName">SHORT-NAME of the inner element.</param>
		/// <returns>The inner element or null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches only the port and port group collections, and both are created if they
            // don't exist yet. Other children, such as documentations or mapping refs, can't be
            // found here.
            get
            {
                IAutosarReferrableObject refObject;

                // Ports are searched first, so if a port and a port group share a name, the port
                // is returned. If neither has the name, the result is null.
                refObject = Ports[shortName];
                if (refObject != null) return refObject;
                refObject = PortGroups[shortName];
                if (refObject != null) return refObject;
                return null;
            }
        }
		

		/// <returns>Returns the added VariationPoint instance.</returns>
         public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point. The assignment goes through the property, so
            // the new instance's ParentElement is set before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
		/// <summary>
		/// Overriden method to enable the Visitor-Pattern for this object.
		/// </summary>
		/// <param name="visitor">The visitor, which visits this element.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The element itself is visited before the depth is raised, so it is always reported,
            // even when its children are cut off.
            visitor.Visit(this);
            // Raising the level first means children are visited only if the level after raising
            // is still below MaxLevel. For example, with MaxLevel 1 and CurrentLevel 0, the level
            // becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) LongName.AcceptVisitor(visitor); 
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) Introduction.AcceptVisitor(visitor);
            // Annotations is tested by Count rather than null, unlike the single-valued children
            // above.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)  Annotations.AcceptVisitor(visitor);
            // Children are visited in the same order as they are serialized. Category and
            // ShortNamePattern are strings and are not visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwComponentDocumentations.Count > 0) SwComponentDocumentations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Ports.Count > 0) Ports.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.PortGroups.Count > 0) PortGroups.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ConstantMappingRefs.Count > 0) ConstantMappingRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DataTypeMappingRefs.Count > 0) DataTypeMappingRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.InstantiationDataDefPropss.Count > 0) InstantiationDataDefPropss.AcceptVisitor(visitor);
            // Restores the level so that the caller's later siblings are visited at the same depth
            // as this element.
            visitor.CurrentLevel--;
        }
        
		/// <summary>
		/// Overriden method to save this instance of the object model as XML element into a XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">A System.Xml.XmlWriter, where this instance of the object model will be written to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base content is written first so the inherited children come before the
            // type-specific ones. ReadFromXml expects this order.
            base.WriteAsXml(xmlWriter);

            // Writes only the inner content. The caller has already opened this element, just as
            // this method opens VARIATION-POINT before delegating.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ShortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element at all. ReadFromXml treats a missing
            // wrapper as an empty collection, so the round trip keeps the same state.
            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.SwComponentDocumentations.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    // The cast expects the concrete SwComponentDocumentation type, so an item of
                    // any other implementation throws InvalidCastException here.
                    SwComponentDocumentation swComponentDocumentation = (SwComponentDocumentation)iEnumerator.Current;
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
                    swComponentDocumentation.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.Ports.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    // The element name follows the runtime type. An item that is none of the three
                    // port types is passed over and writes nothing, though the PORTS wrapper is
                    // still written.
                    if (iEnumerator.Current is PPortPrototype) 
                    {
                        PPortPrototype pPortPrototype = (PPortPrototype)iEnumerator.Current;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        pPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iEnumerator.Current is RPortPrototype) 
                    {
                        RPortPrototype rPortPrototype = (RPortPrototype)iEnumerator.Current;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        rPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iEnumerator.Current is PrPortPrototype)
                    {
                        PrPortPrototype prPortPrototype = (PrPortPrototype)iEnumerator.Current;
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        prPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The groups after PORTS follow the same pattern: a wrapper element, one child element
            // per item and a cast to the concrete type. Their order must match the read sequence.
            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.PortGroups.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    PortGroup portGroup = (PortGroup)iEnumerator.Current;
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
                    portGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ConstantMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSTANT-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.ConstantMappingRefs.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    ConstantSpecificationMappingSetObjectRef constantSpecificationMappingSetObjectRef = (ConstantSpecificationMappingSetObjectRef)iEnumerator.Current;
                    xmlWriter.WriteStartElement("CONSTANT-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    constantSpecificationMappingSetObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.DataTypeMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.DataTypeMappingRefs.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    DataTypeMappingSetObjectRef dataTypeMappingSetObjectRef = (DataTypeMappingSetObjectRef)iEnumerator.Current;
                    xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    dataTypeMappingSetObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.InstantiationDataDefPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.InstantiationDataDefPropss.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    InstantiationDataDefProps instantiationDataDefProps = (InstantiationDataDefProps)iEnumerator.Current;
                    xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                    instantiationDataDefProps.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
		/// <summary>
		/// Overriden method to create the object model form an XML representation from within an System.Xml.XmlReader.
		/// </summary>
		/// <param name="xmlReader">A System.Xml.XmlReader, where the object model is read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept, and any other attribute is ignored.
                // Moving to each attribute puts the reader on attribute nodes.
                if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID") Uuid = xmlReader.ReadContentAsString();
            }
            // This must run before the IsEmptyElement check, because that check is false while the
            // reader is positioned on an attribute.
            xmlReader.MoveToElement(); //Moves the reader back to the element node.

            // For a self-closing tag the reader stays on the start tag with every field unchanged.
            // The caller's following Read steps past it, the same way this method steps past its
            // own children.
            if (xmlReader.IsEmptyElement) return; // this is true in case of an empty element tag
            // From here each child is optional and is matched only in its fixed position. An
            // element that appears out of order doesn't match any later check and ends up at the
            // final EndElement check.
            xmlReader.Read(); // Skip the startNode of this element
            // read elements
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged. The Read below still moves
                // past the tag.
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                // An empty pair of tags is accepted, because the reader lands straight on the end
                // tag. Any other node type is reported through HandleXmlFormatError.
                if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                // Reads the text and leaves the reader on the SHORT-NAME end tag. The Read below
                // then moves to the next sibling.
                this.ShortName = xmlReader.ReadContentAsString();
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }

            // Each complex child's ReadFromXml leaves the reader on that child's own end tag, or
            // on its start tag when it is empty. The Read below moves to the next sibling.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")))
            {
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }
                            
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }
			
            // CATEGORY uses the same text-element steps as SHORT-NAME.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                this.Category = xmlReader.ReadContentAsString();
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
              
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }

		    // ANNOTATIONS is a wrapper, and its items are read one by one until a node that is not
		    // an ANNOTATION element appears.
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                {
                    // Each item is created with this object as parent and added to the collection
                    // before its content is read.
                    Annotation annotation = new Annotation(this);
                    this.Annotations.Add(annotation);
                    annotation.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                // After the loop the reader must be on the wrapper's own end tag. A foreign child
                // element stops the loop and is reported here.
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "ANNOTATIONS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 // Steps past either the wrapper's end tag or the self-closing wrapper tag. Either
                 // way the reader moves to the next sibling.
                 xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Assigning through the property sets the variation point's ParentElement before
                // its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }

            // SHORT-NAME-PATTERN is read like SHORT-NAME. An empty pair of tags yields the value
            // ReadContentAsString returns on an end tag, and a self-closing tag leaves the pattern
            // unchanged.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                this.ShortNamePattern = xmlReader.ReadContentAsString();
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
              
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION"))
                {
                    SwComponentDocumentation swComponentDocumentation = new SwComponentDocumentation(this);
                    this.SwComponentDocumentations.Add(swComponentDocumentation);
                    swComponentDocumentation.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "SW-COMPONENT-DOCUMENTATIONS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORTS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                // The element name picks which port type to create. Ports are added in document
                // order, and any other node ends the loop.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-PROTOTYPE"))
                    {
                        PPortPrototype pPortPrototype = new PPortPrototype(this);
                        this.Ports.Add(pPortPrototype);
                        pPortPrototype.ReadFromXml(xmlReader);
                         xmlReader.Read();

                    }
                    else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE"))
                    {
                        RPortPrototype rPortPrototype = new RPortPrototype(this);
                        this.Ports.Add(rPortPrototype);
                        rPortPrototype.ReadFromXml(xmlReader);
                         xmlReader.Read();
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
                    {
                        PrPortPrototype prPortPrototype = new PrPortPrototype(this);
                        this.Ports.Add(prPortPrototype);
                        prPortPrototype.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else break;
                }
                // A child other than the three port elements stops the loop early and is reported
                // here, because the reader is not on </PORTS>.
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORTS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "PORTS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
		    // The remaining wrappers follow the ANNOTATIONS pattern, each for its own item element
		    // and collection.
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUPS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUP"))
                {
                    PortGroup portGroup = new PortGroup(this);
                    this.PortGroups.Add(portGroup);
                    portGroup.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORT-GROUPS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "PORT-GROUPS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-MAPPING-REFS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-MAPPING-REF"))
                {
                    ConstantSpecificationMappingSetObjectRef constantSpecificationMappingSetObjectRef = new ConstantSpecificationMappingSetObjectRef(this);
                    this.ConstantMappingRefs.Add(constantSpecificationMappingSetObjectRef);
                    constantSpecificationMappingSetObjectRef.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "CONSTANT-MAPPING-REFS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "CONSTANT-MAPPING-REFS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-MAPPING-REF"))
                {
                    DataTypeMappingSetObjectRef dataTypeMappingSetObjectRef = new DataTypeMappingSetObjectRef(this);
                    this.DataTypeMappingRefs.Add(dataTypeMappingSetObjectRef);
                    dataTypeMappingSetObjectRef.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "DATA-TYPE-MAPPING-REFS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }
		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS"))
                {
                    InstantiationDataDefProps instantiationDataDefProps = new InstantiationDataDefProps(this);
                    this.InstantiationDataDefPropss.Add(instantiationDataDefProps);
                    instantiationDataDefProps.ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INSTANTIATION-DATA-DEF-PROPSS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "INSTANTIATION-DATA-DEF-PROPSS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 xmlReader.Read();
            }

		    // When reading succeeds, the reader ends on this element's end tag for the caller to
		    // step past. A leftover or out-of-order child leaves it on an element instead, and
		    // that is reported here.
		    if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
       }
    }
}
