namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents the element 'FREE-FORMAT' in AUTOSAR XML schema version 403.
    /// </summary>
    [Serializable, AutosarXmlElement("FREE-FORMAT", 403, 2005, AllowedChildElements = new string[] { "INTRODUCTION", "DELAY", "POSITION-IN-TABLE", "BYTE-VALUES/BYTE-VALUE" }), AutosarAttribute("VT", "2.4.0", "2005")]
    public class FreeFormat : AutosarObject, IFreeFormat, ILinScheduleTable_TableEntry
    {
        private DocumentationBlock _introduction;
        // The stored delay stays as it is while HasDelay is false, and only the flag controls
        // output.
        private double _delay;
        private bool _hasDelay;
        // The position is kept as text, so integers beyond the range of a machine integer can
        // still pass the facet check.
        private string _positionInTable;
        // The list is created on first access, so ByteValues is never null for callers.
        private IList<string> _byteValues;

        /// <summary>
        /// Initializes a new instance of the <see cref="FreeFormat"/> class.
        /// </summary>
        public FreeFormat()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FreeFormat"/> class.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public FreeFormat(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }


        /// <summary>
        /// Gets or sets the value of the Introduction property.
        /// </summary>
        public DocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }

            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Delay property.
        /// </summary>
        public double Delay
        {
            get
            {
                if (!this.HasDelay)
                {
                    // A delay that was never set throws instead of returning 0.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FreeFormat.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }

            set
            {
                _delay = value;
                // An explicit 0 marks the delay as present and writes DELAY with a value of 0.
                HasDelay = true;
            }
        }

        /// <summary>
        /// Gets or sets the value that determines whether or not the value of the optional property Delay is set.
        /// </summary>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }

            set
            {
                _hasDelay = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the PositionInTable property.
        /// </summary>
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }

            set
            {
                // The integer facet check is applied to every assignment, including null, and the
                // reader also calls this setter, so a bad value in the file throws while it is
                // read.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property FreeFormat.PositionInTable is invalid or out of range.");
                }
                _positionInTable = value;
            }
        }
        /// <summary>
        /// Gets a collection of <see cref="System.String"/> objects that represents the property 'ByteValues'.
        /// </summary>
        public IList<string> ByteValues
        {
            get
            {
                // Reading ByteValues, as WriteAsXml does, creates the empty list as a side effect.
                if (_byteValues == null)
                {
                    _byteValues = new List<string>();
                }
                return _byteValues;
            }
        }

        /// <summary>
        /// Adds a new child object of type 'DocumentationBlock' to the property 'Introduction'.
        /// </summary>
        /// <returns>Child object of type 'DocumentationBlock'; null if the maximum occurrence is exceeded.</returns>
        public DocumentationBlock AddNewIntroduction()
        {
            Introduction = new DocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Accepts the visitor <paramref name="visitor"/> where <c>FreeFormat.AcceptVisitor</c> calls <c>visitor.Visit(obj : FreeFormat)</c>.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Only the introduction is visited, because delay, position and byte values are plain
            // values and not objects.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.WriteAsXml"/> for <see cref="FreeFormat"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
                // The delay goes through the library's float formatter and not ToString, so the
                // text does not depend on the current culture.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
                xmlWriter.WriteEndElement();
            }

            // The field is tested instead of a Has flag because the position is a reference type,
            // and null means absent.
            if (this._positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PositionInTable);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes no BYTE-VALUES wrapper at all, so empty and absent read back
            // the same way.
            if (this.ByteValues.Count > 0)
            {
                xmlWriter.WriteStartElement("BYTE-VALUES", XmlFormatHelpers.NamespaceUrl);
                foreach (var item in this.ByteValues)
                {
                    xmlWriter.WriteStartElement("BYTE-VALUE", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.ReadFromXml"/> for <see cref="FreeFormat"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    }
                    
                    // ReadContentAsDouble uses XML number rules, and text that is not a valid
                    // number throws.
                    this.Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    }
                    
                    this.PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each byte value is read as raw text with no check on its range or format.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUE"))
                    {
                        // A self-closing BYTE-VALUE has no text node and is read as an empty
                        // string.
                        string byteValue = string.Empty;
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            byteValue = xmlReader.ReadContentAsString();
                        }
                        this.ByteValues.Add(byteValue);
                        // This read moves past the end tag of the byte value, onto the next
                        // sibling or the end tag of the wrapper.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "BYTE-VALUES"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected for 'BYTE-VALUES'.");
                    }
                }

                // An empty BYTE-VALUES element adds nothing, and this read steps past it.
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
            }
        }
    }
}
