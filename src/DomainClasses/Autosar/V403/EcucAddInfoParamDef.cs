/*
 * Models an ECUC additional-info parameter definition as an object tree that a visitor can walk
 * and that can be written to and read back from XML. Setters for child objects point each non-null
 * child's ParentElement at this instance, and the configuration-class collection is created lazily
 * with this instance as its owner. WriteAsXml lets the base class emit the inherited content first
 * and then writes this class's own elements in a fixed order. ReadFromXml takes the attributes,
 * then the inherited elements, then its own elements, in that same order, and must finish on the
 * closing tag. RequiresIndex, SymbolicNameValue and WithAuto are validated on every assignment,
 * including assignments made while parsing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A class representing the concept &quot;EcucAddInfoParamDef&quot;.
    /// </summary>
    public class EcucAddInfoParamDef : AutosarIdentifiableObject, IEcucParamConfContainerDef_Parameter, IEcucParameterDef
    {
        /// <summary>
        /// Backing fields for the child objects. Null means the element is absent, so AcceptVisitor
        /// skips it and WriteAsXml omits it.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        /// <summary>
        /// Stays null until the ImplementationConfigClasses getter first runs; no other code reads
        /// this field directly.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        /// <summary>
        /// Raw text values written as simple elements. Only _origin is stored without passing
        /// through a facet check in its setter.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private EcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;

        /// <summary>
        /// Initializes a new instance of EcucAddInfoParamDef.
        /// </summary>
        public EcucAddInfoParamDef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of EcucAddInfoParamDef.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EcucAddInfoParamDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of EcucAddInfoParamDef.
        /// </summary>
        /// <param name="shortName">The value of the ARObject.ShortName property.</param>
        public EcucAddInfoParamDef(string shortName)
            : base(shortName)
        {
        }

		/// <summary>
        /// Gets or sets the &quot;EcucCond&quot; property.
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }
            // Null clears the property. A non-null child is re-parented to this instance so that
            // the tree stays linked upward. The previously held child is not touched.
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
        /// Gets or sets the &quot;LowerMultiplicity&quot; property.
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            // Same pattern as EcucCond: the value is stored first, then a non-null value gets this
            // instance as its ParentElement.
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
        /// Gets or sets the &quot;UpperMultiplicity&quot; property.
        /// </summary>
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            // Same re-parenting rule as LowerMultiplicity. Both multiplicities share one type but
            // are stored and serialized independently.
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
        /// Gets or sets the &quot;UpperMultiplicityInfinite&quot; property.
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }
            // Stores the flag object and links a non-null value back to this instance as its
            // parent.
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
        /// Gets or sets the &quot;ConfigurationClassAffection&quot; property.
        /// </summary>
        public EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return _configurationClassAffection;
            }
            // Stores the value and sets its ParentElement to this instance unless it is null.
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
        /// Gets the &quot;ImplementationConfigClasses&quot; association.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            // Never returns null. Any read, including the Count checks in AcceptVisitor and
            // WriteAsXml, creates an empty collection owned by this instance on first use.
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
        /// Gets or sets the &quot;Origin&quot; association.
        /// </summary>
        public String Origin
        {
            get
            {
                return _origin;
            }
            // Stores any string, including null or empty, without validation. WriteAsXml writes
            // null as no element and an empty string as an empty ORIGIN element.
            set
            {
				_origin = value;
            }
        }

        /// <summary>
        /// Gets or sets the &quot;RequiresIndex&quot; association.
        /// </summary>
        public String RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                // The check runs before assignment, so a rejected value throws and leaves the
                // previous value in place. The message includes ElementPath to locate the
                // offending node.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
                }
				_requiresIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the &quot;Derivation&quot; property.
        /// </summary>
        public EcucDerivationSpecification Derivation
        {
            get
            {
                return _derivation;
            }
            // Stores the derivation and, if it is non-null, records this instance as its parent.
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
        /// Gets or sets the &quot;SymbolicNameValue&quot; association.
        /// </summary>
        public String SymbolicNameValue
        {
            get
            {
                return _symbolicNameValue;
            }
            set
            {
                // Same facet check as RequiresIndex. What it accepts is decided by
                // DomainClassHelpers, and a rejection throws before the field changes.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".SymbolicNameValue is invalid or out of range.");
                }
				_symbolicNameValue = value;
            }
        }

		/// <summary>
        /// Gets or sets the &quot;WithAuto&quot; association.
        /// </summary>
        public String WithAuto
        {
            get
            {
                return _withAuto;
            }
            set
            {
                // Validated like RequiresIndex and SymbolicNameValue. Because ReadFromXml assigns
                // through this setter, bad text in a WITH-AUTO element throws during parsing.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".WithAuto is invalid or out of range.");
                }
				_withAuto = value;
            }
        }

        /// <summary>
        /// Adds a new object of type EcucConditionSpecification to the EcucCond property.
        /// </summary>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Goes through the property setter, so any existing condition is replaced and the new
            // one is parented to this instance before it is returned for filling in.
            EcucCond = new EcucConditionSpecification();
            return EcucCond;
        }
 
        /// <summary>
        /// Adds a new object of type PositiveIntegerValueVariationPoint to the LowerMultiplicity property.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Replaces any current lower multiplicity with a fresh, parent-linked instance and
            // returns that instance.
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }
 
        /// <summary>
        /// Adds a new object of type PositiveIntegerValueVariationPoint to the UpperMultiplicity property.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }
 
        /// <summary>
        /// Adds a new object of type BooleanValueVariationPoint to the UpperMultiplicityInfinite property.
        /// </summary>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Creates a new flag object through the setter, so the parent link is set, and returns
            // it.
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }
 
        /// <summary>
        /// Adds a new object of type EcucConfigurationClassAffection to the ConfigurationClassAffection property.
        /// </summary>
        public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }
 
        /// <summary>
        /// Adds a new object of type EcucDerivationSpecification to the Derivation property.
        /// </summary>
        public EcucDerivationSpecification AddNewDerivation()
        {
            // Replaces the derivation with a new parent-linked instance and returns it.
            Derivation = new EcucDerivationSpecification();
            return Derivation;
        }
 
        /// <summary>
        /// Accepts the specified visitor and visits the owned elements.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node before its children, then increases the depth for the children.
            // Each child is visited only while CurrentLevel < MaxLevel. For example, with MaxLevel
            // 1 and the visitor arriving at level 0, the level becomes 1 and no child is visited.
            // Inherited children come first, then this class's own children in their XML order.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                // Checking Count leaves empty annotation collections unvisited.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (EcucCond != null)
                {
                    EcucCond.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (LowerMultiplicity != null)
                {
                    LowerMultiplicity.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (UpperMultiplicity != null)
                {
                    UpperMultiplicity.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (UpperMultiplicityInfinite != null)
                {
                    UpperMultiplicityInfinite.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (ConfigurationClassAffection != null)
                {
                    ConfigurationClassAffection.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                // Reading the property here creates an empty collection if none exists yet. It is
                // visited only if it holds items.
                if (ImplementationConfigClasses.Count > 0)
                {
                    ImplementationConfigClasses.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (Derivation != null)
                {
                    Derivation.AcceptVisitor(visitor);
                }
            }
            // Restores the depth so that sibling nodes visited after this one see the same level
            // this node started with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this instance as XML fragment.
        /// </summary>
        /// <param name="xmlWriter">A XmlWriter instance that should be used.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited content first. The order of the elements written
            // after it must match the order ReadFromXml checks, or a round trip stops at the first
            // misplaced element.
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
			
			// An empty collection produces no wrapper element. Otherwise each item is wrapped in
			// its own ECUC-IMPLEMENTATION-CONFIGURATION-CLASS element inside
			// IMPLEMENTATION-CONFIG-CLASSES.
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
            // Text properties are emitted only when non-null, so unset values round-trip as absent
            // rather than empty.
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
        }

        /// <summary>
        /// Reads the content of this instance as XML fragment.
        /// </summary>
        /// <param name="xmlReader">A XmlReader instance that should be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Expects the reader on this element's start tag. Only the S, T and UUID attributes
            // are kept, and any other attribute is passed over.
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
            // Returns from the attribute nodes to the element so that IsEmptyElement refers to the
            // element itself. A self-closing element has no children, and the reader stays on it
            // for the caller's next Read.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves onto the first child node. Each block below consumes its element only if it is
            // the current node, so the blocks act as one ordered pass.
            xmlReader.Read();
            // Child elements are expected in exactly this order
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged. For an open-and-close pair
                // with no text, the node is EndElement and ReadContentAsString yields an empty
                // string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past the self-closing element, so that the
                // next block sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child parses its own subtree and ends on its closing tag, as this method
                // does, and the Read that follows moves to the next sibling.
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
            // Each ANNOTATION is added to the collection with this instance as parent before it
            // parses itself. Any other node inside ANNOTATIONS stops the loop and is reported by
            // the end-tag check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Leaves ANNOTATIONS, whether it was self-closing or closed by the end tag just
                // checked.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
            {
                // Assigned through the setter before reading, so the parent link already exists
                // while the condition parses its content.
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
			// Same list pattern as ANNOTATIONS: items are created with this instance as owner,
			// added, then parsed one sibling at a time.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
					{
						EcucImplementationConfigurationClass item = new EcucImplementationConfigurationClass(this);
						this.ImplementationConfigClasses.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Reached after the last recognised item. A stray element or text here is
					// reported instead of being skipped.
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
                    // Goes through the validating setter, so text rejected by the boolean facet
                    // check throws AutosarArgumentOutOfRangeException in the middle of parsing.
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
            // Because each element is checked once in sequence, order matters. If WITH-AUTO comes
            // before SYMBOLIC-NAME-VALUE, WITH-AUTO is read, the reader is left on
            // SYMBOLIC-NAME-VALUE, and the final check reports it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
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
            // A well-formed element leaves the reader on this element's own end tag. Any
            // unrecognised or out-of-order child is still current here and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
