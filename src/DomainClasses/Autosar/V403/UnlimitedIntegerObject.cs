/*
 * Wraps one integer held as a string. DomainClassHelpers.CheckUnlimitedIntegerFacets checks each
 * assignment. The value is read and written as the element's text, alongside the S and T
 * attributes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class UnlimitedIntegerObject : AutosarObject
    {
        /// <summary>
        /// Null until a value passes the check in the setter.
        /// </summary>
        private string _value;

        public UnlimitedIntegerObject()
        {
        }

        public UnlimitedIntegerObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// A value that fails the check throws AutosarArgumentOutOfRangeException, and the
        /// previously stored value is kept.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UnlimitedIntegerObject.Value is invalid or out of range.");
                }
                _value = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// Only S and T are taken from attributes, and the text becomes Value. The reader must end
        /// on this element's end tag.
        /// </summary>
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
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            // Text read from XML goes through the Value setter, so invalid text throws while
            // reading. An element with no text leaves Value unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
            {
                Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
