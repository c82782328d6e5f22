namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DateObject .
    /// </summary>
    public class DateObject : AutosarObject
    {
        
        /// <summary>
        /// Backing field for Primitive member Value.
        /// </summary>
        private string _value;
        
        /// <summary>
        /// Initializes an instance of the <see cref="DateObject"/> class.
        /// </summary>
        public DateObject()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DateObject"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DateObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <exception cref="DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">If the value is out of range.</exception>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // The check applies to null as well; whether null passes depends on
                // CheckDateFacets.
                if (!DomainClassHelpers.CheckDateFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property DateObject.Value is invalid or out of range.");
                }
                else
                {
                  this._value = value;
                }
            }
        }
        
        /// <summary>
        /// Serializes an object to its xml string representation.
        /// </summary>
        /// <param name="xmlWriter">Open XmlWriter to serialize to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The value is written as text content with no wrapper; a null value writes nothing.
            xmlWriter.WriteString(this.Value);
        }
        
        /// <summary>
        /// Reads the internal state from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to read from.</param>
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
            // A self-closing element leaves Value unchanged rather than setting it to empty.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Text content goes through the validating setter, so an invalid date throws during
            // the read.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            // For an element with no text the reader is already on the EndElement after the Read,
            // which is accepted.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
