/*
 * Describes a range of received CAN identifiers by a lower and an upper bound. Each bound is kept
 * as a string and must pass a positive-integer check when assigned. WriteAsXml writes each bound
 * that is set as its own element, lower before upper, and ReadFromXml reads them back in that
 * order through the same checking setters.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RxIdentifierRange : AutosarObject, IRxIdentifierRange
    {
        private string _lowerCanId;
        private string _upperCanId;

        public RxIdentifierRange()
            : base()
        {
        }

        public RxIdentifierRange(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string LowerCanId
        {
            get
            {
                return this._lowerCanId;
            }

            set
            {
                // The check runs on every assignment, including from ReadFromXml; a rejected value
                // throws AutosarArgumentOutOfRangeException and keeps the old bound.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property RxIdentifierRange.LowerCanId is invalid or out of range.");
                }

                this._lowerCanId = value;
            }
        }

        public string UpperCanId
        {
            get
            {
                return this._upperCanId;
            }

            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property RxIdentifierRange.UpperCanId is invalid or out of range.");
                }

                this._upperCanId = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The bounds are independent, so a range with only UpperCanId set writes just
            // UPPER-CAN-ID.
            if (this._lowerCanId != null)
            {
                xmlWriter.WriteStartElement("LOWER-CAN-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.LowerCanId);
                xmlWriter.WriteEndElement();
            }

            if (this._upperCanId != null)
            {
                xmlWriter.WriteStartElement("UPPER-CAN-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.UpperCanId);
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

            // Trace for <LOWER-CAN-ID>100</LOWER-CAN-ID><UPPER-CAN-ID>200</UPPER-CAN-ID>: the
            // reader starts on the LOWER-CAN-ID start tag, steps to the text, reads 100 and stops
            // on its end tag. The Read at the end of the block then moves to UPPER-CAN-ID, which
            // is handled the same way before the reader reaches the range's end tag. An empty
            // <LOWER-CAN-ID/> leaves the bound unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-CAN-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.LowerCanId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-CAN-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.UpperCanId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Bounds out of order, with UPPER-CAN-ID before LOWER-CAN-ID, leave the reader on
            // LOWER-CAN-ID here and raise the format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
