/*
 * Models one linker-symbol parameter definition as an in-memory node that can be written to XML,
 * read back from XML and walked by a visitor. Child objects assigned to its properties get their
 * ParentElement pointed back at this instance. The two collections are created on first access
 * with this instance as their owner. WriteAsXml emits its own child elements in one fixed
 * sequence, and ReadFromXml expects that same sequence after the SHORT-NAME through ANNOTATIONS
 * elements it also reads, so the two methods must be changed together. Three string settings pass
 * a facet check in their setters, and that check also runs while reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Implements both the linker-symbol definition interface and the container parameter
    /// interface, so one instance can be handled wherever either is expected; ShortName, Uuid,
    /// LongName, Desc, AdminData, Introduction and Annotations are inherited, not declared here.
    /// </summary>
    public class EcucLinkerSymbolDef : AutosarIdentifiableObject, IEcucLinkerSymbolDef, IEcucParamConfContainerDef_Parameter
    {

        /// <summary>
        /// Leaves every property null; the two collections are built lazily on the first read of
        /// their properties.
        /// </summary>
        public EcucLinkerSymbolDef()
            : base()
        {
        }

        /// <summary>
        /// Hands the owner to the base constructor, which is the same kind of link the child-typed
        /// setters below establish for their own values after construction.
        /// </summary>
        public EcucLinkerSymbolDef(IAutosarObjectBase parent)
            : base(parent)
        {            
        }

        /// <summary>
        /// Passes the short name to the base constructor; nothing else is initialised.
        /// </summary>
        public EcucLinkerSymbolDef(string shortName)
            : base(shortName)
        { 
        }
        
        /// <summary>
        /// Backing store for EcucCond; while it is null, no ECUC-COND element is written and the
        /// visitor skips it.
        /// </summary>
        private EcucConditionSpecification _ecucCond;

        /// <summary>
        /// Gets or sets the EcucCond.
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get { return _ecucCond; }
            set 
            {
                _ecucCond = value;
                // Points the child back at this definition so it can find its owner; assigning
                // null only clears the field and leaves the previous child's ParentElement as it
                // was.
                if (value != null) {value.ParentElement = this;}
            }
        }

        /// <summary>
        /// Both bounds share the PositiveIntegerValueVariationPoint type, so only the property used
        /// decides whether a value becomes LOWER-MULTIPLICITY or UPPER-MULTIPLICITY.
        /// </summary>
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;

        /// <summary>
        /// Gets or sets the LowerMultiplicity.
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get { return _lowerMultiplicity; }
            set 
            {
                _lowerMultiplicity = value;
                // Same parent linking as EcucCond.
                if (value != null) {value.ParentElement = this;}
            }
        }

        /// <summary>
        /// Stored independently of UpperMultiplicityInfinite; each has its own element, and either,
        /// both or neither may be set.
        /// </summary>
        private PositiveIntegerValueVariationPoint _upperMultiplicity;

        /// <summary>
        /// Gets or sets the UpperMultiplicity.
        /// </summary>
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get { return _upperMultiplicity; }
            set 
            {
                _upperMultiplicity = value;
                // Same parent linking as the other child-typed properties.
                if (value != null) {value.ParentElement = this;}
            }
        }

        private BooleanValueVariationPoint _upperMultiplicityInfinite;

        /// <summary>
        /// Gets or sets the UpperMultiplicityInfinite.
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get { return _upperMultiplicityInfinite; }
            set 
            {
                _upperMultiplicityInfinite = value;
                // Same parent linking as the other child-typed properties.
                if (value != null) {value.ParentElement = this;}
            }
        }

        private EcucConfigurationClassAffection _configurationClassAffection;

        /// <summary>
        /// Gets or sets the ConfigurationClassAffection.
        /// </summary>
        public EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get { return _configurationClassAffection; }
            set 
            {
                _configurationClassAffection = value;
                // Same parent linking as the other child-typed properties.
                if (value != null) {value.ParentElement = this;}
            }
        }

        /// <summary>
        /// Stays null until ImplementationConfigClasses is first read; there is no setter, so
        /// callers add items to the collection instead.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;

        /// <summary>
        /// Gets the ImplementationConfigClasses.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get 
            {
                if (_implementationConfigClasses == null)
                {
                    // Lazily builds the collection with this instance as its owner. AcceptVisitor
                    // and WriteAsXml read Count, so either call creates the collection even when
                    // it stays empty.
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses; 
            }
        }
        
        /// <summary>
        /// Unlike the other text settings, Origin is stored without any facet check, so any string
        /// is accepted.
        /// </summary>
        private string _origin;

        /// <summary>
        /// Gets or sets the Origin.
        /// </summary>
        public string Origin
        {
            get { return _origin; }
            set 
            {
                _origin = value;
            }
        }
        
        private string _requiresIndex;

        /// <summary>
        /// Gets or sets the RequiresIndex.
        /// </summary>
        public string RequiresIndex
        {
            get { return _requiresIndex; }
            set 
            {
                // The value is checked before anything is stored, so a refused value throws and
                // leaves the previous one in place. ReadFromXml goes through this setter, so
                // REQUIRES-INDEX text that fails the check aborts the read with
                // AutosarArgumentOutOfRangeException.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message prefixes ElementPath so the failing property can be located
                    // within the model.
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
                }
                _requiresIndex = value;
            }
        }

        private EcucDerivationSpecification _derivation;

        /// <summary>
        /// Gets or sets the Derivation.
        /// </summary>
        public EcucDerivationSpecification Derivation
        {
            get { return _derivation; }
            set 
            {
                _derivation = value;
                // Same parent linking as the other child-typed properties.
                if (value != null) {value.ParentElement = this;}
            }
        }
        
        private string _symbolicNameValue;

        /// <summary>
        /// Gets or sets the SymbolicNameValue.
        /// </summary>
        public string SymbolicNameValue
        {
            get { return _symbolicNameValue; }
            set 
            {
                // Uses the same boolean facet check as RequiresIndex, so reading
                // SYMBOLIC-NAME-VALUE can fail the same way.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SymbolicNameValue is invalid or out of range.");
                }
                _symbolicNameValue = value;
            }
        }
        
        private string _withAuto;

        /// <summary>
        /// Gets or sets the WithAuto.
        /// </summary>
        public string WithAuto
        {
            get { return _withAuto; }
            set 
            {
                // Same check and failure behaviour as RequiresIndex and SymbolicNameValue.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".WithAuto is invalid or out of range.");
                }
                _withAuto = value;
            }
        }

        /// <summary>
        /// Stays null until EcucLinkerSymbolDefVariants is first read; it holds the conditional
        /// variants filled from ECUC-LINKER-SYMBOL-DEF-VARIANTS.
        /// </summary>
        private IEcucLinkerSymbolDefConditionalCollection _ecucLinkerSymbolDefVariants;

        /// <summary>
        /// Gets the EcucLinkerSymbolDefVariants.
        /// </summary>
        public IEcucLinkerSymbolDefConditionalCollection EcucLinkerSymbolDefVariants
        {
            get 
            {
                if (_ecucLinkerSymbolDefVariants == null)
                {
                    // Lazily builds the collection with this instance as its owner; the Count
                    // reads in AcceptVisitor and WriteAsXml create it as a side effect.
                    _ecucLinkerSymbolDefVariants = new EcucLinkerSymbolDefConditionalCollection(this);
                }
                return _ecucLinkerSymbolDefVariants; 
            }
        }

        /// <summary>
        /// Adds a new EcucCond and returns it.
        /// </summary>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Replaces any existing condition with a fresh empty one; the setter links its parent,
            // and the getter then returns that same stored instance.
            EcucCond = new EcucConditionSpecification();
            return EcucCond;
        }
        
        /// <summary>
        /// Adds a new LowerMultiplicity and returns it.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Replaces any existing lower bound; the previous object is dropped from this
            // definition.
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }
        
        /// <summary>
        /// Adds a new UpperMultiplicity and returns it.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            // Replaces any existing upper bound in the same way.
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }
        
        /// <summary>
        /// Adds a new UpperMultiplicityInfinite and returns it.
        /// </summary>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Replaces any existing infinite flag in the same way.
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }
        
        /// <summary>
        /// Adds a new ConfigurationClassAffection and returns it.
        /// </summary>
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            // Replaces any existing affection object in the same way.
            ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }
        
        /// <summary>
        /// Adds a new Derivation and returns it.
        /// </summary>
        public EcucDerivationSpecification AddNewDerivation()
        {
            // Replaces any existing derivation in the same way.
            Derivation = new EcucDerivationSpecification();
            return Derivation;
        }
        
        /// <summary>
        /// Visits this instance.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Reports this node before any child, so a visit runs parent first.
            visitor.Visit(this);
            // Children are visited one level deeper, and each is visited only while CurrentLevel
            // stays below MaxLevel. For example, with MaxLevel 1 and this node entered at level 0,
            // CurrentLevel becomes 1, the test 1 < 1 fails, and no child is visited.
            visitor.CurrentLevel++;
        
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }

            // Collections are passed to the visitor only when they hold items; single children are
            // passed only when non-null.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
        
            if (visitor.CurrentLevel < visitor.MaxLevel && EcucCond != null)
            {
                EcucCond.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && LowerMultiplicity != null)
            {
                LowerMultiplicity.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicity != null)
            {
                UpperMultiplicity.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicityInfinite != null)
            {
                UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && ConfigurationClassAffection != null)
            {
                ConfigurationClassAffection.AcceptVisitor(visitor);
            }

            // Reading Count here creates the collection if it was never touched before.
            if (visitor.CurrentLevel < visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            {
                ImplementationConfigClasses.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Derivation != null)
            {
                Derivation.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && EcucLinkerSymbolDefVariants.Count > 0)
            {
                EcucLinkerSymbolDefVariants.AcceptVisitor(visitor);
            }

            // Restores the level so that the caller's remaining siblings are compared at the
            // caller's own depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Writes this instance as XML to the specified XML writer.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Whatever the base class writes comes first; the elements below then follow in the
            // order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);

            if (EcucCond != null)
            {
                // Each optional child is wrapped in an element named here only when set; the
                // child's WriteAsXml fills the wrapper's content, not the wrapper tag itself.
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
            
            // The wrapper is omitted for an empty collection, so a round trip yields an empty
            // collection rather than an empty IMPLEMENTATION-CONFIG-CLASSES element.
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumImplementationConfigClasses = ImplementationConfigClasses.GetEnumerator();
                while (enumImplementationConfigClasses.MoveNext())
                {
                    // The cast expects every item to be an EcucImplementationConfigurationClass;
                    // an item of any other runtime type would throw InvalidCastException here.
                    var item = (EcucImplementationConfigurationClass)enumImplementationConfigClasses.Current;
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // The field is tested rather than the property: only null is skipped, while an empty
            // string still produces an empty ORIGIN element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            
            // As with Origin, an empty string is written as an empty element; the text written has
            // already passed the setter's check.
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            
            if (Derivation != null)
            {
                xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
                Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (_symbolicNameValue != null)
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            
            if (_withAuto != null)
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(WithAuto);
                xmlWriter.WriteEndElement();
            }
            
            // Each variant is written as an ECUC-LINKER-SYMBOL-DEF-CONDITIONAL element inside one
            // wrapper, in collection order, and only when at least one exists.
            if (EcucLinkerSymbolDefVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-LINKER-SYMBOL-DEF-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumEcucLinkerSymbolDefVariants = EcucLinkerSymbolDefVariants.GetEnumerator();
                while (enumEcucLinkerSymbolDefVariants.MoveNext())
                {
                    // The same cast rule applies: every item must be an
                    // EcucLinkerSymbolDefConditional.
                    var item = (EcucLinkerSymbolDefConditional)enumEcucLinkerSymbolDefVariants.Current;
                    xmlWriter.WriteStartElement("ECUC-LINKER-SYMBOL-DEF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads this instance from the specified XML reader.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //
            // Read the attributes of the element if available
            //
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are taken from attributes; any other attribute is passed over
                // without error.
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;
                    case "UUID":
                        Uuid = xmlReader.ReadContentAsString();
                        break;
                }
            }
            // Returns from the attribute list to the element node so that IsEmptyElement describes
            // the element itself.
            xmlReader.MoveToElement();
            
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children. The reader is left on it, and the
                // caller's following Read moves past it, the same contract that the child reads
                // below rely on.
                return;
            }
            
            // Read subelements according to schema order 
            xmlReader.Read();
            // From here each optional element is tested against the current node in schema order.
            // An element that appears out of order matches no later test and ends in the final
            // EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For <SHORT-NAME/> the text step is skipped and ShortName keeps its prior value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Inside a non-empty element the next node must be text, or the end tag for
                    // <SHORT-NAME></SHORT-NAME>; anything else is reported through
                    // HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past the empty element, to the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Complex children are created, assigned and then read from their own start tag.
                // They leave the reader on their end tag, and the following Read steps to the next
                // sibling.
                LongName = new MultilanguageLongName();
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
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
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
                        // Each annotation is created with this instance as its owner and added
                        // before its content is read, so a failure in item.ReadFromXml leaves a
                        // partly read item in Annotations.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the items the reader must be on the ANNOTATIONS end tag; any other
                    // node, such as a child element with a different name, is reported through
                    // HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {                
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the end tag, or past <ANNOTATIONS/> when the list was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
            {
                // Assigning through the property links ParentElement before the child reads its
                // own content.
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
                        // Same add-then-read pattern as ANNOTATIONS: the item is already in the
                        // collection while its content is parsed.
                        EcucImplementationConfigurationClass item = new EcucImplementationConfigurationClass(this);
                        ImplementationConfigClasses.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Any node other than the wrapper's end tag after the last item is reported as
                    // a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
                    {                
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // No facet check applies to Origin, so any text is stored.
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
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Going through the RequiresIndex setter, text that fails the boolean facet
                    // check throws here and ends the read.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
            {
                Derivation = new EcucDerivationSpecification();
                Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Same setter check and failure behaviour as REQUIRES-INDEX.
                    SymbolicNameValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Same setter check and failure behaviour as REQUIRES-INDEX.
                    WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL")
                    {
                        // The variant is constructed with this definition as owner. The
                        // collection's Add then sets its ParentElement to the collection itself
                        // before its content is read.
                        EcucLinkerSymbolDefConditional item = new EcucLinkerSymbolDefConditional(this);
                        EcucLinkerSymbolDefVariants.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECUC-LINKER-SYMBOL-DEF-VARIANTS")
                    {                
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECUC-LINKER-SYMBOL-DEF-VARIANTS'.");
                    }
                }
                xmlReader.Read();
            }

            // Every expected element has been consumed, so the reader must now be on this
            // element's own end tag; leaving it there lets the caller's Read advance past this
            // definition.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {                
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
