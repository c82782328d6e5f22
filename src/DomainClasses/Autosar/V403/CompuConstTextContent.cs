/*
 * Holds one verbatim string constant in a VT child element. The Vt setter checks the text with the
 * verbatim string facet check and throws AutosarArgumentOutOfRangeException when the check fails.
 * Reading from XML goes through that setter, so XML input is validated the same way as assigned
 * values.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompuConstTextContent : AutosarObject, ICompuConstTextContent
    {
        public CompuConstTextContent()
            : base()
        {
        }

        public CompuConstTextContent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        private string _vt;
        public string Vt
        {
            get
            {
                return _vt;
            }

            set
            {
                // A failed check throws before the field is written, so the previous value stays
                // in place.
                if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuConstTextContent.Vt is invalid or out of range.");
                }

                _vt = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Nothing is written while Vt has never been set, so an unset Vt stays absent after a
            // write and read.
            if (this._vt != null)
            {
                xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Vt);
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

            // VT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to VT's text, or straight to VT's end tag when the start and end tags
                    // have nothing between them.
                    xmlReader.Read();

                    // text
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // VT can be empty
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // On a text node this reads the text and stops on VT's end tag. In the no-text
                    // case the string read is empty. Either way the result goes through the facet
                    // check.
                    this.Vt = xmlReader.ReadContentAsString();
                }
                // Steps past VT's end tag, or past VT itself when it is self-closing.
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
