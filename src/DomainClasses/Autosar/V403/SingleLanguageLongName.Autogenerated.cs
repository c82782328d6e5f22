/*
 * Holds a plain text value and converts it to and from the text content of its XML element, also
 * reading the S and T attributes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SingleLanguageLongName : AutosarObject, IXmlFormat
    {
        private string _value;

        public SingleLanguageLongName()
        {
        }

        public SingleLanguageLongName(IAutosarObjectBase parent) : base(parent)
        {
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Only the text is written; the caller writes the surrounding start and end tags.
            xmlWriter.WriteString(Value);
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
            // A self-closing element leaves Value unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            //// Skip start tag
            xmlReader.Read();
            //// value
            if (xmlReader.NodeType == XmlNodeType.Text &&
                !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString reads the text and stops on the next non-text node, normally
                // the end tag. Content that starts with a child element leaves Value unset and
                // reaches the check below, which reports it.
                Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
