namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Interface <c><see cref="IPrmCharTextualContents"></see></c> defines the contract for the <c><see cref="PrmCharTextualContents"></see></c>
    /// classes in AUTOSAR metamodel.
    /// </summary>
    public class PrmCharTextualContents : AutosarObject, IPrmCharTextualContents
    {
        
        private string _text;
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharTextualContents"></see></c> class.
        /// </summary>
        public PrmCharTextualContents()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharTextualContents"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmCharTextualContents(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the <c>TEXT</c> XML element contained in this element.
        /// </summary>
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // Unlike the numerical values, text is stored without a facet check.
                _text = value;
            }
        }
        
        /// <summary>
        /// Serializes the object to XML data.
        /// </summary>
        /// <param name="xmlWriter">The <c><see cref="XmlWriter"></see></c> instance that serializes the data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Only null suppresses the element; an empty string writes an empty TEXT element.
            if ((this._text != null))
            {
                xmlWriter.WriteStartElement("TEXT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Text);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML data.
        /// </summary>
        /// <param name="xmlReader">The <c><see cref="XmlReader"></see></c> instance that deserializes the data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TEXT")))
            {
                // An empty TEXT element leaves Text null, so an empty string does not survive a
                // write and read back.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Nested markup inside TEXT is a format error; only plain content is accepted.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Text = xmlReader.ReadContentAsString();
                }
                // Moves past TEXT to the parent's end tag, which is checked next.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
