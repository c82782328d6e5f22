/*
 * Holds one numeric constant as a string in a V child element. The V setter checks the text with
 * the numerical value facet check and throws AutosarArgumentOutOfRangeException when the check
 * fails. Reading from XML goes through that setter, so XML input is validated the same way as
 * assigned values.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompuConstNumericContent : AutosarObject, ICompuConstNumericContent
    {
        public CompuConstNumericContent()
            : base()
        {
        }

        public CompuConstNumericContent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        private string _v;
        public string V
        {
            get
            {
                return _v;
            }

            set
            {
                // A failed check throws before the field is written, so the previous value stays
                // in place.
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuConstNumericContent.V is invalid or out of range.");
                }

                _v = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Nothing is written while V has never been set, so an unset V stays absent after a
            // write and read.
            if (this._v != null)
            {
                xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.V);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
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

            // empty
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // V
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to V's text, or straight to V's end tag when the start and end tags
                    // have nothing between them.
                    xmlReader.Read();

                    // text
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // V can be empty
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // On a text node this reads the text and stops on V's end tag. In the no-text
                    // case the string read is empty. Either way the result goes through the facet
                    // check.
                    this.V = xmlReader.ReadContentAsString();
                }
                // Steps past V's end tag, or past V itself when it is self-closing.
                xmlReader.Read();
            }

            // end of element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
