/*
 * Holds four text values and an optional VariationPoint child, and converts them to and from XML.
 * DefaultValue, MaxLength and MinLength pass helper checks in their setters. ReadFromXml assigns
 * through those setters, so invalid file content throws during reading. WriteAsXml and ReadFromXml
 * use the same element order, and AcceptVisitor descends only into the VariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Class ECUC-STRING-PARAM-DEF-CONDITIONAL (EcucStringParamDefConditional)
    /// </summary>
    public class EcucStringParamDefConditional : AutosarObject, IEcucStringParamDefConditional
    {
        #region fields

        /// <summary>
        /// Every text field is null when absent, and WriteAsXml emits an element only for non-null
        /// fields, so an empty string still produces an empty element.
        /// </summary>
        private string _defaultValue;
        private string _maxLength;
        private string _minLength;
        private string _regularExpression;
        private VariationPoint _variationPoint;
        
        #endregion

        #region contructors

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDefConditional"/> class.
        /// </summary>
        public EcucStringParamDefConditional()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDefConditional"/> class.
        /// </summary>
        /// <param name="parent">Reference to the parent element.</param>
        public EcucStringParamDefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets DefaultValue.
        /// </summary>
        public string  DefaultValue
        { 
            get 
            {
                return _defaultValue;
            } 
            // The check runs before assignment, so a rejected value throws and the previously
            // stored value stays; the message names the class, not this element's path.
            set
            {
                if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucStringParamDefConditional.DefaultValue is invalid or out of range.");
                }
                _defaultValue = value;
            }
        }

        /// <summary>
        /// Gets or sets MaxLength.
        /// </summary>
        public string  MaxLength
        { 
            get 
            {
                return _maxLength;
            } 
            // Kept as text after CheckPositiveIntegerFacets accepts it; no numeric conversion
            // happens, so the string is written back exactly as given.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucStringParamDefConditional.MaxLength is invalid or out of range.");
                }
                _maxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets MinLength.
        /// </summary>
        public string  MinLength
        { 
            get 
            {
                return _minLength;
            } 
            // Checked on its own with the same positive-integer helper; neither setter compares
            // MinLength with MaxLength.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucStringParamDefConditional.MinLength is invalid or out of range.");
                }
                _minLength = value;
            }
        }

        /// <summary>
        /// Gets or sets RegularExpression.
        /// </summary>
        public string  RegularExpression
        { 
            get 
            {
                return _regularExpression;
            } 
            // Stored as given with no check, and nothing here compiles or evaluates it as a
            // pattern.
            set
            {
                
                _regularExpression = value;
            }
        }

        /// <summary>
        /// Gets or sets VariationPoint.
        /// </summary>
        public VariationPoint  VariationPoint
        { 
            get 
            {
                return _variationPoint;
            } 
            // A non-null value gets this object as its ParentElement; null only clears the field.
            set
            {
                _variationPoint = value;
                
                if(value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Adds a new element of type VariationPoint to element variationPoint.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a new empty one, parented through the
            // setter.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Accepts a visitor according to Visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the guard, so with MaxLevel 1 and CurrentLevel 0 on
            // entry, the variation point is skipped; the text values are not separate nodes and
            // are never visited.
            visitor.CurrentLevel += 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && this.VariationPoint != null) 
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the shared counter so the parent's later siblings are compared at the same
            // depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the element and all sub elements as XML to the passed XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)	
        {
            // Base output comes first, then the text items and the variation point, in the order
            // ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            if (this._defaultValue != null) 
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DefaultValue);
                xmlWriter.WriteEndElement();
            }
            if (this._maxLength != null) 
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxLength);
                xmlWriter.WriteEndElement();
            }
            if (this._minLength != null) 
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MinLength);
                xmlWriter.WriteEndElement();
            }
            if (this._regularExpression != null) 
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RegularExpression);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null) 
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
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
                // Only S and T are read; unlike EcucStringParamDef, this class has no UUID
                // attribute, and other attributes are ignored.
                if (xmlReader.LocalName == "S")
                {
                    
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // return to parent node to avoid problems with empty nodes
            xmlReader.MoveToElement();

            // exit if its an empty node
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element leaves all fields unset, and the reader stays on it for
                // the caller's next Read.
                return;
            }
            // read the next node
            xmlReader.Read();

            // read child elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE"))
            {
                // A self-closing DEFAULT-VALUE leaves the value unset; otherwise the reader must
                // reach text or the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so text failing
                    // CheckVerbatimStringFacets throws out of ReadFromXml.
                    DefaultValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Text failing the positive-integer check throws here, ending the whole read.
                    MaxLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-LENGTH"))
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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REGULAR-EXPRESSION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    RegularExpression = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // The variation point is attached to this object before its content is read, and
                // its reader leaves the position on its end tag for the following Read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Elements are matched only in fixed order, so a misplaced or unknown element leaves
            // the reader on an Element and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement) 
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
