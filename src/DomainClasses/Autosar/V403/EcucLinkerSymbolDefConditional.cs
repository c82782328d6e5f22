/*
 * Holds one variant of a linker-symbol definition: length bounds, a default value and a regular
 * expression stored as strings, plus an optional VariationPoint child. While reading,
 * EcucLinkerSymbolDef creates each variant and adds it to
 * EcucLinkerSymbolDefConditionalCollection, whose Add points ParentElement at the collection.
 * WriteAsXml emits DEFAULT-VALUE, MAX-LENGTH, MIN-LENGTH, REGULAR-EXPRESSION and VARIATION-POINT
 * in that order, and ReadFromXml accepts them only in that same order. Three setters validate
 * their text, and those checks also run during reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Derives from AutosarObject rather than the identifiable base, so it has no short name or
    /// UUID; the reader handles only the S and T attributes.
    /// </summary>
    public class EcucLinkerSymbolDefConditional : AutosarObject, IEcucLinkerSymbolDefConditional
    {

        public EcucLinkerSymbolDefConditional()
            : base()
        {
        }

        /// <summary>
        /// The owner passed here is replaced when the object goes through
        /// EcucLinkerSymbolDefConditionalCollection.Add, which sets ParentElement to the
        /// collection.
        /// </summary>
        public EcucLinkerSymbolDefConditional(IAutosarObjectBase parent)
            : base(parent)
        {            
        }
        
        /// <summary>
        /// Kept as text; while null, no DEFAULT-VALUE element is written.
        /// </summary>
        private string _defaultValue;

        /// <summary>
        /// Gets or sets the DefaultValue.
        /// </summary>
        public string DefaultValue
        {
            get { return _defaultValue; }
            set 
            {
                // CheckVerbatimStringFacets runs before storing, so a refused value throws and the
                // old value stays. ReadFromXml uses this setter, so bad DEFAULT-VALUE text ends
                // the read.
                if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
                {
                    // Unlike EcucLinkerSymbolDef, the message uses a fixed class name rather than
                    // ElementPath.
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EcucLinkerSymbolDefConditional.DefaultValue is invalid or out of range.");
                }
                _defaultValue = value;
            }
        }
        
        /// <summary>
        /// Length bounds are kept as strings and only pass through CheckPositiveIntegerFacets;
        /// nothing here compares MaxLength with MinLength.
        /// </summary>
        private string _maxLength;

        /// <summary>
        /// Gets or sets the MaxLength.
        /// </summary>
        public string MaxLength
        {
            get { return _maxLength; }
            set 
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EcucLinkerSymbolDefConditional.MaxLength is invalid or out of range.");
                }
                _maxLength = value;
            }
        }
        
        private string _minLength;

        /// <summary>
        /// Gets or sets the MinLength.
        /// </summary>
        public string MinLength
        {
            get { return _minLength; }
            set 
            {
                // Same check and throwing behaviour as MaxLength.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EcucLinkerSymbolDefConditional.MinLength is invalid or out of range.");
                }
                _minLength = value;
            }
        }
        
        /// <summary>
        /// No check is applied to the pattern text; it is stored as given and not compiled here.
        /// </summary>
        private string _regularExpression;

        /// <summary>
        /// Gets or sets the RegularExpression.
        /// </summary>
        public string RegularExpression
        {
            get { return _regularExpression; }
            set 
            {
                _regularExpression = value;
            }
        }

        private VariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            {
                _variationPoint = value;
                // Points the child back at this variant; assigning null only clears the field.
                if (value != null) {value.ParentElement = this;}
            }
        }

        /// <summary>
        /// Adds a new VariationPoint and returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing VariationPoint with a fresh one, linked through the setter.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Visits this instance.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
        
            // VariationPoint is the only child visited. With MaxLevel 1 and this node entered at
            // level 0, the level rises to 1 and VariationPoint is skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Writes this instance as XML to the specified XML writer.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Whatever the base class writes comes first, ahead of the elements below.
            base.WriteAsXml(xmlWriter);

            // The fields are tested for null, so an empty string still produces an empty element.
            if (_defaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DefaultValue);
                xmlWriter.WriteEndElement();
            }
            
            if (_maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxLength);
                xmlWriter.WriteEndElement();
            }
            
            if (_minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinLength);
                xmlWriter.WriteEndElement();
            }
            
            if (_regularExpression != null)
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(RegularExpression);
                xmlWriter.WriteEndElement();
            }
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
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
                // Only S and T are taken from attributes; any other attribute is passed over.
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;
                }
            }
            xmlReader.MoveToElement();
            
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element leaves every property unset, and the reader stays on it
                // for the caller's Read.
                return;
            }
            
            // Read subelements according to schema order 
            xmlReader.Read();
            // Elements are tested in the same order WriteAsXml uses; one out of order matches no
            // later test and ends in the final EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the checked setter, so text refused by
                    // CheckVerbatimStringFacets throws here.
                    DefaultValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The positive-integer check runs here, so text such as a negative number or
                    // letters ends the read with an exception.
                    MaxLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MinLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REGULAR-EXPRESSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The pattern text is stored without validation.
                    RegularExpression = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning before reading links ParentElement first; the child then leaves the
                // reader on its end tag.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the last optional element the reader must be on this element's own end tag;
            // any other node is reported through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {                
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
