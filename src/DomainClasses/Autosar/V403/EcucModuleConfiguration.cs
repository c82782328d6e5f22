/*
 * Models an ECU configuration module definition as an object tree that can be built in code,
 * walked by a visitor, and written to or read from XML. EcucModuleDef holds optional
 * variation-point and condition children, two text values, a lazily created reference to a refined
 * module, a list of configuration variants and a collection of containers. Assigning a child
 * through its property sets that child's ParentElement to the owner, and the collections do the
 * same on Add and Insert. EcucModuleDefObjectRef carries a target path plus BASE, INDEX and DEST
 * attributes. ReadFromXml consumes child elements in one fixed sequence, and the module-specific
 * part of that sequence matches the order WriteAsXml emits.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    /// <summary>
    /// Module definition node: the identifiable base supplies short name, long name, description,
    /// admin data, introduction and annotations, and this class adds the module-level children and
    /// the container collection.
    /// </summary>
    public class EcucModuleDef : AutosarIdentifiableObject, IEcucModuleDef, IArPackage_Element {
        
        private VariationPoint _variationPoint;
        
        private string _shortNamePattern;
        
        private EcucConditionSpecification _ecucCond;
        
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        
        private string _apiServicePrefix;
        
        /// <summary>
        /// Stays null until RefinedModuleDefRef is first read. After that it is never null again,
        /// because the getter builds it on demand.
        /// </summary>
        private EcucModuleDefObjectRef _refinedModuleDefRef;
        
        /// <summary>
        /// Created on the first read of SupportedConfigVariants. Callers add variants directly to
        /// the list that getter returns.
        /// </summary>
        private System.Collections.Generic.IList<EcucConfigurationVariantEnum> _supportedConfigVariants;

        /// <summary>
        /// Created on the first read of Containers, with this module passed as the collection's
        /// parent.
        /// </summary>
        private IEcucModuleDef_ContainersCollection _containers;
        
        /// <summary>
        /// Standard constructor of a Ecu configuration module depending on the settings in the DomainModel.
        /// </summary>
        public EcucModuleDef() : 
                base() {
        }
        
        /// <summary>
        /// Constructor of a Ecu configuration module with a parent depending on the settings in the DomainModel.
        /// </summary>
        /// <param name="parent">
        /// The parent to be set during instance creation.
        /// </param>
        public EcucModuleDef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Constructor of a Ecu configuration module for initializing ShortName depending on the settings in the DomainModel.
        /// </summary>
        /// <param name="shortName">
        /// The Shortname to be set during instance creation.
        /// </param>
        public EcucModuleDef(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// Defines the variation in the model.
        /// mult: 0..1
        /// </summary>
        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                // Only a non-null value gets its ParentElement set. Assigning null just clears the
                // field. The same pattern is used by the other child-object setters below.
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }    
        
        /// <summary>
        /// Pattern for the short names of the module's instances.
        /// mult: 0..1
        /// </summary>
        public string ShortNamePattern {
            get {
                return this._shortNamePattern;
            }
            set {
                this._shortNamePattern = value;
            }
        }    
        
        /// <summary>
        /// Represents an Ecu cond defined in the Autosar meta model
        /// mult: 0..1
        /// </summary>
        public EcucConditionSpecification EcucCond {
            get {
                return this._ecucCond;
            }
            set {
                this._ecucCond = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }    
        
        /// <summary>
        /// Lower multiplicity of the module.
        /// mult: 0..1
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity {
            get {
                return this._lowerMultiplicity;
            }
            set {
                this._lowerMultiplicity = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }    
        
        /// <summary>
        /// Upper multiplicity of the module.
        /// mult: 0..1
        /// </summary>
        public PositiveIntegerValueVariationPoint UpperMultiplicity {
            get {
                return this._upperMultiplicity;
            }
            set {
                this._upperMultiplicity = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }    
        
        /// <summary>
        /// Defines whether the upper multiplicity of the module is infinite.
        /// mult: 0..1
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite {
            get {
                return this._upperMultiplicityInfinite;
            }
            set {
                this._upperMultiplicityInfinite = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Prefix for the API services of the module; must be a valid C identifier.
        /// mult: 0..1
        /// </summary>
        public string ApiServicePrefix {
            get {
                return this._apiServicePrefix;
            }
            set {
                // A value rejected by the C-identifier check throws before the field is written,
                // so the previous prefix stays in place. ReadFromXml assigns through this setter,
                // so a bad API-SERVICE-PREFIX in a file aborts reading with this exception.
                if ((DomainClassHelpers.CheckCIdentifierFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(("The value for property " 
                                    + (this.ElementPath + ".ApiServicePrefix is invalid or out of range.")));
                }
                this._apiServicePrefix = value;
            }
        }    
        
        /// <summary>
        /// Reference to the EcucModuleDef refined by this module.
        /// mult: 0..1
        /// </summary>
        public EcucModuleDefObjectRef RefinedModuleDefRef {
            get {
                // Lazy creation means the getter never returns null. An unused reference therefore
                // still exists, and WriteAsXml tests its TargetPath rather than null.
                if ((this._refinedModuleDefRef == null)) {
                    this._refinedModuleDefRef = new EcucModuleDefObjectRef(this);
                }
                return this._refinedModuleDefRef;
            }
        }
        
        /// <summary>
        /// Defines the configuration variant(s) for a module.
        /// mult: 0..*
        /// </summary>
        public System.Collections.Generic.IList<EcucConfigurationVariantEnum> SupportedConfigVariants {
            get {
                // Because of this lazy creation, SupportedConfigVariants.Count is always safe to
                // read, and WriteAsXml relies on that.
                if ((this._supportedConfigVariants == null)) {
                    this._supportedConfigVariants = new System.Collections.Generic.List<EcucConfigurationVariantEnum>();
                }
                return this._supportedConfigVariants;
            }
        }

        /// <summary>
        /// Represents the AUTOSAR ECUC container.
        /// mult: 0..*
        /// </summary>
        public IEcucModuleDef_ContainersCollection Containers {
            get {
                // Lazy creation with this module as parent. Both the visitor and the writer read
                // Count without a null check.
                if ((this._containers == null)) {
                    this._containers = new EcucModuleDef_ContainersCollection(this);
                }
                return this._containers;
            }
        }        

        /// <summary>
        /// IAutosarReferrableObject indexer, provides access to children by supplying its shortName.
        /// Note: Only a child that is an approriate DomainModel based subclass of IAutosarReferrableObject,
        /// for example based on IReferrable, will be retrun by this indexer.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[System.String shortName] {
            get {
                // Short-name lookup reaches containers only. The collection's getter returns the
                // first container whose ShortName matches, or null when none matches.
                return this.Containers[shortName];
            }
        }


        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a fresh one. Going through the property
            // setter makes the new object's ParentElement this module.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        public EcucConditionSpecification AddNewEcucCond()
        {
            // Like the other AddNew methods here, this discards the current value and returns the
            // newly parented instance.
            this.EcucCond = new EcucConditionSpecification();
            return this.EcucCond;
        }

        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
        }

        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
        }

        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }


        
        /// <summary>
        /// Implements the IVisitee/AcceptVisitor pattern to traverse all children of this instance.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            // The node itself is visited before the depth counter moves, so it is reported at the
            // caller's level.
            visitor.Visit<EcucModuleDef>(this);
            // Children are visited one level deeper. Example: with MaxLevel 1 and CurrentLevel 0,
            // the level becomes 1, every child test below fails, and only this node is visited.
            visitor.CurrentLevel += 1;
            // Each child is visited only while the current level is below MaxLevel and the child
            // is present. The children follow the same order they have in the XML.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.EcucCond != null))) {
                this.EcucCond.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LowerMultiplicity != null))) {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UpperMultiplicity != null))) {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UpperMultiplicityInfinite != null))) {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.RefinedModuleDefRef != null))) {
                // RefinedModuleDefRef is built on first access, so this test always passes and
                // reading the property here creates the reference if it did not exist yet.
                this.RefinedModuleDefRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Containers.Count > 0))) {
                this.Containers.AcceptVisitor(visitor);
            }
            // Restores the level so that sibling nodes visited after this one start from the
            // caller's depth.
            visitor.CurrentLevel -= 1;
        }
        
        /// <summary>
        /// Method to support the WriteAsXml serialazition for this instance.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer to be used.
        /// </param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter) {
            // The base writes its own part first. The elements below must follow in this exact
            // order, because ReadFromXml only accepts them in this sequence.
            base.WriteAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than the property, but both hold the same value. An empty
            // string is still written as an empty element.
            if ((this._shortNamePattern != null)) {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.EcucCond != null)) {
                xmlWriter.WriteStartElement("ECUC-COND", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.LowerMultiplicity != null)) {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UpperMultiplicity != null)) {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UpperMultiplicityInfinite != null)) {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._apiServicePrefix != null)) {
                xmlWriter.WriteStartElement("API-SERVICE-PREFIX", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ApiServicePrefix);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out, so a reference created only by the lazy
            // getter produces no output.
            if (((this.RefinedModuleDefRef != null) 
                        && (string.IsNullOrEmpty(this.RefinedModuleDefRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("REFINED-MODULE-DEF-REF", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.RefinedModuleDefRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each enum name is written with underscores turned into hyphens. Example: a member
            // named A_B is written as A-B, and ReadFromXml reverses this.
            if ((this.SupportedConfigVariants.Count > 0)) {
                xmlWriter.WriteStartElement("SUPPORTED-CONFIG-VARIANTS", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator1 = this.SupportedConfigVariants.GetEnumerator();
                while (enumerator1.MoveNext()) {
                    EcucConfigurationVariantEnum curEcucConfigurationVariantEnum;
                    curEcucConfigurationVariantEnum = ((EcucConfigurationVariantEnum)(enumerator1.Current));
                    xmlWriter.WriteStartElement("SUPPORTED-CONFIG-VARIANT", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(curEcucConfigurationVariantEnum.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.Containers.Count > 0)) {
                xmlWriter.WriteStartElement("CONTAINERS", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator2 = this.Containers.GetEnumerator();
                while (enumerator2.MoveNext()) {
                    // The concrete type chooses the element name. The choice-container test runs
                    // first. Any other IEcucModuleDef_Container type matches neither test and is
                    // left out of the output.
                    if ((enumerator2.Current is EcucChoiceContainerDef)) {
                        EcucChoiceContainerDef curEcucChoiceContainerDef;
                        curEcucChoiceContainerDef = ((EcucChoiceContainerDef)(enumerator2.Current));
                        xmlWriter.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                        curEcucChoiceContainerDef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else {
                        if ((enumerator2.Current is EcucParamConfContainerDef)) {
                            EcucParamConfContainerDef curEcucParamConfContainerDef;
                            curEcucParamConfContainerDef = ((EcucParamConfContainerDef)(enumerator2.Current));
                            xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                            curEcucParamConfContainerDef.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Method to support the ReadFromXml deserialazition for this instance.
        /// </summary>
        /// <param name="xmlReader">
        /// The Xml reader to be used.
        /// </param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader) {
            // The reader starts on this element's start tag. Only the S, T and UUID attributes are
            // kept, and all other attributes are passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "UUID")) {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            // Returns from the attributes to the element node, so that IsEmptyElement reflects the
            // element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children. The reader stays on it, and the caller's
            // Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps to the first child node. Every optional child below is taken only if it is the
            // current element, so an element out of order is not consumed and ends in the final
            // EndElement error.
            xmlReader.Read();
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // For a non-empty text element the reader moves onto its content. An end tag is
                // also allowed here, which means empty content. ReadContentAsString then leaves
                // the reader on the end tag, and the Read after the block steps past it.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // Complex children get a new instance that parses its own subtree. The Read that
                // follows assumes that parsing stopped on the child's end node.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Each ANNOTATION is added to the collection, and parented to this module,
                    // before it parses itself. After the loop the reader has to be on the
                    // ANNOTATIONS end tag.
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        Annotation curAnnotation;
                        curAnnotation = new Annotation(this);
                        this.Annotations.Add(curAnnotation);
                        curAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECUC-COND"))) {
                this.EcucCond = new EcucConditionSpecification();
                this.EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))) {
                this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                this.LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))) {
                this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                this.UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))) {
                this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "API-SERVICE-PREFIX"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so the C-identifier check applies
                    // while reading as well.
                    this.ApiServicePrefix = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REFINED-MODULE-DEF-REF"))) {
                // No new instance is needed: the getter creates the reference, with this module as
                // parent, on first access.
                this.RefinedModuleDefRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUPPORTED-CONFIG-VARIANTS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "SUPPORTED-CONFIG-VARIANT"))) {
                        // Moves into the variant's text. ReadContentAsString consumes that text
                        // and stops on the variant's end tag, and the Read after Add moves on to
                        // the next sibling.
                        xmlReader.Read();
                        EcucConfigurationVariantEnum curEcucConfigurationVariantEnum;
                        // Hyphens are turned back into underscores before parsing. Enum.Parse
                        // throws an ArgumentException for a name the enum does not define, which
                        // stops the whole read.
                        curEcucConfigurationVariantEnum = ((EcucConfigurationVariantEnum)(global::System.Enum.Parse(typeof(EcucConfigurationVariantEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                        this.SupportedConfigVariants.Add(curEcucConfigurationVariantEnum);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "SUPPORTED-CONFIG-VARIANTS"))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SUPPORTED-CONFIG-VARIANTS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONTAINERS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Reads container elements of either kind in any mixed order. The loop ends at
                    // the first node that is neither kind, which should be the CONTAINERS end tag.
                    for (; ; ) {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ECUC-CHOICE-CONTAINER-DEF"))) {
                            EcucChoiceContainerDef curEcucChoiceContainerDef;
                            // The container is created with this module as parent and added to the
                            // collection before it parses its own content.
                            curEcucChoiceContainerDef = new EcucChoiceContainerDef(this);
                            this.Containers.Add(curEcucChoiceContainerDef);
                            curEcucChoiceContainerDef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            // Any node other than an ECUC-PARAM-CONF-CONTAINER-DEF element ends
                            // the loop. The end-tag check that follows then decides whether that
                            // stop was valid.
                            if (((xmlReader.NodeType != System.Xml.XmlNodeType.Element) 
                                        || (xmlReader.LocalName != "ECUC-PARAM-CONF-CONTAINER-DEF"))) {
                                break;
                            }
                            EcucParamConfContainerDef curEcucParamConfContainerDef;
                            curEcucParamConfContainerDef = new EcucParamConfContainerDef(this);
                            this.Containers.Add(curEcucParamConfContainerDef);
                            curEcucParamConfContainerDef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CONTAINERS"))) {
                        global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CONTAINERS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Once all optional children are read, the reader must stand on this module's end tag.
            // Unknown or misplaced child elements are reported here.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    
    /// <summary>
    /// Administers all IEcucModuleDef_Container objects whose parent is this specific collection instance.
    /// </summary>
    public class EcucModuleDef_ContainersCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<IEcucModuleDef_Container>, IEcucModuleDef_ContainersCollection {
        
        /// <summary>
        /// Built on first access to EcucChoiceContainerDefs, with this collection passed as its
        /// argument.
        /// </summary>
        private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucChoiceContainerDef> _ecucChoiceContainerDefs;
        
        /// <summary>
        /// Built on first access to EcucParamConfContainerDefs, in the same way as the choice
        /// subcollection.
        /// </summary>
        private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucParamConfContainerDef> _ecucParamConfContainerDefs;
        
        /// <summary>
        /// Standard constructor for this specific collection, depending on the settings in the DomainModel.
        /// </summary>
        public EcucModuleDef_ContainersCollection() : 
                base() {
        }
        
        /// <summary>
        /// Constructor with parent for this specific collection, depending on the settings in the DomainModel.
        /// </summary>
        /// <param name="parent">
        /// The parent to be set during instance creation.
        /// </param>
        public EcucModuleDef_ContainersCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Subcollection for all native EcucChoiceContainerDef elements.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucChoiceContainerDef> EcucChoiceContainerDefs {
            get {
                if ((this._ecucChoiceContainerDefs == null)) {
                    this._ecucChoiceContainerDefs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucChoiceContainerDef, IEcucModuleDef_Container>(this);
                }
                return this._ecucChoiceContainerDefs;
            }
        }
        
        /// <summary>
        /// Subcollection for all native EcucParamConfContainerDef elements.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucParamConfContainerDef> EcucParamConfContainerDefs {
            get {
                if ((this._ecucParamConfContainerDefs == null)) {
                    this._ecucParamConfContainerDefs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucParamConfContainerDef, IEcucModuleDef_Container>(this);
                }
                return this._ecucParamConfContainerDefs;
            }
        }
        
        /// <summary>
        /// Short-name indexer. Reading does a linear search and returns the first match, or null.
        /// Writing replaces, removes or appends depending on whether a match exists and on whether
        /// the value is null.
        /// </summary>
        public IEcucModuleDef_Container this[string shortName] {
            get {
                System.Collections.IEnumerator enumerator;
                enumerator = this.GetEnumerator();
                while (enumerator.MoveNext()) {
                    IEcucModuleDef_Container curIEcucModuleDef_Container;
                    curIEcucModuleDef_Container = ((IEcucModuleDef_Container)(enumerator.Current));
                    // Plain string equality, so a null shortName matches a container whose
                    // ShortName is null. When short names are duplicated, only the first one can
                    // be found.
                    if ((curIEcucModuleDef_Container.ShortName == shortName)) {
                        return curIEcucModuleDef_Container;
                    }
                }
                return null;
            }
            set {
                int elementIndex = 0;
                // Only the first container whose short name matches is affected. Example: with
                // items named A, B and A, setting this["A"] replaces the item at index 0 and
                // leaves the one at index 2.
                for (; (elementIndex < this.Count); elementIndex = (elementIndex + 1)) {
                    if ((base[elementIndex].ShortName == shortName)) {
                        if ((value != null)) {
                            // The replacement takes the old item's slot and is parented to this
                            // collection. Its own ShortName is not changed to the key.
                            base[elementIndex] = value;
                            value.ParentElement = this;
                        }
                        else {
                            // Assigning null removes the matching container.
                            this.RemoveAt(elementIndex);
                        }
                        return;
                    }
                }
                // When nothing matches, a non-null value is appended. A null value with no match
                // does nothing.
                if ((value != null)) {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds the item and then sets its ParentElement to this collection. A null item fails on
        /// that second step.
        /// </summary>
        public void Add(IEcucModuleDef_Container item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>(string shortName) where TT : IEcucModuleDef_Container, new()
        {
            // For a reference type, default(TT) is null, so a new instance is built with new TT().
            TT item = default(TT) != null ? default(TT) : new TT();
            base.Add(item);
            item.ParentElement = this;
            // The short name is set after the item has been added and parented.
            item.ShortName = shortName;
            return item;
        }


        /// <summary>
        /// Inserts at the given position and then parents the item to this collection, the same way
        /// Add does.
        /// </summary>
        public void Insert(int index, IEcucModuleDef_Container item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }


    }

    /// <summary>
    /// Reference to a module definition. It is stored as a target path, with a DEST attribute that
    /// records the kind of the referenced element.
    /// </summary>
    public class EcucModuleDefObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's default member until a value is assigned, and WriteAsXml writes it as
        /// DEST either way.
        /// </summary>
        private EcucModuleDefSubtypesEnum _dest;

        public EcucModuleDefObjectRef()
        {
        }

        public EcucModuleDefObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EcucModuleDefSubtypesEnum Dest
        {
            set
            {
                _dest = value;
            }
            get
            {
                return _dest;
            }
        }

        public EcucModuleDef Target
        {
            set
            {
                TargetAsReferrable = value;
                // Setting a target also sets Dest to ECUC_MODULE_DEF, so the Target getter can
                // return the object again.
                Dest = EcucModuleDefSubtypesEnum.ECUC_MODULE_DEF;
            }
            get
            {
                // The object is returned only when Dest is ECUC_MODULE_DEF and the stored
                // referrable is an EcucModuleDef. In every other case the getter gives null.
                switch (Dest)
                {
                    case EcucModuleDefSubtypesEnum.ECUC_MODULE_DEF:
                        return TargetAsReferrable as EcucModuleDef;
                }
                return null;
            }
        }



        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are written only when they are set. They have to be written before
            // the text content, because an XmlWriter does not accept attributes after content.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            // DEST is always written, with underscores turned into hyphens, which matches the
            // hyphen-to-underscore parse in ReadFromXml.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The target path becomes the element's text. The caller writes the surrounding start
            // and end tags.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {            
            // Only S, T, BASE, INDEX and DEST are read from the attributes. Any other attribute is
            // passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "DEST")
                {
                    // Enum.Parse throws an ArgumentException for a DEST name that is not in
                    // EcucModuleDefSubtypesEnum.
                    Dest = (EcucModuleDefSubtypesEnum)System.Enum.Parse(typeof(EcucModuleDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // Returns from the attributes to the element node, so that IsEmptyElement applies to
            // the element itself.
            xmlReader.MoveToElement();
            // A self-closing reference has no path, so TargetPath stays as it was.
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();
            // Only a text node sets TargetPath. ReadContentAsString then leaves the reader on the
            // end tag, which the check below requires.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // Returning while on the end tag is what allows the owner's following Read to move
            // past the reference.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    /// <summary>
    /// List of module-definition references. Every add path sets the reference's ParentElement to
    /// this collection.
    /// </summary>
    public class EcucModuleDefObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<EcucModuleDefObjectRef>,
    IEcucModuleDefObjectRefCollection
    {

        public EcucModuleDefObjectRefCollection()
        {
        }

        public EcucModuleDefObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Adds the reference and then sets its ParentElement to this collection, so a null item
        /// fails on that second step.
        /// </summary>
        public void Add(EcucModuleDefObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public EcucModuleDefObjectRef AddNew()
        {
            // The reference is built without a parent and is parented to this collection right
            // after it is added.
            EcucModuleDefObjectRef item = new EcucModuleDefObjectRef();            
            base.Add(item);
            item.ParentElement = this;
            return item;
        }


        /// <summary>
        /// Inserts at the given position and then parents the reference, the same way Add does.
        /// </summary>
        public void Insert(int index, EcucModuleDefObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
