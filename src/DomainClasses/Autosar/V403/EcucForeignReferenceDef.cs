using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Specifies the configurable item for outgoing references to an element of a foreign basic software module (foreign reference).
    /// </summary>
    
    public class EcucForeignReferenceDef : AutosarIdentifiableObject, IEcucForeignReferenceDef, IEcucParamConfContainerDef_Reference, IEcucCommonAttributes, IEcucDefinitionElement
    {
        EcucConditionSpecification _ecucCond;
        PositiveIntegerValueVariationPoint _lowerMultiplicity;
        PositiveIntegerValueVariationPoint _upperMultiplicity;
        BooleanValueVariationPoint _upperMultiplicityInfinite;
        EcucConfigurationClassAffection _configurationClassAffection;
        IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        string _origin;
        string _requiresIndex;
        string _destinationType;
        
        /// <summary>
        ///Constructor
        /// </summary>
        
        public EcucForeignReferenceDef()
        {
        }

        /// <summary>
        ///Constructor
        /// </summary>

        /// <param name="parent">The parent (owner) of the object</param>
        public EcucForeignReferenceDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        ///Constructor
        /// </summary>

        /// <param name="shortName">Identifies an object together with its object category in a given context</param>
        public EcucForeignReferenceDef(string shortName)
            :base(shortName)
        {
        }



        /// <summary>
        /// Condition that must be fulfilled in order to have something (a sub container or an individual parameter) inside an ECUC container. 
        /// Note that the condition is placed to the parent of the element that is switched (enabled/disabled) by the condition. 
        /// So from a conceptual point of view, this should be regarded as an attribute of the element, not as an attribute of the parent.
        /// </summary>
        
        public EcucConditionSpecification EcucCond
        {
            get { return _ecucCond;}
            // Assigning a child also sets its ParentElement to this object; null clears the field
            // without touching any previous child, which keeps its old parent link.
            set { _ecucCond = value; if (value !=null) {value.ParentElement = this;}}
        }

        
        /// <summary>
        /// Parameter containing the lower multiplicity of a given ECU configuration parameter (containers or individual parameters). 
        /// If this parameter is zero the ECU configuration parameter can be removed completely from the configuration description.
        /// </summary>
        
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get { return _lowerMultiplicity;}
            set { _lowerMultiplicity = value; if (value !=null) {value.ParentElement = this;}}
        }

        
        /// <summary>
        /// Parameter containing the upper multiplicity of a given ECU Configuration Parameter (containers or Individual Parameters). 
        /// If the multiplicity is greater than 1 this specifies an array of parameters.
        /// </summary>
        
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get { return _upperMultiplicity;}
            set { _upperMultiplicity = value; if (value !=null) {value.ParentElement = this;}}
        }

        
        /// <summary>
        /// Defines if the upper multiplicity is infinite.  
        /// In this case the value of upperMultiplicityInfinite has to be set to "true". 
        /// The value of the atribute upperMultiplicity has to be set to "1" in this case and has to be ignored.
        /// </summary>
        
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get { return _upperMultiplicityInfinite;}
            set { _upperMultiplicityInfinite = value; if (value !=null) {value.ParentElement = this;}}
        }

        
        /// <summary>
        /// Specify the configuration class dependencies related to the destination of the reference. 
        /// The configuration class defines the available implementations of the related information 
        /// and the requirements to generate AUTOSAR Acceptance Test information.
        /// </summary>
        
        public EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get { return _configurationClassAffection;}
            set { _configurationClassAffection = value; if (value !=null) {value.ParentElement = this;}}
        }

        
        /// <summary>
        /// Configuration classes that need to be observed when the related parameter are actually implemented.
        /// </summary>
        
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            // Created on first access so callers and the XML writer can always use Count without a
            // null check; reading the property therefore never returns null.
            get 
            {
                if (_implementationConfigClasses == null)
                {
                    // The collection is given this object as owner so added entries belong to this
                    // definition.
                    _implementationConfigClasses= new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses;
            }
        }

        
        /// <summary>
        /// Basic software module the target type of the reference is defined in.
        /// </summary>
        
        public string Origin
        {
            get { return _origin;}
            set { _origin = value;}
        }

        
        /// <summary>
        /// Indicates whether or not the reference requires that an index is used. 
        /// The default behavior of the tools is to explicitly define an index which is 0 per default. 
        /// However, there are some cases, for example a global stack used by a number of different threads, 
        /// where we do not be interested in the index. This is set on a per reference basis and is only valid 
        /// for multiple references. In this case we want the tool to add the index itself. 
        /// Setting this flag to FALSE, will tell the tools to omit the index feature. The default behavior stays the same.
        /// </summary>
        
        public string RequiresIndex
        {
            get { return _requiresIndex;}
            set
            {
                // Only values accepted by the boolean facet check are stored; a rejected value
                // throws and leaves the previous value in place.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) 
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".RequiresIndex is invalid or out of range.");
                }
                _requiresIndex = value;
            }
        }

        
        /// <summary>
        /// Object type of the element referenced by the reference.
        /// </summary>
        
        public string DestinationType
        {
            get { return _destinationType;}
            set { _destinationType = value;}
        }

        #region Add-Methods

        /// <summary>
        /// Adds an instantiation of the property EcucCond to the current object and returns the instantiated class instance.
        /// </summary>
        
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Replaces any existing condition; the old one is discarded and its parent link is not
            // cleared.
            this.EcucCond = new EcucConditionSpecification();
            return this.EcucCond;
        }

        /// <summary>
        /// Adds an instantiation of the property LowerMultiplicity to the current object and returns the instantiated class instance.
        /// </summary>
        
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
        }

        /// <summary>
        /// Adds an instantiation of the property UpperMultiplicity to the current object and returns the instantiated class instance.
        /// </summary>
        
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
        }

        /// <summary>
        /// Adds an instantiation of the property UpperMultiplicityInfinite to the current object and returns the instantiated class instance.
        /// </summary>
        
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }

        /// <summary>
        /// Adds an instantiation of the property ConfigurationClassAffection to the current object and returns the instantiated class instance.
        /// </summary>
        
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return this.ConfigurationClassAffection;
        }
        #endregion

        #region AcceptVisitor


        /// <summary>
        /// Accepts a visitor for traversing the AUTOSAR object hierarchy.
        /// </summary>
        ///<param name="visitor">The object implementing IVisitor</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node itself is visited before its children, and CurrentLevel is raised by one
            // while the children are visited and restored at the end, so the depth limit applies
            // to the whole subtree.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // Each child is visited only while the depth stays below MaxLevel; with MaxLevel at 1,
            // only this node is visited, since the level is already 1 here.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Empty collections are skipped so the visitor never sees an empty wrapper.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcucCond != null))
            {
                this.EcucCond.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LowerMultiplicity != null))
            {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperMultiplicity != null))
            {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperMultiplicityInfinite != null))
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ConfigurationClassAffection != null))
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ImplementationConfigClasses.Count > 0))
            {
                this.ImplementationConfigClasses.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion
        
        #region XML Reader and Writer

        /// <summary>
        /// Writes the current object to an XML stream in ARXML format.
        /// </summary>
        ///<param name="xmlWriter">The XML writer stream</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
		    // The base writes the shared identifiable parts first; the children below follow in
		    // the same order that ReadFromXml expects them, so changing one order without the
		    // other breaks round-tripping.
		    base.WriteAsXml(xmlWriter);
			if (this.EcucCond != null) 
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
                this.EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.LowerMultiplicity != null) 
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                this.LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.UpperMultiplicity != null) 
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.UpperMultiplicityInfinite != null) 
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.ConfigurationClassAffection != null) 
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
                this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// The wrapper element is written only when there is at least one entry, so an empty
			// collection produces no IMPLEMENTATION-CONFIG-CLASSES tag.
			if (this.ImplementationConfigClasses.Count > 0) 
			{
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator anyEnum = this.ImplementationConfigClasses.GetEnumerator();
                while (anyEnum.MoveNext())
                {
		            // The cast assumes every entry is an EcucImplementationConfigurationClass; any
		            // other type in the collection throws an InvalidCastException here.
		            EcucImplementationConfigurationClass item =(EcucImplementationConfigurationClass)anyEnum.Current;
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			// Checks the backing field rather than the property; an empty string is still written
			// as an empty element, while null omits the element entirely.
			if (this._origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
			// A null RequiresIndex omits the element; any stored value has already passed the
			// boolean facet check in the setter.
			if (this._requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
			if (this._destinationType != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DestinationType);
                xmlWriter.WriteEndElement();
            }
        }
        
        ///<summary>
        /// Reads the instance from an XML stream
        /// </summary>
        ///<param name="xmlReader">The XML reader stream</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
			// Attributes are read first while the reader is still positioned on the element start
			// tag; MoveToElement below returns it there so IsEmptyElement can be tested.
			while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    // Only S, T and UUID are taken over; any other attribute is ignored.
                    case "S": 
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T": 
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "UUID": 
                        this.Uuid = xmlReader.ReadContentAsString();
                        break;
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Child elements are matched strictly in sequence: each block checks the current node
            // and, if it matches, consumes it and advances one node. An element that appears out
            // of this order is not picked up by its block and ends in the final EndElement check.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // An empty SHORT-NAME leaves ShortName unset; the trailing Read then skips either
                // the empty tag or the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is accepted as well as Text so that an element written as open
                    // and close tags with nothing between still reads as empty content.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // The child reader stops on the child's own end tag, so one more Read is needed to
                // reach the next sibling.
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
                // An empty ANNOTATIONS tag adds nothing; the Read after the block steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // The annotation is added to the collection before it is read, so it is
                        // already owned by this object while its content is parsed.
                        Annotation anyNode = new Annotation(this);
                        this.Annotations.Add(anyNode);
                        anyNode.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than ANNOTATION children inside the wrapper stops the loop
                    // and is reported here as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement)  || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
                this.EcucCond = new EcucConditionSpecification();
                this.EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
            {
                this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                this.LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
            {
                this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                this.UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
            {
                this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
            {
                this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
                this.ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only ECUC-IMPLEMENTATION-CONFIGURATION-CLASS children are collected; the
                    // loop ends at the first other node, which must be the wrapper's closing tag.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
                    {
						EcucImplementationConfigurationClass anyNode = new EcucImplementationConfigurationClass(this);
					    this.ImplementationConfigClasses.Add(anyNode);
                        anyNode.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement)  || (xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRES-INDEX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the RequiresIndex setter, so a value failing the boolean facet
                    // check throws during reading instead of being stored.
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.DestinationType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
		    // After all optional children the reader must sit on this element's closing tag; any
		    // unrecognised or misplaced child leaves it on an Element node and is reported here.
		    if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
