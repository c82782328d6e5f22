/*
 * Models one string-parameter definition as an object tree and converts it to and from XML. Child
 * objects assigned through the setters get this instance as their ParentElement. Origin is stored
 * unchecked, while RequiresIndex, SymbolicNameValue and WithAuto must pass a helper check before
 * they are stored. The two collections are created lazily on first access. ReadFromXml takes child
 * elements in one fixed order and assigns them through the property setters, so those checks also
 * apply to file content. WriteAsXml emits the same elements in the same order after the base class
 * output, and AcceptVisitor walks the same children down to the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Class ECUC-STRING-PARAM-DEF (EcucStringParamDef)
    /// </summary>
    public class EcucStringParamDef : AutosarIdentifiableObject, IEcucStringParamDef, IEcucParamConfContainerDef_Parameter
    {
        #region fields

        /// <summary>
        /// Single child objects stay null until set or read from XML; a null field means no element
        /// is written and nothing is visited.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        /// <summary>
        /// Stays null until ImplementationConfigClasses is first read, so other members go through
        /// the property rather than this field.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        /// <summary>
        /// Text fields are null when absent; WriteAsXml tests the field, so an empty string still
        /// produces an empty element while null produces none.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private EcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;
        private IEcucStringParamDefConditionalCollection _ecucStringParamDefVariants;
        
        #endregion

        #region contructors

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDef"/> class.
        /// </summary>
        public EcucStringParamDef()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDef"/> class.
        /// </summary>
        /// <param name="parent">Reference to the parent element.</param>
        public EcucStringParamDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDef"/> class.
        /// </summary>
        /// <param name="shortName">Sets  ShortName</param>
        public EcucStringParamDef(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets EcucCond.
        /// </summary>
        public EcucConditionSpecification  EcucCond
        { 
            get 
            {
                return _ecucCond;
            } 
            // Links the new child back to this object; assigning null only clears the field and
            // leaves the old child's ParentElement untouched.
            set
            {
                _ecucCond = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets LowerMultiplicity.
        /// </summary>
        public PositiveIntegerValueVariationPoint  LowerMultiplicity
        { 
            get 
            {
                return _lowerMultiplicity;
            } 
            // Same parent-link rule as EcucCond: a non-null value is re-parented to this object,
            // and null just clears the field.
            set
            {
                _lowerMultiplicity = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets UpperMultiplicity.
        /// </summary>
        public PositiveIntegerValueVariationPoint  UpperMultiplicity
        { 
            get 
            {
                return _upperMultiplicity;
            } 
            set
            {
                _upperMultiplicity = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets UpperMultiplicityInfinite.
        /// </summary>
        public BooleanValueVariationPoint  UpperMultiplicityInfinite
        { 
            get 
            {
                return _upperMultiplicityInfinite;
            } 
            set
            {
                _upperMultiplicityInfinite = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets ConfigurationClassAffection.
        /// </summary>
        public EcucConfigurationClassAffection  ConfigurationClassAffection
        { 
            get 
            {
                return _configurationClassAffection;
            } 
            // Re-parenting on assignment means one child instance moved between two owners ends up
            // pointing at the last one assigned.
            set
            {
                _configurationClassAffection = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets a list of EcucImplementationConfigurationClass.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection  ImplementationConfigClasses
        { 
            // The getter never returns null: the first read creates an empty collection owned by
            // this object, and even checking Count in AcceptVisitor or WriteAsXml does this.
            get 
            {
                if (_implementationConfigClasses == null)
                {
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses;
            } 
        }

        /// <summary>
        /// Gets or sets Origin.
        /// </summary>
        public string  Origin
        { 
            get 
            {
                return _origin;
            } 
            // No check is made here, so any string, including null or empty, is accepted and later
            // written verbatim.
            set
            {
                
                _origin = value;
            }
        }

        /// <summary>
        /// Gets or sets RequiresIndex.
        /// </summary>
        public string  RequiresIndex
        { 
            get 
            {
                return _requiresIndex;
            } 
            // The check runs before assignment, so a rejected value throws and the previous value
            // stays; since ReadFromXml assigns through this setter, bad REQUIRES-INDEX text makes
            // reading throw.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".RequiresIndex is invalid or out of range.");
                }
                _requiresIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets Derivation.
        /// </summary>
        public EcucDerivationSpecification  Derivation
        { 
            get 
            {
                return _derivation;
            } 
            set
            {
                _derivation = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets SymbolicNameValue.
        /// </summary>
        public string  SymbolicNameValue
        { 
            get 
            {
                return _symbolicNameValue;
            } 
            set
            {
                // Uses the same boolean facet check as RequiresIndex, and the exception message
                // carries this element's ElementPath.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SymbolicNameValue is invalid or out of range.");
                }
                _symbolicNameValue = value;
            }
        }

        /// <summary>
        /// Gets or sets WithAuto.
        /// </summary>
        public string  WithAuto
        { 
            get 
            {
                return _withAuto;
            } 
            set
            {
                // Same rule as the other checked strings: a value failing CheckBooleanFacets
                // throws and leaves the stored value unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".WithAuto is invalid or out of range.");
                }
                _withAuto = value;
            }
        }

        /// <summary>
        /// Gets a list of EcucStringParamDefConditional.
        /// </summary>
        public IEcucStringParamDefConditionalCollection  EcucStringParamDefVariants
        { 
            get 
            {
                // Lazily created like ImplementationConfigClasses; the collection receives this
                // object as its parent.
                if (_ecucStringParamDefVariants == null)
                {
                    _ecucStringParamDefVariants = new EcucStringParamDefConditionalCollection(this);
                }
                return _ecucStringParamDefVariants;
            } 
        }
        #endregion

        #region methods
        /// <summary>
        /// Adds a new element of type EcucConditionSpecification to element EcucCond.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Replaces any existing condition with a new empty one; going through the setter makes
            // this object its parent.
            this.EcucCond = new EcucConditionSpecification();
            return this.EcucCond;
        }
        /// <summary>
        /// Adds a new element of type PositiveIntegerValueVariationPoint to element LowerMultiplicity.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
        }
        /// <summary>
        /// Adds a new element of type PositiveIntegerValueVariationPoint to element UpperMultiplicity.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
        }
        /// <summary>
        /// Adds a new element of type BooleanValueVariationPoint to element UpperMultiplicityInfinite.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Like the other AddNew methods, this discards whatever was held before instead of
            // merging into it.
            this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }
        /// <summary>
        /// Adds a new element of type EcucConfigurationClassAffection to element ConfigurationClassAffection.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return this.ConfigurationClassAffection;
        }
        /// <summary>
        /// Adds a new element of type EcucDerivationSpecification to element Derivation.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public EcucDerivationSpecification AddNewDerivation()
        {
            this.Derivation = new EcucDerivationSpecification();
            return this.Derivation;
        }
        /// <summary>
        /// Accepts a visitor according to Visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this node first, then CurrentLevel is raised so each child is
            // checked against MaxLevel. For example, with MaxLevel 1 and CurrentLevel 0 on entry,
            // the level becomes 1, every guard fails, and no children are visited.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // The guard is re-evaluated before every child because each child's AcceptVisitor
            // changes CurrentLevel and is expected to restore it on return.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.LongName != null) 
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.Desc != null) 
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.AdminData != null) 
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.Introduction != null) 
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Collections are visited as a whole and only when they hold items, so an empty
            // collection adds no visit.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.Annotations.Count > 0) 
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.EcucCond != null) 
            {
                this.EcucCond.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.LowerMultiplicity != null) 
            {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.UpperMultiplicity != null) 
            {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.UpperMultiplicityInfinite != null) 
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.ConfigurationClassAffection != null) 
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor);
            }
            // Reading Count here goes through the lazy getter and may create an empty collection
            // as a side effect of visiting.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.ImplementationConfigClasses.Count > 0) 
            {
                this.ImplementationConfigClasses.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.Derivation != null) 
            {
                this.Derivation.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.EcucStringParamDefVariants.Count > 0) 
            {
                this.EcucStringParamDefVariants.AcceptVisitor(visitor);
            }
            // Restores the shared counter so sibling nodes visited after this one are measured
            // from the same depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the element and all sub elements as XML to the passed XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)	
        {
            // Base output comes first, then each child in the same order ReadFromXml expects;
            // reordering these blocks would produce files this reader cannot read back.
            base.WriteAsXml(xmlWriter);
            if (this.EcucCond != null) 
            {
                // The parent writes the wrapping start and end tags and the child writes only its
                // content; a child's WriteAsXml therefore must not open its own element.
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
            // Empty collections produce no wrapper element at all, so reading such output leaves
            // the collection empty.
            if (this.ImplementationConfigClasses.Count > 0) 
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                // The untyped enumerator returns objects that are cast back to the concrete class;
                // an item of any other type would make the cast throw.
                IEnumerator configClassEnumerator = this.ImplementationConfigClasses.GetEnumerator();
                while (configClassEnumerator.MoveNext())
                {
                    EcucImplementationConfigurationClass configClass = (EcucImplementationConfigurationClass) configClassEnumerator.Current;
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    configClass.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested instead of the property, but both hold the same value
            // because the getter adds nothing.
            if (this._origin != null) 
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            if (this._requiresIndex != null) 
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (this.Derivation != null) 
            {
                xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
                this.Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only non-null strings are written; the setter checks ran on assignment, so no
            // validation is repeated here.
            if (this._symbolicNameValue != null) 
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            if (this._withAuto != null) 
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.WithAuto);
                xmlWriter.WriteEndElement();
            }
            // Each variant is wrapped in its own element inside one wrapper, mirroring the loop in
            // ReadFromXml.
            if (this.EcucStringParamDefVariants.Count > 0) 
            {
                xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator variantEnumerator = this.EcucStringParamDefVariants.GetEnumerator();
                while (variantEnumerator.MoveNext())
                {
                    EcucStringParamDefConditional variant = (EcucStringParamDefConditional) variantEnumerator.Current;
                    xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    variant.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the element from the passed XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader) 
        {
            // read the attributes of the element
            while (xmlReader.MoveToNextAttribute())
            {
                // S, T and UUID are taken from the attributes; any other attribute is skipped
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
            // return to parent node to avoid problems with empty nodes
            xmlReader.MoveToElement();

            // exit if its an empty node
            if (xmlReader.IsEmptyElement)
            {
                // For a self-closing element nothing more is read and the reader stays on that
                // element, so the caller's next Read moves past it.
                return;
            }
            // read the next node
            xmlReader.Read();

            // read child elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // Text items follow one pattern: a self-closing tag leaves the value unset,
                // otherwise the reader steps inside and must land on text or directly on the end
                // tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Inherited items are read here directly rather than through base.ReadFromXml,
                    // so this sequence must follow the base class's element order.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // This Read moves past the item's end tag, or past the self-closing tag, to the
                // next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // A nested ReadFromXml leaves the reader on that child's end tag, or on the child
                // itself when it is empty, so one Read reaches the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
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
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Consumes consecutive ANNOTATION elements and stops at the first node that is
                    // not one.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any other element inside ANNOTATIONS stops the loop and is reported through
                    // HandleXmlFormatError here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // The child is attached through the setter before its content is read, so it already
            // has this object as its parent while reading.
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
                    // Each configuration class is added before its content is read, so items
                    // appear in file order.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
                    {
                        EcucImplementationConfigurationClass configClass = new EcucImplementationConfigurationClass(this);
                        this.ImplementationConfigClasses.Add(configClass);
                        configClass.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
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
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRES-INDEX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assignment goes through the validating setter, so invalid text throws out of
                    // ReadFromXml instead of being stored.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVATION"))
            {
                this.Derivation = new EcucDerivationSpecification();
                this.Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    SymbolicNameValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WITH-AUTO"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-STRING-PARAM-DEF-VARIANTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-STRING-PARAM-DEF-CONDITIONAL"))
                    {
                        // The constructor argument is this object, but the collection's Add then
                        // sets ParentElement to the collection itself, so that is the parent the
                        // variant keeps.
                        EcucStringParamDefConditional variant = new EcucStringParamDefConditional(this);
                        this.EcucStringParamDefVariants.Add(variant);
                        variant.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECUC-STRING-PARAM-DEF-VARIANTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECUC-STRING-PARAM-DEF-VARIANTS'.");
                    }
                }
                xmlReader.Read();
            }
            // Each item is matched only at its fixed position, so an unknown or misplaced element
            // leaves the reader on an Element and is reported here. For example, if WITH-AUTO
            // comes before ORIGIN, ORIGIN is skipped when the reader is on WITH-AUTO, WITH-AUTO is
            // read, and the reader then stops on ORIGIN at this check.
            if (xmlReader.NodeType != XmlNodeType.EndElement) 
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
