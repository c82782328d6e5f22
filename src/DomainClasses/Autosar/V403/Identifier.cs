using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// An identifier given as the text of its element (for example the RULE of a rule-based value).
    /// </summary>
    public class Identifier : AutosarObject, IIdentifier
    {
        private string _value;

        public Identifier()
        {
        }

        public Identifier(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The identifier's text; null when not set.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (_value != null)
            {
                xmlWriter.WriteString(_value);
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // The text is read up to this element's end tag, where the reader stays.
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            Value = xmlReader.ReadContentAsString();
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
