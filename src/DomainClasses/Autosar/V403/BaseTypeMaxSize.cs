/*
 * Holds one optional maximum size as a string and maps it to and from a MAX-BASE-TYPE-SIZE child
 * element. The setter screens each value with DomainClassHelpers.CheckIntegerFacets, and
 * ReadFromXml assigns through it, so invalid text in the XML throws
 * AutosarArgumentOutOfRangeException while reading.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class BaseTypeMaxSize : AutosarObject, IBaseTypeMaxSize
    {
        
        private string _maxBaseTypeSize;
        
        public BaseTypeMaxSize() : 
                base()
        {
        }
        
        public BaseTypeMaxSize(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public string MaxBaseTypeSize
        {
            get
            {
                return this._maxBaseTypeSize;
            }
            set
            {
                // The check runs before the assignment, so a rejected value leaves the previous
                // one in place.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property BaseTypeMaxSize.MaxBaseTypeSize is invalid or out of range.");
                }
                this._maxBaseTypeSize = value;
            }
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A null size writes nothing, so the enclosing element may be left empty.
            if ((this._maxBaseTypeSize != null))
            {
                xmlWriter.WriteStartElement("MAX-BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxBaseTypeSize);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // Returns at once for a self-closing element, leaving the reader on it for the
            // caller's next Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-BASE-TYPE-SIZE")))
            {
                // For <MAX-BASE-TYPE-SIZE>16</MAX-BASE-TYPE-SIZE>, the inner Read reaches the
                // text, ReadContentAsString returns "16" and stops on the child's end tag, and the
                // Read below passes that tag. An empty child gets only that outer Read.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MaxBaseTypeSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must now be on this element's end tag; any other node, such as an
            // unexpected child, is reported through HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
