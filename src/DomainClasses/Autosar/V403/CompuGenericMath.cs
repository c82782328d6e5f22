/*
 * Holds a text value with an optional LEVEL attribute, read from and written to one element: the
 * text is the element's content and LEVEL is its attribute. Level goes through an identifier facet
 * check that throws AutosarArgumentOutOfRangeException when it fails, including when the value is
 * read from XML. Value takes any string without a check.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompuGenericMath : AutosarObject, ICompuGenericMath
    {
        public CompuGenericMath()
            : base()
        {
        }

        public CompuGenericMath(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        private string _level;
        public string Level
        {
            get
            {
                return _level;
            }

            set
            {
                // A rejected value throws before the field is written, so the previous level stays
                // in place.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CompuGenericMath.Level is invalid or out of range.");
                }

                _level = value;
            }
        }

        private string _value;
        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // LEVEL is written before the text, because an XmlWriter cannot add attributes after
            // content.
            if (this.Level != null)
            {
                xmlWriter.WriteStartAttribute("LEVEL");
                xmlWriter.WriteString(this.Level);
                xmlWriter.WriteEndAttribute();
            }

            // Written after every attribute, so Value makes up the element's whole text content.
            xmlWriter.WriteString(this.Value);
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
                else if (xmlReader.LocalName == "LEVEL")
                {
                    this.Level = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the text child if there is one. Reading it stops on the end tag, where the
            // method leaves the reader for the caller to advance.
            xmlReader.Read();

            // text
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }

            // end of element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
