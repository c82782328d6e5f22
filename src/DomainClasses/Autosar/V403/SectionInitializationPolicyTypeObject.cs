/*
 * Stores the text content of one XML element as a plain string and writes it back unchanged, with
 * no check on its value.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SectionInitializationPolicyTypeObject : AutosarObject
    {
        public SectionInitializationPolicyTypeObject()
            : base()
        {
        }

        public SectionInitializationPolicyTypeObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private string _value;

        /// <summary>
        /// Writes only the text; the caller writes the surrounding element.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            xmlWriter.WriteString(this.Value);
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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

            // A self-closing element leaves Value as it was.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // Only a text node sets Value, and ReadContentAsString then leaves the reader on the
            // closing tag, which the final check requires. An element with no text goes straight
            // to that tag and keeps the previous Value.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
