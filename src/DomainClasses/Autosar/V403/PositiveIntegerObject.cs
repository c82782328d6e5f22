/*
 * Wraps a positive integer kept as text, validated on every assignment and written as the
 * element's text content. Reading from XML assigns through the same validating setter, so bad text
 * in a document makes the read fail.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PositiveIntegerObject : AutosarObject
    {
        private string _value;

        public PositiveIntegerObject()
        { }

        public PositiveIntegerObject(IAutosarObjectBase parent)
            : base(parent)
        { }

        public string Value
        {
            get { return this._value; }
            set
            {
                // Every assignment, including those from ReadFromXml, goes through
                // CheckPositiveIntegerFacets. A rejected value throws and leaves the old value in
                // place.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) // facets
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property PositiveIntegerObject.Value is invalid or out of range.");
                }
                this._value = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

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
            }
            xmlReader.MoveToElement();
            // An empty element returns here with Value left unset. Otherwise the text is read, and
            // the reader must then stand on the closing tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
