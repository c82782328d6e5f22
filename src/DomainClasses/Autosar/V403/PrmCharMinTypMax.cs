/*
 * Holds three optional numeric strings (minimum, typical, maximum) and maps them to and from the
 * MIN, TYP and MAX child elements. Every assignment, including the ones ReadFromXml makes, goes
 * through a setter that runs DomainClassHelpers.CheckNumericalValueFacets, so a value read from
 * XML is checked exactly like one set in code. WriteAsXml and ReadFromXml share one fixed element
 * order, MIN then TYP then MAX, and a round trip depends on both keeping it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Interface <c><see cref="IPrmCharMinTypMax"></see></c> defines the contract for the <c><see cref="PrmCharMinTypMax"></see></c>
    /// classes in AUTOSAR metamodel.
    /// </summary>
    public class PrmCharMinTypMax : AutosarObject, IPrmCharMinTypMax
    {
        
        /// <summary>
        /// Stays null until assigned; a null field means WriteAsXml emits no MIN element.
        /// </summary>
        private string _min;
        
        private string _typ;
        
        private string _max;
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharMinTypMax"></see></c> class.
        /// </summary>
        public PrmCharMinTypMax()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharMinTypMax"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmCharMinTypMax(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the <c>MIN</c> XML element contained in this element.
        /// </summary>
        public string Min
        {
            get
            {
                return _min;
            }
            set
            {
                // A failing value throws before the assignment, so the previously stored value is
                // kept.
                if ((DomainClassHelpers.CheckNumericalValueFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PrmCharMinTypMax.Min is invalid or out of range.");
                }
                _min = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the <c>TYP</c> XML element contained in this element.
        /// </summary>
        public string Typ
        {
            get
            {
                return _typ;
            }
            set
            {
                if ((DomainClassHelpers.CheckNumericalValueFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PrmCharMinTypMax.Typ is invalid or out of range.");
                }
                _typ = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the <c>MAX</c> XML element contained in this element.
        /// </summary>
        public string Max
        {
            get
            {
                return _max;
            }
            set
            {
                if ((DomainClassHelpers.CheckNumericalValueFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PrmCharMinTypMax.Max is invalid or out of range.");
                }
                _max = value;
            }
        }
        
        /// <summary>
        /// Serializes the object to XML data.
        /// </summary>
        /// <param name="xmlWriter">The <c><see cref="XmlWriter"></see></c> instance that serializes the data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own content before the three child elements.
            base.WriteAsXml(xmlWriter);
            // The write tests the fields rather than the properties, so an unset value produces no
            // element at all instead of an empty one.
            if ((this._min != null))
            {
                xmlWriter.WriteStartElement("MIN", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Min);
                xmlWriter.WriteEndElement();
            }
            if ((this._typ != null))
            {
                xmlWriter.WriteStartElement("TYP", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Typ);
                xmlWriter.WriteEndElement();
            }
            if ((this._max != null))
            {
                xmlWriter.WriteStartElement("MAX", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Max);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML data.
        /// </summary>
        /// <param name="xmlReader">The <c><see cref="XmlReader"></see></c> instance that deserializes the data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are stored; any other attribute is skipped without
            // error.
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
            // The reader must return from the attribute nodes to the element itself, otherwise
            // IsEmptyElement and the following Read would act on an attribute.
            xmlReader.MoveToElement();
            // For a self-closing owner element there is no child or end tag to consume, so all
            // three values stay null.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // This moves the reader onto the first child node, or onto the owner's end tag when
            // there are no children.
            xmlReader.Read();
            // Each child is optional, but the checks run once, in order. For input MAX then MIN,
            // the MIN and TYP tests miss, MAX is read, and MIN is then left where the end-tag
            // check below expects an EndElement.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MIN")))
            {
                // A self-closing MIN has no text, so Min stays null and only the Read below is
                // needed to step past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // An EndElement is accepted here so that MIN with an open and close tag but no
                    // text still reaches ReadContentAsString.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text goes through the Min setter, so text that fails the facet check
                    // throws here during deserialization.
                    this.Min = xmlReader.ReadContentAsString();
                }
                // After ReadContentAsString the reader sits on MIN's end tag, and this Read steps
                // past it to the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYP")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Typ = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Max = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // On success the reader is left on the owner's own end tag and does not move past it.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
