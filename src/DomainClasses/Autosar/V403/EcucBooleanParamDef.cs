/*
 * Models one boolean parameter definition in an AUTOSAR ECU configuration tree and moves it to and
 * from XML. Child objects set through the properties or the AddNew methods get this object as
 * their ParentElement, which keeps the tree linked upward. Three string flags are checked with
 * DomainClassHelpers.CheckBooleanFacets before they are stored. AcceptVisitor walks the inherited
 * parts and then these children in a pass limited by depth, and WriteAsXml writes them after the
 * base output in a fixed order. ReadFromXml expects that same order when it parses, so adding or
 * moving a member means changing the reader, the writer and the visitor together.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Defines a boolean parameter spec ElementType="parameter" ElementEnumType="BOOLEAN-PARAM-DEF".
    /// </summary>
    public class EcucBooleanParamDef : AutosarIdentifiableObject, IEcucBooleanParamDef, IEcucParamConfContainerDef_Parameter
    {
        /// <summary>
        /// Each object-valued field below is owned by this instance. Its setter points the new
        /// child's ParentElement here. Assigning null only clears the field and leaves the child it
        /// replaced still pointing at this object.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        /// <summary>
        /// Stays null until the ImplementationConfigClasses getter first runs; every use in this
        /// class goes through that getter, never through the field directly.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        /// <summary>
        /// These strings hold the raw text of their XML elements. A null field means the element is
        /// left out on write, while an empty string still produces the element.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private EcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;
        private BooleanValueVariationPoint _defaultValue;
        /// <summary>
        /// No constructor sets any field, so whichever one is used, every child starts null and the
        /// collection is built on first access.
        /// </summary>
        public EcucBooleanParamDef()
        {
        }
        
        /// <summary>
        /// Hands the parent to the base constructor; nothing else is initialised here.
        /// </summary>
        public EcucBooleanParamDef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public EcucBooleanParamDef(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Condition for the presence of this configuration container element
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get
            {
                return this._ecucCond;
            }
            set
            {
                this._ecucCond = value;
                // The null check lets a caller clear the condition by assigning null without a
                // NullReferenceException; a non-null value is always re-parented, even if it was
                // attached elsewhere before.
                if ((this._ecucCond != null))
                {
                    this._ecucCond.ParentElement = this;
                }
            }
        }
        
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return this._lowerMultiplicity;
            }
            set
            {
                this._lowerMultiplicity = value;
                if ((this._lowerMultiplicity != null))
                {
                    this._lowerMultiplicity.ParentElement = this;
                }
            }
        }
        
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return this._upperMultiplicity;
            }
            set
            {
                this._upperMultiplicity = value;
                if ((this._upperMultiplicity != null))
                {
                    this._upperMultiplicity.ParentElement = this;
                }
            }
        }
        
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return this._upperMultiplicityInfinite;
            }
            set
            {
                this._upperMultiplicityInfinite = value;
                if ((this._upperMultiplicityInfinite != null))
                {
                    this._upperMultiplicityInfinite.ParentElement = this;
                }
            }
        }
        
        public EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return this._configurationClassAffection;
            }
            set
            {
                this._configurationClassAffection = value;
                if ((this._configurationClassAffection != null))
                {
                    this._configurationClassAffection.ParentElement = this;
                }
            }
        }
        
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get
            {
                // Lazy creation: the first read, including the Count checks in AcceptVisitor and
                // WriteAsXml, builds an empty collection parented to this object. The getter
                // therefore never returns null, and with no setter the collection is never swapped
                // out.
                if ((this._implementationConfigClasses == null))
                {
                    this._implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return this._implementationConfigClasses;
            }
        }
        
        /// <summary>
        /// The purpose of this element is to describe the origin of the parameter (usually the name of the implementing module).
        /// </summary>
        public string Origin
        {
            get
            {
                return this._origin;
            }
            set
            {
                this._origin = value;
            }
        }
        
        /// <summary>
        /// This element declares the relationship between the index information of the parameter definition and the index information of the parameter values. This element must be implemented by any module for which the order of the parameter values (as they are present in the module configuration) is relevant. This element states, whether the index attribute of the parameter values is supposed to be allowed to coexist, have to be forbidden or required. If set to "false", this means, that the index information does not have to be present in the parameter value. If set to "true", the index information must be available.
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return this._requiresIndex;
            }
            set
            {
                // The text is validated before it is stored, so on failure the field keeps its
                // previous value. The exception message is built from ElementPath, giving "The
                // value for property <path>.RequiresIndex is invalid or out of range." ReadFromXml
                // assigns through this setter, so a bad value in a file fails the read at this
                // element.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                        + (this.ElementPath + ".RequiresIndex is invalid or out of range.")));
                }
                this._requiresIndex = value;
            }
        }
        
        /// <summary>
        /// Defines a derivation specification.
        /// </summary>
        public EcucDerivationSpecification Derivation
        {
            get
            {
                return this._derivation;
            }
            set
            {
                this._derivation = value;
                if ((this._derivation != null))
                {
                    this._derivation.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// indicates if the strins are stored as Strings or Name References to other ECUC elements
        /// </summary>
        public string SymbolicNameValue
        {
            get
            {
                return this._symbolicNameValue;
            }
            set
            {
                // Same validation and message pattern as RequiresIndex, naming SymbolicNameValue
                // instead.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                        + (this.ElementPath + ".SymbolicNameValue is invalid or out of range.")));
                }
                this._symbolicNameValue = value;
            }
        }
        
        /// <summary>
        /// Expresses that this parameter is calculated based on other parameters, i.e. the 
        ///                        configuration process does not offer a manipulation method for this parameter
        /// </summary>
        public string WithAuto
        {
            get
            {
                return this._withAuto;
            }
            set
            {
                // Same validation as RequiresIndex; a rejected value leaves the earlier WithAuto
                // text in place.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                        + (this.ElementPath + ".WithAuto is invalid or out of range.")));
                }
                this._withAuto = value;
            }
        }
        
        /// <summary>
        /// Defines the default value of a parameter as a default for a corresponding parameter value.
        /// </summary>
        public BooleanValueVariationPoint DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                this._defaultValue = value;
                if ((this._defaultValue != null))
                {
                    this._defaultValue.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Replaces any existing condition with a new empty one through the setter, so the new
        /// object is parented here. The method returns it for the caller to fill in, and the old
        /// condition is dropped.
        /// </summary>
        public EcucConditionSpecification AddNewEcucCond()
        {
            this.EcucCond = new EcucConditionSpecification();
            return this.EcucCond;
        }
        
        /// <summary>
        /// Like AddNewEcucCond, this discards any current lower multiplicity rather than returning
        /// it.
        /// </summary>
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
        
        /// <summary>
        /// Creates the infinite-upper flag independently of UpperMultiplicity; nothing here keeps
        /// the two consistent.
        /// </summary>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }
        
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return this.ConfigurationClassAffection;
        }
        
        public EcucDerivationSpecification AddNewDerivation()
        {
            this.Derivation = new EcucDerivationSpecification();
            return this.Derivation;
        }
        
        /// <summary>
        /// Replaces the default value with an empty BooleanValueVariationPoint parented to this
        /// object.
        /// </summary>
        public BooleanValueVariationPoint AddNewDefaultValue()
        {
            this.DefaultValue = new BooleanValueVariationPoint();
            return this.DefaultValue;
        }
        
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Pre-order: the visitor sees this node first, at the caller's level, before any
            // child.
            visitor.Visit(this);
            // Children are handled one level deeper, and each guard compares that raised level
            // with MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1 the level becomes 1
            // and no child is visited; with MaxLevel 2 the direct children present are visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Only inherited parts that exist are passed on: null objects are skipped, and
            // Category, being text, gets no visit.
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
            // Annotations is tested by Count, not by null, so an empty annotation collection is
            // not visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // This class's own children follow in the same order WriteAsXml uses; the string
            // members Origin, RequiresIndex, SymbolicNameValue and WithAuto are not visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.EcucCond != null)))
            {
                this.EcucCond.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LowerMultiplicity != null)))
            {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UpperMultiplicity != null)))
            {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UpperMultiplicityInfinite != null)))
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ConfigurationClassAffection != null)))
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor);
            }
            // Reading Count goes through the lazy getter, so a visit creates an empty collection
            // if none existed yet.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ImplementationConfigClasses.Count > 0)))
            {
                this.ImplementationConfigClasses.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Derivation != null)))
            {
                this.Derivation.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.DefaultValue != null)))
            {
                this.DefaultValue.AcceptVisitor(visitor);
            }
            // Restores the caller's level; without this, each later sibling the caller visits
            // would be treated as one level deeper and could be cut off by MaxLevel.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content is written first. No start tag for this object is opened here, so
            // the caller must already have opened this object's element and must close it
            // afterwards.
            base.WriteAsXml(xmlWriter);
            if ((this.EcucCond != null))
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
                this.EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.LowerMultiplicity != null))
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                this.LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UpperMultiplicity != null))
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UpperMultiplicityInfinite != null))
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ConfigurationClassAffection != null))
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
                this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no IMPLEMENTATION-CONFIG-CLASSES wrapper at all, so a
            // read-back leaves the collection empty as well.
            if ((this.ImplementationConfigClasses.Count > 0))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                // Items are written in the collection's enumeration order, each inside its own
                // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS element.
                IEnumerator enumerator = this.ImplementationConfigClasses.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    // The cast expects each item to be the concrete
                    // EcucImplementationConfigurationClass; an item of another class implementing
                    // the collection's interface raises InvalidCastException here.
                    EcucImplementationConfigurationClass item = ((EcucImplementationConfigurationClass)(enumerator.Current));
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field rather than the property, so only null skips the element; an
            // empty Origin still writes an ORIGIN element.
            if ((this._origin != null))
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            // The stored text is written unchanged; it was already accepted by the property's
            // setter when it was assigned.
            if ((this._requiresIndex != null))
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if ((this.Derivation != null))
            {
                xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
                this.Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._symbolicNameValue != null))
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            if ((this._withAuto != null))
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.WithAuto);
                xmlWriter.WriteEndElement();
            }
            // DEFAULT-VALUE is the last child written, matching the last optional test in
            // ReadFromXml.
            if ((this.DefaultValue != null))
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
                this.DefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are read; any other attribute is passed over
            // without an error.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "UUID"))
                        {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            // Returns from the attribute list to the element node, so IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children. The reader is left on it, and the caller's
            // next Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child. Each block below is optional and tested once, in a fixed
            // order. A child out of that order matches no later test and falls through to the
            // final EndElement check. Whitespace between elements must be skipped by the reader's
            // settings, because a Whitespace node fails every Element test.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // For <SHORT-NAME/> nothing is read and ShortName keeps its earlier value. For an
                // open and close pair with nothing between, the reader lands on the end tag and
                // ReadContentAsString returns an empty string.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString stops on the end tag, so this Read reaches the next sibling
                // from either the end tag or the self-closing element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // The child is attached through the setter and then parses itself. Like this
                // method, its ReadFromXml is expected to stop on its own end tag, which the
                // following Read steps over.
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
            // CATEGORY uses the same text pattern as SHORT-NAME, so an empty element leaves
            // Category unchanged.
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
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each annotation is built with this object as parent and is added before
                        // its content is read.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the ANNOTATIONS end tag; any other
                    // element inside the wrapper stops the loop and is reported here.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Moves past the wrapper's end tag, or past a self-closing ANNOTATIONS element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECUC-COND")))
            {
                this.EcucCond = new EcucConditionSpecification();
                this.EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOWER-MULTIPLICITY")))
            {
                this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                this.LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY")))
            {
                this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                this.UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")))
            {
                this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")))
            {
                this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
                this.ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Same wrapper pattern as ANNOTATIONS. The first Add goes through the lazy
                    // getter, which creates the collection with this object as its parent.
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")))
                    {
                        EcucImplementationConfigurationClass item = new EcucImplementationConfigurationClass(this);
                        this.ImplementationConfigClasses.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")))
                    {
                        // Reached when the wrapper holds anything other than
                        // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS elements.
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'IMPLEMENTATION-CONFIG-CLASSES\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ORIGIN")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Origin has no validation, so any text, including an empty string, is
                    // accepted.
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REQUIRES-INDEX")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so an invalid flag in the file
                    // throws AutosarArgumentOutOfRangeException partway through the read, after
                    // the earlier fields have already been set.
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DERIVATION")))
            {
                this.Derivation = new EcucDerivationSpecification();
                this.Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Validated the same way as RequiresIndex; a rejected value stops parsing
                    // here.
                    this.SymbolicNameValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "WITH-AUTO")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // WithAuto also goes through its validating setter, so the same mid-read
                    // failure applies.
                    this.WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DEFAULT-VALUE")))
            {
                // DEFAULT-VALUE is the last optional child; after it only the end tag of this
                // element is expected.
                this.DefaultValue = new BooleanValueVariationPoint();
                this.DefaultValue.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The method ends on this element's end tag without consuming it, and the caller's
            // Read moves past it, just as this method does for its own children. Anything else
            // here, such as an unknown or misplaced child, is passed to HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
