/*
 * Holds one optional size as a string and maps it to and from a BASE-TYPE-SIZE child element.
 * WriteAsXml emits only the content, and the caller writes the enclosing tags.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class BaseTypeAbsSize : AutosarObject, IBaseTypeAbsSize
    {
        
        private string _baseTypeSize;
        
        public BaseTypeAbsSize() : 
                base()
        {
        }
        
        public BaseTypeAbsSize(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public string BaseTypeSize
        {
            get
            {
                return this._baseTypeSize;
            }
            set
            {
                // The check runs before the field is assigned, so a rejected value throws
                // AutosarArgumentOutOfRangeException and keeps the previous size. ReadFromXml
                // assigns through this setter, so invalid XML text fails the same way.
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property BaseTypeAbsSize.BaseTypeSize is invalid or out of range.");
                }
                this._baseTypeSize = value;
            }
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A null size writes no BASE-TYPE-SIZE element, so reading that output back leaves the
            // property null again.
            if ((this._baseTypeSize != null))
            {
                xmlWriter.WriteStartElement("BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseTypeSize);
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
            // A self-closing element has no children and no end tag, so the reader stays on it for
            // the caller's next Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BASE-TYPE-SIZE")))
            {
                // For <BASE-TYPE-SIZE>8</BASE-TYPE-SIZE>, the inner Read reaches the text,
                // ReadContentAsString returns "8" and stops on the child's end tag, and the Read
                // below passes that tag. An empty child gets only that outer Read.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.BaseTypeSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must end on this element's own end tag; an unknown child lands here as a
            // format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
