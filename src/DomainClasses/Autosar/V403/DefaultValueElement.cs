/*
 * Holds two integer values kept as text, each checked when assigned. WriteAsXml and ReadFromXml
 * carry them as optional ELEMENT-BYTE-VALUE and ELEMENT-POSITION children, in that order. Besides
 * the S and T attributes it has no identity and no child objects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DefaultValueElement .
    /// </summary>
    public class DefaultValueElement : AutosarObject, IDefaultValueElement
    {
        
        /// <summary>
        /// Backing field for Primitive member ElementByteValue.
        /// </summary>
        private string _elementByteValue;
        
        /// <summary>
        /// Backing field for Primitive member ElementPosition.
        /// </summary>
        private string _elementPosition;
        
        /// <summary>
        /// Initializes an instance of the <see cref="DefaultValueElement"/> class.
        /// </summary>
        public DefaultValueElement()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DefaultValueElement"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DefaultValueElement(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <exception cref="DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">If the value is out of range.</exception>
        public string ElementByteValue
        {
            get
            {
                return this._elementByteValue;
            }
            set
            {
                // Stored only when CheckIntegerFacets accepts the text. Otherwise
                // AutosarArgumentOutOfRangeException is thrown and the previous value is kept.
                // Because ReadFromXml assigns through this setter, rejected text also throws while
                // reading.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property DefaultValueElement.ElementByteValue is invalid or out of range.");
                }
                else
                {
                  this._elementByteValue = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <exception cref="DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">If the value is out of range.</exception>
        public string ElementPosition
        {
            get
            {
                return this._elementPosition;
            }
            set
            {
                // Checked in the same way as ElementByteValue: rejected text throws and leaves the
                // old value in place.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property DefaultValueElement.ElementPosition is invalid or out of range.");
                }
                else
                {
                  this._elementPosition = value;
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
            // Each value is written only when set, and a null field produces no element. The byte
            // value must come first because ReadFromXml looks for it before the position.
            if (this._elementByteValue != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-BYTE-VALUE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ElementByteValue);
                xmlWriter.WriteEndElement();
            }
            if (this._elementPosition != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-POSITION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ElementPosition);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the internal state from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken, and any others are skipped.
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
            // Checked after returning to the element. A self-closing element carries no values,
            // and the reader stays on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // DefaultValueElement.ElementByteValue
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-BYTE-VALUE"))
            {
                // A self-closing ELEMENT-BYTE-VALUE leaves the property null, so WriteAsXml later
                // omits it. Text goes through the checking setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ElementByteValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DefaultValueElement.ElementPosition
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-POSITION"))
            {
                // Same handling as ELEMENT-BYTE-VALUE. The Read after it leaves the reader on the
                // node that follows, which should be the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ElementPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // A child out of this order, such as ELEMENT-POSITION before ELEMENT-BYTE-VALUE, or
            // any other child, is not consumed above and reaches HandleXmlFormatError here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
