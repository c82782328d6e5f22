/*
 * Holds four optional text members (DefaultValue, MaxLength, MinLength and RegularExpression) and
 * an optional VariationPoint, and moves them to and from XML. The setters validate DefaultValue,
 * MaxLength and MinLength on every assignment, including those made while reading, while
 * RegularExpression is stored as given. WriteAsXml and ReadFromXml share one fixed element order
 * (DEFAULT-VALUE, MAX-LENGTH, MIN-LENGTH, REGULAR-EXPRESSION, VARIATION-POINT) and must be kept in
 * step. Only VariationPoint takes part in a visitor walk.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This element represents the conditional definition of a container element of type function name in the variant.
    /// </summary>
    [Serializable()]
    public class EcucFunctionNameDefConditional : AutosarObject, IEcucFunctionNameDefConditional
    {
        /// <summary>
        /// Null means absent, and the element is then not written. MaxLength and MinLength stay
        /// strings as given: they are checked by CheckPositiveIntegerFacets but never parsed, and
        /// nothing here compares one with the other.
        /// </summary>
        private string _defaultValue;
        private string _maxLength;
        private string _minLength;
        private string _regularExpression;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Creates a new AUTOSAR <c>EcucFunctionNameDefConditional</c> element.
        /// </summary>
        public EcucFunctionNameDefConditional()
            : base()
        {
        }

        /// <summary>
        /// Creates a new AUTOSAR <c>EcucFunctionNameDefConditional</c> element, and sets its <see cref="IAutosarObjectBase.ParentElement"/> property to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public EcucFunctionNameDefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The optional <c>DefaultValue</c> attribute.
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }

            set
            {
                // Checked before storing, so a rejected value leaves the old one in place. The
                // message names only the class and property, not which instance failed.
                if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucFunctionNameDefConditional.DefaultValue is invalid or out of range.");
                }

                _defaultValue = value;
            }
        }

        /// <summary>
        /// The optional <c>MaxLength</c> attribute.
        /// </summary>
        public string MaxLength
        {
            get
            {
                return _maxLength;
            }

            set
            {
                // MinLength below gets the same check; each length is validated on its own.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucFunctionNameDefConditional.MaxLength is invalid or out of range.");
                }

                _maxLength = value;
            }
        }

        /// <summary>
        /// The optional <c>MinLength</c> attribute.
        /// </summary>
        public string MinLength
        {
            get
            {
                return _minLength;
            }

            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucFunctionNameDefConditional.MinLength is invalid or out of range.");
                }

                _minLength = value;
            }
        }

        /// <summary>
        /// The optional <c>RegularExpression</c> attribute.
        /// </summary>
        public string RegularExpression
        {
            get
            {
                return _regularExpression;
            }

            set
            {
                // Stored without validation; the pattern is neither compiled nor tested against
                // DefaultValue here.
                _regularExpression = value;
            }
        }

        /// <summary>
        /// The optional <c>VariationPoint</c> property.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // A non-null value is adopted by pointing its ParentElement here; assigning null
                // drops the member without touching the previous object.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates a new <see cref="VariationPoint"/>, sets its <c>ParentElement</c> property to this <see cref="EcucFunctionNameDefConditional"/>, and, if possible, assigns element specific default values.
        /// </summary>
        /// <returns>
        /// Returns the new <see cref="VariationPoint"/> object.
        /// </returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing VariationPoint through the setter, so the new object is
            // adopted before it is returned.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This element is visited first, then VariationPoint only while CurrentLevel is below
            // MaxLevel after the increment. Example: reached at level 2 with MaxLevel 3, this
            // element is visited, the level becomes 3, and 3 < 3 fails, so VariationPoint is
            // skipped. The four text members are never passed to the visitor.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }


            // Restores the depth raised above before control returns to the caller.
            visitor.CurrentLevel -= 1;

        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content comes first, then the five optional members in the order
            // ReadFromXml expects. The caller writes the enclosing tag.
            base.WriteAsXml(xmlWriter);


            if (this._defaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DefaultValue);
                xmlWriter.WriteEndElement();
            }
            if (this._maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxLength);
                xmlWriter.WriteEndElement();
            }
            if (this._minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinLength);
                xmlWriter.WriteEndElement();
            }
            if (this._regularExpression != null)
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
        #pragma warning disable 0219     // Avoid warnings about unused local variables (when there are no attributes)
        #pragma warning disable 0162     // Avoid warnings about unreachable code
        #pragma warning disable 0168     // Avoid warnings about unused exception variables

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are taken from the attributes; unlike EcucFunctionNameDef, no UUID is
            // read here, and other attributes are passed over.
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


            // A self-closing element has no children; the reader stays on the start tag for the
            // caller's next Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // Each block matches one element in fixed order. A self-closing DEFAULT-VALUE leaves
            // the property null, while an open tag directly followed by its end tag sets it to an
            // empty string, which must itself pass CheckVerbatimStringFacets.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    DefaultValue = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so text that
                    // CheckPositiveIntegerFacets rejects throws AutosarArgumentOutOfRangeException
                    // during the read.
                    MaxLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    RegularExpression = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Assigned before reading, so the VariationPoint is already adopted. It stops on
                // its own end tag, and the following Read moves past it.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }


            // A child still pending here is unknown, repeated or out of order. Example: with
            // MIN-LENGTH written before MAX-LENGTH, MIN-LENGTH is consumed, and MAX-LENGTH, whose
            // test has already run, is left on the reader and reported.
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
