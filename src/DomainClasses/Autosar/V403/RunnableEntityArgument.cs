/*
 * Represents a runnable entity argument with one optional symbol, checked as a C identifier
 * whenever it is assigned, and serializes it as a SYMBOL child element. ReadFromXml passes parsed
 * text through the same checking setter, so an invalid symbol throws while reading.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RunnableEntityArgument : AutosarObject, IRunnableEntityArgument
    {
        private string _symbol;

        public RunnableEntityArgument()
            : base()
        {
        }

        public RunnableEntityArgument(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Symbol
        {
            get
            {
                return this._symbol;
            }

            set
            {
                // Every assignment is checked, including the one from ReadFromXml; a failing value
                // throws AutosarArgumentOutOfRangeException and leaves the previous symbol in
                // place.
                if (!DomainClassHelpers.CheckCIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property RunnableEntityArgument.Symbol is invalid or out of range.");
                }

                this._symbol = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this._symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Symbol);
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

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // For <SYMBOL/> the symbol stays unchanged. For <SYMBOL></SYMBOL> the reader lands on
            // the end tag, ReadContentAsString returns an empty string, and that string goes to
            // the setter. After the content read the reader sits on the SYMBOL end tag, and the
            // Read below steps past it in both cases.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Symbol = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // The reader must end on this element's own end tag; the caller advances past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
