/*
 * Holds one COMPOSITE-RULE-BASED-VALUE-SPECIFICATION and converts it between objects and XML.
 * ReadFromXml takes the children in one fixed order. It stores the label through its validating
 * setter, builds array and record arguments into the lazily created collection, and keeps the
 * maximum size as raw text. WriteAsXml emits the same children in the same order, leaving out any
 * that are unset. The rule has no setter, so only reading XML gives it a value, and AcceptVisitor
 * descends only into the variation point.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A rule-based value of a composite data type (COMPOSITE-RULE-BASED-VALUE-SPECIFICATION, AUTOSAR
    /// 4.2 and later): an optional label, the array and record values that are the rule's arguments,
    /// an optional maximum size and the rule's name.
    /// </summary>
    public class CompositeRuleBasedValueSpecification : AutosarObject, ICompositeRuleBasedValueSpecification, IPortPrototypeBlueprintInitValue_Value, IISignal_InitValue, IConstantSpecification_ValueSpec, ICalibrationParameterValue_ImplInitValue, ICalibrationParameterValue_ApplInitValue, IPortDefinedArgumentValue_Value, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IParameterRequireComSpec_InitValue, INvRequireComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, IParameterProvideComSpec_InitValue, INvProvideComSpec_RomBlockInitValue, INvProvideComSpec_RamBlockInitValue, INonqueuedSenderComSpec_InitValue, IRecordValueSpecification_Field, IArrayValueSpecification_Element, ISwDataDefPropsContent_InvalidValue, IValueSpecification
    {
        private string _shortLabel;
        private VariationPoint _variationPoint;
        private AutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument> _arguments;
        private string _maxSize;
        private IdentifierObject _rule;

        public CompositeRuleBasedValueSpecification()
        {
        }

        public CompositeRuleBasedValueSpecification(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // Every assignment passes this check, including the one made while reading XML. A
                // label that fails the identifier facets raises an exception instead of being
                // stored.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompositeRuleBasedValueSpecification.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // The parent link is kept in step with the property, which is why ReadFromXml
                    // assigns a new variation point through this setter.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The arguments of the rule; never null, created on first access.
        /// </summary>
        public IAutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument> Arguments
        {
            get
            {
                if (_arguments == null)
                {
                    // The collection is created with this object as its owner. The cast in
                    // ReadFromXml relies on this field always holding this concrete type.
                    _arguments = new AutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument>(this);
                }
                return _arguments;
            }
        }

        /// <summary>
        /// The name of the rule; null when not set.
        /// </summary>
        public IIdentifier Rule
        {
            get { return _rule; }
        }

        // Visitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Only the variation point is passed on; the arguments and the rule are not visited.
            // The level is raised first, so with MaxLevel 1 a visitor starting at 0 visits this
            // object alone.
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        // IO
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Elements are written as label, variation point, arguments, maximum size, rule, the order ReadFromXml accepts.
            base.WriteAsXml(xmlWriter);
            if (_shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading Count creates the empty collection if needed. An empty collection produces
            // no ARGUMENTS element at all.
            if (Arguments.Count > 0)
            {
                xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (ICompositeRuleBasedValueSpecification_Argument item in Arguments)
                {
                    if (item is ArrayValueSpecification)
                    {
                        xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    }
                    else if (item is RecordValueSpecification)
                    {
                        xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    }
                    else
                    {
                        // An argument that is neither an array nor a record value is skipped
                        // before any start tag is written, so no element is left open.
                        continue;
                    }
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_maxSize != null)
            {
                xmlWriter.WriteStartElement("MAX-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(_maxSize);
                xmlWriter.WriteEndElement();
            }
            if (_rule != null)
            {
                xmlWriter.WriteStartElement("RULE", XmlFormatHelpers.NamespaceUrl);
                _rule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // After this read the reader sits on the SHORT-LABEL end tag, and the Read
                    // below steps past it. A value that fails the setter's check throws here and
                    // stops the whole read.
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        ICompositeRuleBasedValueSpecification_Argument item;
                        if (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                        {
                            item = new ArrayValueSpecification(this);
                        }
                        else if (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                        {
                            item = new RecordValueSpecification(this);
                        }
                        else
                        {
                            // Any other element ends the loop. Because it is not the ARGUMENTS end
                            // tag, the check below then reports a format error.
                            break;
                        }
                        ((AutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument>)Arguments).Add(item);
                        // The item is added and parented before it reads itself. Its read leaves
                        // the reader on the item's own end tag.
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARGUMENTS'.");
                    }
                }
                // Steps past the ARGUMENTS end tag, or past the element itself when it is
                // self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The maximum size is kept as raw text, with no check on its form, and is
                    // written back unchanged.
                    _maxSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE")
            {
                // Created with this object as parent; this is the only place the rule gets a
                // value.
                _rule = new IdentifierObject(this);
                _rule.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // If anything other than this element's end tag is reached here, for example a RULE
            // placed before MAX-SIZE, the read reports a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
