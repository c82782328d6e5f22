using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Data model class <c>LinMasterConditional</c>.
    /// </summary>
    public class LinMasterConditional : AutosarObject, ILinMasterConditional
    {
        private string _protocolVersion;
        private double _timeBase;
        /// <summary>
        /// The Has flags track optional doubles, because 0.0 cannot be told apart from a value that
        /// was never set.
        /// </summary>
        private bool _hasTimeBase;
        private double _timeBaseJitter;
        private bool _hasTimeBaseJitter;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMasterConditional"/> class.
        /// </summary>
        public LinMasterConditional() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMasterConditional"/> class.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public LinMasterConditional(IAutosarObjectBase parent) : base(parent) { }

    

        /// <summary>
        /// <c>PROTOCOL-VERSION</c>.
        /// </summary>
        public string ProtocolVersion
        {
            get
            {
                return _protocolVersion;
            }
            set
            {
                _protocolVersion = value;
            }
        }



        /// <summary>
        /// <c>TIME-BASE</c> (optional).
        /// </summary>
        public double TimeBase
        {
            get
            {
                // Reading TimeBase before any value is assigned throws instead of returning 0;
                // check HasTimeBase first.
                if (!this.HasTimeBase)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinMasterConditional.TimeBase' failed. A value must be assigned first.");
                return _timeBase;
            }
            set
            {
                _timeBase = value;
                // Assigning a value also marks it for output. Setting HasTimeBase to false
                // afterwards leaves it out of the XML again.
                this.HasTimeBase = true;
            }
        }

        /// <summary>
        /// Specifies whether the corresponding XML element is serialized (true) or omitted (false) when saving a model file.
        /// </summary>
        /// <value>If set to TRUE the Autosar model element is serialized even if it has not
        /// been set/initialized.</value>
        public bool HasTimeBase
        {
            get
            {
                return _hasTimeBase;
            }
            set
            {
                _hasTimeBase = value;
            }
        }



        /// <summary>
        /// <c>TIME-BASE-JITTER</c> (optional).
        /// </summary>
        public double TimeBaseJitter
        {
            get
            {
                // Works the same as TimeBase: reading throws until a value has been assigned or
                // HasTimeBaseJitter is true.
                if (!this.HasTimeBaseJitter)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinMasterConditional.TimeBaseJitter' failed. A value must be assigned first.");
                return _timeBaseJitter;
            }
            set
            {
                _timeBaseJitter = value;
                this.HasTimeBaseJitter = true;
            }
        }

        /// <summary>
        /// Specifies whether the corresponding XML element is serialized (true) or omitted (false) when saving a model file.
        /// </summary>
        /// <value>If set to TRUE the Autosar model element is serialized even if it has not
        /// been set/initialized.</value>
        public bool HasTimeBaseJitter
        {
            get
            {
                return _hasTimeBaseJitter;
            }
            set
            {
                _hasTimeBaseJitter = value;
            }
        }

    

        /// <summary>
        /// <c>VARIATION-POINT</c> Access to complex type "VariationPoint" (data model class).
        /// </summary>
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
                    // Adopts the assigned point as a child of this conditional; assigning null
                    // detaches it without changing the old point's parent.
                    value.ParentElement = this;
                }
            }
        }







        /// <summary>
        /// Creates a new instance of data model class <see cref="VariationPoint"/>.
        /// This element is added to the current element before it is returned.
        /// </summary>
        /// <returns>The new instance created.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// This method is a callback for the visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel = visitor.CurrentLevel + 1;


            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor);


            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Saves the state of an Autosar data model class instance to Autosar XML using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The backing field is tested, so only null leaves the element out; an empty string is
            // still written as an empty element.
            if (this._protocolVersion != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ProtocolVersion);
                xmlWriter.WriteEndElement();
            }


            // Writes whenever the flag is true, even if no value was ever assigned, in which case
            // the stored default 0 is written.
            if (this.HasTimeBase)
            {
                xmlWriter.WriteStartElement("TIME-BASE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBase));
                xmlWriter.WriteEndElement();
            }

            if (this.HasTimeBaseJitter)
            {
                xmlWriter.WriteStartElement("TIME-BASE-JITTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBaseJitter));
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
        /// Loads the state of an Autosar data model class instance from Autosar XML using the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    default:
                        break;
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();


            // The child order PROTOCOL-VERSION, TIME-BASE, TIME-BASE-JITTER, VARIATION-POINT
            // matches WriteAsXml and must not change.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-VERSION"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ProtocolVersion = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASE"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Going through the property setter also sets HasTimeBase, so a value that was
                    // read is written back out again.
                    this.TimeBase = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASE-JITTER"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.TimeBaseJitter = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Assigning through the property gives the new point this conditional as its
                // parent before its contents are parsed.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (!(xmlReader.NodeType == XmlNodeType.EndElement))
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
