namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Interface <c><see cref="IPrmCharAbsTol"></see></c> defines the contract for the <c><see cref="PrmCharAbsTol"></see></c>
    /// classes in AUTOSAR metamodel.
    /// </summary>
    public class PrmCharAbsTol : AutosarObject, IPrmCharAbsTol
    {
        
        /// <summary>
        /// Stored as strings and checked by CheckNumericalValueFacets, so the text form is kept as
        /// read.
        /// </summary>
        private string _abs;
        
        private string _tol;
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharAbsTol"></see></c> class.
        /// </summary>
        public PrmCharAbsTol()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharAbsTol"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmCharAbsTol(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the <c>ABS</c> XML element contained in this element.
        /// </summary>
        public string Abs
        {
            get
            {
                return _abs;
            }
            set
            {
                // Invalid values throw before storing, so a failed assignment keeps the previous
                // value.
                if ((DomainClassHelpers.CheckNumericalValueFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PrmCharAbsTol.Abs is invalid or out of range.");
                }
                _abs = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the <c>TOL</c> XML element contained in this element.
        /// </summary>
        public string Tol
        {
            get
            {
                return _tol;
            }
            set
            {
                if ((DomainClassHelpers.CheckNumericalValueFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PrmCharAbsTol.Tol is invalid or out of range.");
                }
                _tol = value;
            }
        }
        
        /// <summary>
        /// Serializes the object to XML data.
        /// </summary>
        /// <param name="xmlWriter">The <c><see cref="XmlWriter"></see></c> instance that serializes the data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Null means absent, and no element is written; an empty string still writes an empty
            // ABS element.
            if ((this._abs != null))
            {
                xmlWriter.WriteStartElement("ABS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Abs);
                xmlWriter.WriteEndElement();
            }
            if ((this._tol != null))
            {
                xmlWriter.WriteStartElement("TOL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Tol);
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
                        && (xmlReader.LocalName == "ABS")))
            {
                // An empty ABS element leaves Abs unset, so it reads back as null rather than an
                // empty string.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // A child element here is reported as a format error; an end tag means empty
                    // content.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This runs the facet check, so a bad number in the file throws the
                    // out-of-range exception while reading.
                    this.Abs = xmlReader.ReadContentAsString();
                }
                // Moves past ABS's end tag, or past the empty ABS element itself.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TOL")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Tol = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // ABS must come before TOL; reversed order leaves TOL unread and reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
