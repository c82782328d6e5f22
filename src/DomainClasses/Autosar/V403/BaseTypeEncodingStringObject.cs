/*
 * Wraps a single string that is written and read as the plain text content of whatever element the
 * caller opens, with no child elements. Value is stored without any facet check.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class BaseTypeEncodingStringObject : AutosarObject
    {
        
        private string _value;
        
        public BaseTypeEncodingStringObject() : 
                base()
        {
        }
        
        public BaseTypeEncodingStringObject(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Only text is written here; the enclosing start and end tags come from the caller.
            xmlWriter.WriteString(this.Value);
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
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // For <X>abc</X>, Read lands on the text, and ReadContentAsString returns "abc" and
            // moves to the end tag. For <X></X>, Read lands directly on the end tag and Value
            // stays unchanged.
            if (((xmlReader.NodeType == XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement == false)))
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
