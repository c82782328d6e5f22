/*
 * Holds one reference definition of an ECU configuration model and converts it to and from XML.
 * Its members are an optional condition, lower and upper multiplicity, an infinite-upper flag,
 * configuration-class data, two strings and a destination reference. Setters for child objects
 * point the child's ParentElement back at this instance, while ImplementationConfigClasses and
 * DestinationRef are created on first access and so never come back null. WriteAsXml emits the
 * inherited content and then each set member in a fixed order, and ReadFromXml expects the
 * children in that same order, each optional. AcceptVisitor walks the same members, limited by the
 * visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Auto generated element class for DomainClasses
    /// </summary>
    public class EcucSymbolicNameReferenceDef : AutosarIdentifiableObject, IEcucSymbolicNameReferenceDef, IEcucParamConfContainerDef_Reference
    {

        #region privat field declarations
        /// <summary>
        /// Child objects held in these fields get their ParentElement link only when assigned
        /// through the matching property setter, not when the field is written directly.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        /// <summary>
        /// Stays null until ImplementationConfigClasses is first read, then holds a collection
        /// owned by this instance.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        private string _origin;
        /// <summary>
        /// Kept as text rather than a bool; the setter admits only values that pass the boolean
        /// facet check.
        /// </summary>
        private string _requiresIndex;
        /// <summary>
        /// Created on first read of DestinationRef; ReadFromXml fills this object in place instead
        /// of replacing it.
        /// </summary>
        private EcucParamConfContainerDefObjectRef _destinationRef;
        #endregion

        #region constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public EcucSymbolicNameReferenceDef()
            : base()
        {
        }

        /// <summary>
        /// Non List Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObject.</param>
        public EcucSymbolicNameReferenceDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Non List Constructor.
        /// </summary>
        /// <param name="shortName">Name of this AUTOSAR object.</param>
        public EcucSymbolicNameReferenceDef(string shortName)
            : base(shortName)
        {
        }
        #endregion
        #region property accessors
        /// <summary>
        /// Gets or sets EcucCond.
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }
            // Only a non-null value is re-parented; setting null clears the field but leaves the
            // old child's ParentElement untouched.
            set
            {
                _ecucCond = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets LowerMultiplicity.
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            // Same parent-linking rule as EcucCond: the new value points back at this element, and
            // null just clears the field.
            set
            {
                _lowerMultiplicity = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets UpperMultiplicity.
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
        /// <summary>
        /// Gets or sets UpperMultiplicityInfinite.
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }
            // Stored independently of UpperMultiplicity; this class does not check the two against
            // each other.
            set
            {
                _upperMultiplicityInfinite = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets ConfigurationClassAffection.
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
        /// <summary>
        /// Gets ImplementationConfigClasses
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            // Because the collection is built on first access, this getter never returns null, so
            // WriteAsXml and AcceptVisitor test Count instead of null.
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
        /// Gets or sets Origin
        /// </summary>
        public string Origin
        {
            get
            {
                return _origin;
            }
            // No validation, unlike RequiresIndex: any string is stored, and an empty string is
            // still written as an empty ORIGIN element.
            set
            {
                _origin = value;
            }
        }
        /// <summary>
        /// Gets or sets RequiresIndex. Must conform to BooleanFacets.
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            // The check runs before the assignment, so a rejected value throws and the previous
            // value stays. ReadFromXml also assigns through this setter, so invalid REQUIRES-INDEX
            // text in a file throws while reading. The message includes ElementPath.
            set
            {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
                }
                _requiresIndex = value;
            }
        }
        /// <summary>
        /// Gets DestinationRef
        /// </summary>
        public EcucParamConfContainerDefObjectRef DestinationRef
        {
            // Built on first access with this instance as owner. An empty TargetPath, not null, is
            // what keeps the reference out of the XML.
            get
            {
                if (_destinationRef == null)
                {
                    _destinationRef = new EcucParamConfContainerDefObjectRef(this);
                }
                return _destinationRef;
            }
        }
        #endregion

        #region add methods

        /// <summary>
        /// Adds a new EcucCond to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Goes through the property setter so the new object gets its ParentElement set; any
            // earlier condition object is discarded, not merged.
            EcucCond = new EcucConditionSpecification();
            return EcucCond;
        }
        /// <summary>
        /// Adds a new LowerMultiplicity to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Replaces any existing lower bound with a fresh, empty object linked to this element.
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }
        /// <summary>
        /// Adds a new UpperMultiplicity to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }
        /// <summary>
        /// Adds a new UpperMultiplicityInfinite to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Replaces any existing flag object; the caller fills the returned instance.
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }
        /// <summary>
        /// Adds a new ConfigurationClassAffection to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            // Same pattern as the other AddNew methods: a new object is created, set through the
            // property, and returned.
            ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }
        #endregion

        #region overridden methods
        /// <summary>
        /// The accept method for the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Pre-order traversal: the visitor sees this element before any child, then
            // CurrentLevel rises by one for the children.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // Each child is visited only while CurrentLevel is below MaxLevel. With MaxLevel 1 and
            // a start at level 0, this element is visited, the level becomes 1, 1 < 1 fails, and
            // no child is visited. LongName, Desc, AdminData, Introduction and Annotations are
            // inherited members.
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

            // The annotation collection is handed to the visitor as a whole, and only when it has
            // entries.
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

            // Reading ImplementationConfigClasses here creates the empty collection if it did not
            // exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            {
                ImplementationConfigClasses.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && DestinationRef != null)
            {
                DestinationRef.AcceptVisitor(visitor);
            }

            // Restores the level so the parent checks its next child against the same depth.
            visitor.CurrentLevel -= 1;

        }
        /// <summary>
        /// Writes the XML representation of this element.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first; the blocks below follow the order ReadFromXml expects, so
            // reordering them breaks reading the output back.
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

            // An empty collection writes nothing. Otherwise each entry gets its own
            // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS element inside one
            // IMPLEMENTATION-CONFIG-CLASSES wrapper.
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                foreach (EcucImplementationConfigurationClass item in ImplementationConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Tests the field rather than the property; only null omits the element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }

            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }

            // After the getter runs, DestinationRef is always an object, so the TargetPath test
            // decides: a reference whose TargetPath is null or empty is not written at all.
            if (DestinationRef != null && !string.IsNullOrEmpty(DestinationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.NamespaceUrl);
                DestinationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the XML representation of this element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes S, T and UUID are copied into inherited properties; any other attribute
            // is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // move back
            xmlReader.MoveToElement();

            // empty Element return
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, so the reader is left on the element
                // itself. The caller then calls Read to move on, just as this method does after
                // each child's ReadFromXml.
                return;
            }

            // Steps onto the first child node. Each check below matches at most one element, and
            // the children must come in exactly this order, though any can be absent.
            xmlReader.Read();
            // Text-element pattern, shared by CATEGORY, ORIGIN and REQUIRES-INDEX. For
            // <SHORT-NAME/> nothing is assigned and the property keeps its value. For
            // <SHORT-NAME></SHORT-NAME> the inner Read lands on EndElement and ReadContentAsString
            // yields an empty string. Otherwise ReadContentAsString returns the text and stops on
            // the end tag, which the outer Read passes.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A fresh object replaces any existing LongName. Its own ReadFromXml leaves the
                // reader on its end tag, so the following Read moves to the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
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
                    // move to text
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
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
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
                // For a non-empty wrapper, each consecutive ANNOTATION child becomes a new
                // Annotation owned by this element, added before it reads its own content. The
                // loop ends at the first node that is not an ANNOTATION element, which must be the
                // wrapper's end tag.
                if (!xmlReader.IsEmptyElement)
                {

                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation obj = new Annotation(this);
                        Annotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Moves past either the self-closing wrapper or its end tag to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
                // Same object pattern as LONG-NAME: a new instance is set through the property, so
                // its parent link is made before it reads.
                EcucCond = new EcucConditionSpecification();
                EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
            {
                LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
            {
                UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
            {
                UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
            {
                ConfigurationClassAffection = new EcucConfigurationClassAffection();
                ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Same wrapper pattern as ANNOTATIONS. Entries are appended to the existing
            // collection, so reading twice into one instance adds to the earlier entries.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {

                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
                    {
                        EcucImplementationConfigurationClass obj = new EcucImplementationConfigurationClass(this);
                        ImplementationConfigClasses.Add(obj);
                        obj.ReadFromXml(xmlReader);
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
                    // move to text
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
                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so out-of-range text throws
                    // AutosarArgumentOutOfRangeException at this point.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-REF"))
            {
                // Reads into the lazily created reference rather than a new object, so it keeps
                // the owner it was built with.
                DestinationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // verify we're able to leave the children in the correct way
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Reaching this point on anything but an end tag means an unexpected or
                // out-of-order child, such as ORIGIN placed after DESTINATION-REF, which none of
                // the checks above matched.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
