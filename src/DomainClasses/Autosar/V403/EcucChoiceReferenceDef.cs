namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
    /// <para>This meta-class represents the ability to describe a container which is used to group 
    /// parameters within a module configuration.The Choice Container allows at 
    /// <br/> configuration time the selection of one (and only one) out of n possible instances of 
    /// containers <br/> (i.e.EcucParamConfContainerDef). Therefore subContainers represents the 
    /// aggregation of the <br/> potential containers.These possible containers are owned by the 
    /// parent container of the choice container.</para>
    /// </summary>
    public class EcucChoiceReferenceDef : AutosarIdentifiableObject, IEcucChoiceReferenceDef, IEcucParamConfContainerDef_Reference 
    {
		#region Constructors
        
        /// <summary>
        /// Parameterless constructor, used by ReadFromXml callers that create the element first and
        /// fill it from XML afterwards.
        /// </summary>
        public EcucChoiceReferenceDef()
        {
        }
        
        /// <summary>
        /// Creates the definition already attached to its owning element.
        /// </summary>
        public EcucChoiceReferenceDef(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Creates a detached definition identified only by its short name.
        /// </summary>
        public EcucChoiceReferenceDef(string shortName) : base(shortName)
        {
        }
        
		#endregion // Constructors
		
		#region Properties
		
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>his aggregation is where the condition under which a choice Container is active.</para>
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }
            set
            {
                // The assigned child gets this definition as its ParentElement. Assigning null
                // only clears the field.
                _ecucCond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private EcucConditionSpecification _ecucCond;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>This represents lower multiplicity of the Container.</para>
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                // Same parent wiring as EcucCond. AddNewLowerMultiplicity and ReadFromXml rely on
                // it to attach the new child.
                _lowerMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>This represents upper multiplicity of the Container.</para>
        /// </summary>
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                _upperMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>If true: This Provides the information on whether the upper multiplicity is set to 
        /// infinite.</para>
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }
            set
            {
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>If specified this defines in which case the instances of this ECUCChoiceContDef 
        /// shall be configurable for pre-compile, link-time and post-build <br/> time.NOTE : 
        /// Refer to chapter 10 "Generation process of ECU configuration" to see the definition of 
        /// pre-<br/>compile, link-time and post-build time.NOTE : Because of compatibility 
        /// reasons the configurationClassAffection <br/> may or may not be specified in global 
        /// scope or in context of uppermost ECUC choive reference.</para>
        /// </summary>
        public EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return _configurationClassAffection;
            }
            set
            {
                _configurationClassAffection = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private EcucConfigurationClassAffection _configurationClassAffection;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>Defines the implementation configuration class(es) this EcucParameterDef offers 
        /// and the <br/> configuration phase in which the implementation can take place</para>
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get
            {
                // Created lazily and owned by this definition, so the getter never returns null.
                // Reading Count in AcceptVisitor or WriteAsXml also creates the empty collection.
                return _implementationConfigClasses ?? (_implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this));
            }
        }
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>Describes first and foremost the document or template where this configuration 
        /// element is defined <br/> normatively.Especially for traceability within complex 
        /// documents, origins may <br/> describe the precise paragraphs upon which the parameter is 
        /// based, although not <br/> exclusively.In contrast to :two elements with the same name 
        /// and the same origin in stages <br/> must match(i.e.have the same type)and may not 
        /// replace the previous definition;however <br/> they may complement it(e.g.a new range to 
        /// define a value that had previously <br/> been specified as only having a lower limit).In 
        /// principle this category should be <br/> used for internal configuration parameters only 
        /// :configuration parameters not <br/> exported by a third party (as configuration 
        /// interface).In that case it is possible <br/> to manipulate an internal configuration 
        /// parameter only by manipulating one or <br/> several exported/non internal configuration 
        /// parameters.</para>
        /// </summary>
        public string Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                _origin = value;
            }
        }
        private string _origin;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>If true: identifier shall carry an index specification in order to be a valid path.
        /// If false: identifier shall omit index specification in order to be valid path.ISInfo: 
        /// An index is always a valid syntactic specification even if not valid from semantical 
        /// perspective. It shall be up to top level description to decide whether additional 
        /// constraints should be part of validity checks or not.</para>
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                // The value is kept as text but must pass the boolean facet check. Invalid text
                // throws AutosarArgumentOutOfRangeException naming this element's path, and the
                // old value is kept.
                if (!DomainClasses.Autosar.V403.DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".RequiresIndex is invalid or out of range.");
				}
                _requiresIndex = value;
            }
        }
        private string _requiresIndex;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>The destinationRefs aggregation represents in an extensible way all possible 
        /// EcucParamConfContainerDef element are the target of the reference.</para>
        /// </summary>
        public IEcucParamConfContainerDefObjectRefCollection DestinationRefs
        {
            get
            {
                // Lazily created like ImplementationConfigClasses. Empty until references are
                // added or read.
                return _destinationRefs ?? (_destinationRefs = new EcucParamConfContainerDefObjectRefCollection(this));
            }
        }
        private IEcucParamConfContainerDefObjectRefCollection _destinationRefs;
        #endregion
		
		#region Methods
		
		//ECUC-COND
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Replaces any existing condition rather than adding a second one. Assigning through
            // the property sets the new child's parent.
            EcucCond = new EcucConditionSpecification();
            return EcucCond;
        }
        
        //LOWER-MULTIPLICITY
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }
        
        //UPPER-MULTIPLICITY
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }
        
        //UPPER-MULTIPLICITY-INFINITE
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }
        
        //CONFIGURATION-CLASS-AFFECTION
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }
        
        #region IVisitableElement Members
        
        /// <summary>
        /// Visits this node, then its children one level deeper. Each child is visited only while
        /// CurrentLevel is below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, the
        /// increment makes it 1, so no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children run at the deeper level. The matching decrement at the end restores the
            // caller's level, so siblings visited later see the same depth.
            visitor.CurrentLevel += 1;
            // Navigate the composition in depth

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (((AutosarIdentifiableObject)this).AdminData != null))
            {
                ((AutosarIdentifiableObject)this).AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Empty collections are skipped, so the visitor never receives an empty ANNOTATIONS
            // node.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcucCond != null))
            {
                EcucCond.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LowerMultiplicity != null))
            {
                LowerMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperMultiplicity != null))
            {
                UpperMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperMultiplicityInfinite != null))
            {
                UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ConfigurationClassAffection != null))
            {
                ConfigurationClassAffection.AcceptVisitor(visitor);
            }
            // Count reads the lazy property, which creates the collection if needed. The test is
            // therefore safe even when nothing was ever added.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ImplementationConfigClasses.Count > 0))
            {
                ImplementationConfigClasses.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DestinationRefs.Count > 0))
            {
                DestinationRefs.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        
        #endregion // IVisitableElement Members
        
        #region IXmlFormat Members

        /// <summary>
        /// The base writes the inherited identifiable parts first. Child elements then follow in
        /// exactly the order ReadFromXml checks for them. The reader looks for each name once, in a
        /// fixed sequence, so reordering these blocks would make written files unreadable.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
                EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
                UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (ConfigurationClassAffection != null)
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
                ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to EcucImplementationConfigurationClass. An item of another
                // type in the collection would throw InvalidCastException here.
                foreach (EcucImplementationConfigurationClass tmpItem in ImplementationConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    tmpItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // Tests the field so that an unset origin writes no element at all. An empty string
            // still writes an empty ORIGIN element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            
            // Written exactly as stored. The setter has already validated the text.
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            
            if (DestinationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DESTINATION-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (EcucParamConfContainerDefObjectRef tmpItem in DestinationRefs)
                {
                    xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.NamespaceUrl);
                    tmpItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag;
        /// the caller's Read moves past it. Every child is optional but must appear in the fixed
        /// order below. An element that is out of order or unknown is never consumed and is
        /// reported by the final check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken; any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "UUID") { Uuid = xmlReader.ReadContentAsString(); }
            }
            // Returns from the attribute nodes to the element so that IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children. The reader stays on it, and the caller's
            // Read skips it.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement here means an element written with no text. That case yields
                    // an empty short name instead of an error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                // One Read moves past either the self-closing tag or the closing tag that
                // ReadContentAsString left the reader on.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") 
            {
                LongName = new MultilanguageLongName();
                // Child readers stop on their own end tag. The Read after each call steps to the
                // next sibling.
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") 
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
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
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this element as parent and added to the
                        // collection before its content is read.
                        Annotation tmpItem = new Annotation(this);
                    
                        Annotations.Add(tmpItem);
                        tmpItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop ends at the first node that is not an ANNOTATION, so anything other
                    // than the closing ANNOTATIONS tag is reported.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND") 
            {
                // Assigned before reading so the parent link exists while the child reads its own
                // content.
                EcucCond = new EcucConditionSpecification();
                EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY") 
            {
                LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY") 
            {
                UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE") 
            {
                UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION") 
            {
                ConfigurationClassAffection = new EcucConfigurationClassAffection();
                ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                    {
                        // Same pattern as ANNOTATIONS: attach first, then read, then step to the
                        // next sibling.
                        EcucImplementationConfigurationClass tmpItem = new EcucImplementationConfigurationClass(this);
                    
                        ImplementationConfigClasses.Add(tmpItem);
                        tmpItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Goes through the validating setter. Text that fails the boolean check throws
                    // while the file is being read.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-REFS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-REF")
                    {
                        // Each reference is created with this definition as its parent.
                        EcucParamConfContainerDefObjectRef tmpItem = new EcucParamConfContainerDefObjectRef(this);
                    
                        DestinationRefs.Add(tmpItem);
                        tmpItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DESTINATION-REFS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DESTINATION-REFS'.");
                }
                xmlReader.Read();
            }
            // After all optional children, only this element's closing tag may remain. Any
            // leftover element means an unknown or misplaced child.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion // IXmlFormat Members    
		#endregion // Methods
    }
}
