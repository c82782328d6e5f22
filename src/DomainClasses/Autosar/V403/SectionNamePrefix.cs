/*
 * Represents a named prefix with an optional Symbol and an optional VariationPoint, and converts
 * it to and from XML. The Symbol setter rejects values that fail the C identifier check, and this
 * applies during reading too, so a bad SYMBOL in a file raises the out-of-range exception. Reading
 * expects SHORT-NAME, SYMBOL and VARIATION-POINT in that order, each optional. Writing emits
 * SYMBOL and VARIATION-POINT after whatever the base writes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SectionNamePrefix : AutosarReferrableObject, ISectionNamePrefix
    {
        public SectionNamePrefix()
            : base()
        {
        }

        public SectionNamePrefix(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Symbol
        {
            get { return _symbol; }
            // An invalid value throws before assignment, so the previous Symbol stays. The message
            // includes ElementPath to locate the element.
            set
            {
                if (DomainClassHelpers.CheckCIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Symbol is invalid or out of range.");
                _symbol = value;
            }
        }
        private string _symbol;

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Adopts the new point by setting its ParentElement. A replaced point keeps its old
            // ParentElement, and null only clears the field.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private VariationPoint _variationPoint;

        /// <summary>
        /// Replaces any existing point with a fresh one, which the setter parents to this prefix.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);

            ++visitor.CurrentLevel;
            // CurrentLevel is raised before the test, so the VariationPoint is visited only when
            // this prefix's level is below MaxLevel minus one.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Tests the field, so an unset Symbol writes no element at all.
            if (_symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Symbol);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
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

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            // Each child is optional but must come in this order. If SYMBOL comes before
            // SHORT-NAME, this check fails, SYMBOL is read, and then the leftover SHORT-NAME
            // reaches the final test, which reports a format error.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Accepts an EndElement, so an open-and-close tag with no text passes this
                    // check.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the closing tag, or past the self-closing tag when the element was
                // empty, onto the next child.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Symbol = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
