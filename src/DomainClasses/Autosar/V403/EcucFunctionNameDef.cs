/*
 * Holds one function-name parameter definition of an ECU configuration model and moves it between
 * memory, a visitor walk and XML. Object-valued properties adopt any non-null value assigned to
 * them by pointing its ParentElement at this instance. The two collections are created on first
 * read, so callers never see them as null. WriteAsXml emits child elements in one fixed sequence
 * after the inherited content, and ReadFromXml accepts that sequence only, matching each optional
 * element at most once in turn, so the two must be changed together when an element is added or
 * moved. Three string attributes are validated on every assignment, including the assignments made
 * while reading XML.
 */
using System;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This element represents the definition of a containerelement of type function name in the variant.
    /// </summary>
    [Serializable()]
    public class EcucFunctionNameDef : AutosarIdentifiableObject, IEcucFunctionNameDef, IEcucParamConfContainerDef_Parameter
    {
        /// <summary>
        /// Null in any of these fields means the member is absent: WriteAsXml skips it and
        /// AcceptVisitor does not descend into it. The two collection fields stay null until their
        /// property is first read.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        private string _origin;
        /// <summary>
        /// Kept as raw text, not as a bool; its setter stores only values
        /// DomainClassHelpers.CheckBooleanFacets accepts, so apart from its initial null the field
        /// holds an accepted value. The same holds for _symbolicNameValue and _withAuto.
        /// </summary>
        private string _requiresIndex;
        private EcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;
        private IEcucFunctionNameDefConditionalCollection _ecucFunctionNameDefVariants;


        /// <summary>
        /// Creates a new AUTOSAR <c>EcucFunctionNameDef</c> element.
        /// </summary>
        public EcucFunctionNameDef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new AUTOSAR <c>EcucFunctionNameDef</c> element, and sets its <see cref="IAutosarObjectBase.ParentElement"/> property to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public EcucFunctionNameDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new AUTOSAR <c>EcucFunctionNameDef</c> element, and sets its <see cref="IReferrable.ShortName"/> property to <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public EcucFunctionNameDef(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// The optional <c>EcucCond</c> property.
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }

            set
            {
                // The field is replaced first and a non-null child is then adopted. Assigning null
                // clears the member and leaves the ParentElement of the previous child as it was.
                _ecucCond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The optional <c>LowerMultiplicity</c> property.
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }

            set
            {
                _lowerMultiplicity = value;
                // Same adoption rule as EcucCond; LowerMultiplicity and UpperMultiplicity are
                // separate objects even though they share a type, and nothing here compares their
                // values.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The optional <c>UpperMultiplicity</c> property.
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
        /// The optional <c>UpperMultiplicityInfinite</c> property.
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
                // UpperMultiplicityInfinite is stored next to UpperMultiplicity, and both may be
                // set at once; this class does not choose between them.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The optional <c>ConfigurationClassAffection</c> property.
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
        /// The optional, ordered, <c>ImplementationConfigClasses</c> collection.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get
            {
                if (this._implementationConfigClasses == null)
                {
                    // Created lazily with this element as the collection's parent, so the getter
                    // never returns null. AcceptVisitor and WriteAsXml both read Count, so calling
                    // either one allocates an empty collection as a side effect.
                    this._implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return this._implementationConfigClasses;
            }
        }

        /// <summary>
        /// The optional <c>Origin</c> attribute.
        /// </summary>
        public string Origin
        {
            get
            {
                return _origin;
            }

            set
            {
                // Origin is stored without any check, unlike RequiresIndex, SymbolicNameValue and
                // WithAuto.
                _origin = value;
            }
        }

        /// <summary>
        /// The optional <c>RequiresIndex</c> attribute.
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }

            set
            {
                // Validation runs before the assignment, so a rejected value leaves the previous
                // one in place. ReadFromXml also goes through this setter, so an unacceptable
                // REQUIRES-INDEX text throws while a file is being loaded.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // ElementPath puts this element's position in the model into the message,
                    // which tells apart two definitions whose property failed.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
                }

                _requiresIndex = value;
            }
        }

        /// <summary>
        /// The optional <c>Derivation</c> property.
        /// </summary>
        public EcucDerivationSpecification Derivation
        {
            get
            {
                return _derivation;
            }

            set
            {
                _derivation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The optional <c>SymbolicNameValue</c> attribute.
        /// </summary>
        public string SymbolicNameValue
        {
            get
            {
                return _symbolicNameValue;
            }

            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SymbolicNameValue is invalid or out of range.");
                }

                _symbolicNameValue = value;
            }
        }

        /// <summary>
        /// The optional <c>WithAuto</c> attribute.
        /// </summary>
        public string WithAuto
        {
            get
            {
                return _withAuto;
            }

            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".WithAuto is invalid or out of range.");
                }

                _withAuto = value;
            }
        }

        /// <summary>
        /// The optional, ordered, <c>EcucFunctionNameDefVariants</c> collection.
        /// </summary>
        public IEcucFunctionNameDefConditionalCollection EcucFunctionNameDefVariants
        {
            get
            {
                if (this._ecucFunctionNameDefVariants == null)
                {
                    // Same lazy creation as ImplementationConfigClasses: the first read of this
                    // property, including the Count checks in AcceptVisitor and WriteAsXml,
                    // allocates an empty collection.
                    this._ecucFunctionNameDefVariants = new EcucFunctionNameDefConditionalCollection(this);
                }
                return this._ecucFunctionNameDefVariants;
            }
        }

        /// <summary>
        /// Creates a new <see cref="EcucCond"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="EcucConditionSpecification"/> object.
        /// </returns>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Goes through the EcucCond setter, so the new object is adopted; any existing
            // condition is replaced, not merged.
            EcucCond = new EcucConditionSpecification();

            return EcucCond;
        }

        /// <summary>
        /// Creates a new <see cref="LowerMultiplicity"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="PositiveIntegerValueVariationPoint"/> object.
        /// </returns>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Like the other AddNew methods, this always creates a fresh object and discards the
            // current value through the property setter.
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();

            return LowerMultiplicity;
        }

        /// <summary>
        /// Creates a new <see cref="UpperMultiplicity"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="PositiveIntegerValueVariationPoint"/> object.
        /// </returns>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();

            return UpperMultiplicity;
        }

        /// <summary>
        /// Creates a new <see cref="UpperMultiplicityInfinite"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="BooleanValueVariationPoint"/> object.
        /// </returns>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();

            return UpperMultiplicityInfinite;
        }

        /// <summary>
        /// Creates a new <see cref="ConfigurationClassAffection"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="EcucConfigurationClassAffection"/> object.
        /// </returns>
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            ConfigurationClassAffection = new EcucConfigurationClassAffection();

            return ConfigurationClassAffection;
        }

        /// <summary>
        /// Creates a new <see cref="Derivation"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDef"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="EcucDerivationSpecification"/> object.
        /// </returns>
        public EcucDerivationSpecification AddNewDerivation()
        {
            Derivation = new EcucDerivationSpecification();

            return Derivation;
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this element before any of its children. CurrentLevel is raised for
            // the children and lowered again at the end, so whatever the caller visits next sees
            // the same depth as this element.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // Each child is entered only while CurrentLevel is below MaxLevel. Example: with
            // MaxLevel 1 and this element reached at level 0, it is visited, the level becomes 1,
            // and every test below fails, so no child is visited; with MaxLevel 2 its direct
            // children are visited at level 1.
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

            // Collections are entered only when they hold at least one item. String members such
            // as ShortName, Category, Origin and the three validated strings are never passed to
            // the visitor, only object-valued members.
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

            if (visitor.CurrentLevel < visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            {
                ImplementationConfigClasses.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Derivation != null)
            {
                Derivation.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && EcucFunctionNameDefVariants.Count > 0)
            {
                EcucFunctionNameDefVariants.AcceptVisitor(visitor);
            }
            // Must mirror the increment above; a return added between the two would leave the
            // visitor one level too deep for everything visited afterwards.
            visitor.CurrentLevel -= 1;

        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content is written first. ReadFromXml expects SHORT-NAME through
            // ANNOTATIONS before ECUC-COND, so this call has to stay at the top. As this method
            // does for its own children, the tag around this element is left to the caller.
            base.WriteAsXml(xmlWriter);


            // Elements follow the order in which ReadFromXml tests for them. Moving one here
            // without moving it there makes the reader stop on it and report "EndElement node
            // expected." at its final check.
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
            // Written as one wrapper element holding an ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
            // per item, in collection order. An empty collection writes no wrapper at all, which
            // the reader treats the same as a missing one.
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator e = ImplementationConfigClasses.GetEnumerator();
                while (e.MoveNext())
                {
                    // The cast requires every item to be an EcucImplementationConfigurationClass;
                    // an item of any other type would throw InvalidCastException here, partway
                    // through the output.
                    EcucImplementationConfigurationClass child = (EcucImplementationConfigurationClass)e.Current;
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // String members are tested on their backing fields: null omits the element, while an
            // empty string is not null and still produces an ORIGIN element.
            if (this._origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (this._requiresIndex != null)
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
            if (this._symbolicNameValue != null)
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            if (this._withAuto != null)
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(WithAuto);
                xmlWriter.WriteEndElement();
            }
            // Variants come last, each wrapped in ECUC-FUNCTION-NAME-DEF-CONDITIONAL inside a
            // single ECUC-FUNCTION-NAME-DEF-VARIANTS element, matching the loop at the end of
            // ReadFromXml.
            if (EcucFunctionNameDefVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator e = EcucFunctionNameDefVariants.GetEnumerator();
                while (e.MoveNext())
                {
                    EcucFunctionNameDefConditional child = (EcucFunctionNameDefConditional)e.Current;
                    xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        #pragma warning disable 0219     // Avoid warnings about unused local variables (when there are no attributes)
        #pragma warning disable 0162     // Avoid warnings about unreachable code
        #pragma warning disable 0168     // Avoid warnings about unused exception variables

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // The reader arrives positioned on this element's start tag. Attributes S, T and UUID
            // are copied, and any other attribute is passed over without error.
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
            // Returns from the last attribute to the start tag, so that IsEmptyElement below
            // describes the element itself.
            xmlReader.MoveToElement();


            // A self-closing tag has no content and no end tag. The reader is left on the start
            // tag, and the caller's next Read moves past it just as it would past an end tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node. From here each block tests for one element name in
            // a fixed order, consumes it if it matches, and otherwise leaves the reader untouched
            // for the next test. Every child is thus optional but must come in sequence and at
            // most once; a repeated or out-of-order element falls through to the final check.
            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // Leaf text pattern: for a self-closing SHORT-NAME the property is not assigned.
                // Otherwise one Read lands on the text, or, for an open tag directly followed by
                // its end tag, on the end tag, where ReadContentAsString yields an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the end tag;
                    // the Read after this block moves past it.
                    ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // Complex children are created and assigned first, then read their own subtree by
                // the same protocol as this method, stopping on their own end tag or, if empty,
                // their start tag. The following Read moves past that tag.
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
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is constructed with this element as parent and added to
                        // the collection before it reads its own content.
                        Annotation child = new Annotation(this);
                        Annotations.Add(child);
                        child.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element. Anything
                    // other than the matching end tag at that point is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Moves past the end tag of ANNOTATIONS, or past its start tag when it was written
                // self-closing.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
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

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
                    {
                        EcucImplementationConfigurationClass child = new EcucImplementationConfigurationClass(this);
                        ImplementationConfigClasses.Add(child);
                        child.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    // Any element inside the wrapper other than
                    // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS ends the loop and lands here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
                    }
                }

                xmlReader.Read();
            }

            // An ORIGIN placed after DERIVATION is not matched here, because this test has already
            // run when it arrives, and it is reported by the final check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so text that CheckBooleanFacets
                    // rejects throws AutosarArgumentOutOfRangeException during the read, before
                    // any later element is looked at.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVATION"))
            {
                Derivation = new EcucDerivationSpecification();
                // Derivation reads its own subtree; the read position afterwards must be
                // SYMBOLIC-NAME-VALUE, WITH-AUTO, the variants or this element's end tag.
                Derivation.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    WithAuto = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF-VARIANTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each variant is added to EcucFunctionNameDefVariants before reading its own
                    // content, in the order it appears in the file, which is the order WriteAsXml
                    // later writes back.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF-CONDITIONAL"))
                    {
                        EcucFunctionNameDefConditional child = new EcucFunctionNameDefConditional(this);
                        EcucFunctionNameDefVariants.Add(child);
                        child.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ECUC-FUNCTION-NAME-DEF-VARIANTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECUC-FUNCTION-NAME-DEF-VARIANTS'.");
                    }
                }

                xmlReader.Read();
            }


            // After the last optional child the reader must be on this element's end tag; an
            // unknown, repeated or out-of-order child is reported here. The end tag is left for
            // the caller to consume.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #pragma warning disable 0219
        #pragma warning restore 0162
        #pragma warning restore 0168
    }
}
