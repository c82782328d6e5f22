/*
 * Keeps one V or VT child as its element name and raw text, read from XML and written back
 * unchanged. ReadFromXml records which of the two names it saw together with the text, and
 * WriteAsXml reproduces that element only when a name was recorded. An object that was never read,
 * or was read from an empty element, therefore writes no child.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A value that is either a number (V) or a text (VT) (VTF, AUTOSAR 4.2 and later). The module
    /// only tells such items apart, so the value is kept as read and written back as it was.
    /// </summary>
    public class NumericalOrText : AutosarObject, INumericalOrText
    {
        /// <summary>
        /// Null until a V or VT child is read; it decides both whether and under which name the
        /// value is written.
        /// </summary>
        private string _elementName;
        private string _text;

        public NumericalOrText()
        {
        }

        public NumericalOrText(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (_elementName != null)
            {
                xmlWriter.WriteStartElement(_elementName, XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(_text);
                xmlWriter.WriteEndElement();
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
            xmlReader.Read();
            // One V or VT child holds the value.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "V" || xmlReader.LocalName == "VT"))
            {
                // For a VT child holding abc this stores "VT" and "abc"; for an empty V element it
                // stores "V" and the empty text, so that child is still written back.
                _elementName = xmlReader.LocalName;
                _text = string.Empty;
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    _text = xmlReader.ReadContentAsString();
                }
                // Only one value child is taken; a second V or VT, or any other child, is left
                // unread and fails the EndElement check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
