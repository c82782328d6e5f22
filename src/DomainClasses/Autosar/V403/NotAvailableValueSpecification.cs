/*
 * Holds a not-available value specification's three optional children and moves them between the
 * object and XML. ReadFromXml fills the fields from the element's S and T attributes and its
 * SHORT-LABEL, VARIATION-POINT and DEFAULT-PATTERN children. WriteAsXml emits each child only when
 * its field is non-null, so an object writes back the children it was read with. The label is
 * stored only after the ShortLabel setter's check, including during reading, and the variation
 * point is adopted as a child through its setter, so AcceptVisitor can reach it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A value that is not available (AUTOSAR 4.2 and later): an optional label and an optional
    /// default bit pattern, each written only when set.
    /// </summary>
    public class NotAvailableValueSpecification : AutosarObject, INotAvailableValueSpecification, IPortPrototypeBlueprintInitValue_Value, IISignal_InitValue, IConstantSpecification_ValueSpec, ICalibrationParameterValue_ImplInitValue, ICalibrationParameterValue_ApplInitValue, IPortDefinedArgumentValue_Value, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IParameterRequireComSpec_InitValue, INvRequireComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, IParameterProvideComSpec_InitValue, INvProvideComSpec_RomBlockInitValue, INvProvideComSpec_RamBlockInitValue, INonqueuedSenderComSpec_InitValue, IRecordValueSpecification_Field, IArrayValueSpecification_Element, ISwDataDefPropsContent_InvalidValue, IValueSpecification
    {
        private string _shortLabel;
        private VariationPoint _variationPoint;
        private string _defaultPattern;

        public NotAvailableValueSpecification()
        {
        }

        public NotAvailableValueSpecification(IAutosarObjectBase parent)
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
                // A value the helper rejects throws before the field changes, so a label already
                // stored survives a failed set; during ReadFromXml the same exception ends the
                // read.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property NotAvailableValueSpecification.ShortLabel is invalid or out of range.");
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
                // A null value clears the point without touching any parent; a non-null one is
                // re-parented to this object, which is how the VariationPoint built in ReadFromXml
                // becomes its child.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The bit pattern of the value, as its text (null when not set).
        /// </summary>
        public string DefaultPattern
        {
            get
            {
                return _defaultPattern;
            }
            set
            {
                _defaultPattern = value;
            }
        }

        // Visitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised around the child so it is visited one level deeper, then
            // restored. With MaxLevel 1 and CurrentLevel 0, the level becomes 1, 1 < 1 fails and
            // the variation point is skipped; the level then returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        // IO
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Elements are written as label, variation point, default pattern, the order ReadFromXml accepts.
            base.WriteAsXml(xmlWriter);
            // A null field is left out entirely; no empty element stands in for it.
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
            if (_defaultPattern != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DefaultPattern);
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
            // MoveToElement returns from the last attribute to the element itself, so
            // IsEmptyElement below describes the element and not an attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each child is tested once, in the fixed order label, variation point, pattern. A
            // missing child is simply passed over, but one that comes out of order is not consumed
            // and reaches the EndElement check.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // An empty SHORT-LABEL element sets nothing and leaves the label null, so
                // WriteAsXml later omits it. Otherwise the reader steps into the content, where an
                // immediate end tag means a start and end tag with no text between them.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                // After ReadContentAsString the reader sits on the child's end tag, or still on
                // the empty element, and this Read moves on to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-PATTERN")
            {
                // The pattern text is stored as read; no check is made on it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    DefaultPattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
