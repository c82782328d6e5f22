/*
 * Wraps a single optional CompuRationalCoeffs and passes it on to visitors and to and from XML as
 * a COMPU-RATIONAL-COEFFS child element. Assigning the coefficients makes this wrapper their
 * ParentElement, and AddNewCompuRationalCoeffs replaces any existing ones.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class CompuScaleRationalFormula : AutosarObject, ICompuScaleRationalFormula, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private CompuRationalCoeffs _compuRationalCoeffs;

        public CompuScaleRationalFormula()
        {
        }

        public CompuScaleRationalFormula(IAutosarObjectBase parent) : base(parent)
        {
        }

        public CompuRationalCoeffs CompuRationalCoeffs
        {
            get
            {
                return this._compuRationalCoeffs;
            }
            set
            {
                this._compuRationalCoeffs = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public CompuRationalCoeffs AddNewCompuRationalCoeffs()
        {
            this.CompuRationalCoeffs = new CompuRationalCoeffs();
            return this.CompuRationalCoeffs;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The wrapper is visited before its coefficients, which are visited only when present
            // and when the raised level is below MaxLevel.
            visitor.Visit<CompuScaleRationalFormula>(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CompuRationalCoeffs != null))
            {
                this.CompuRationalCoeffs.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Missing coefficients produce no child element.
            if (this.CompuRationalCoeffs != null)
            {
                xmlWriter.WriteStartElement("COMPU-RATIONAL-COEFFS", XmlFormatHelpers.NamespaceUrl);
                this.CompuRationalCoeffs.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S and T are ignored.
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
            // For an empty element the reader stays on its start tag and nothing further is read.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-RATIONAL-COEFFS"))
                {
                    this.CompuRationalCoeffs = new CompuRationalCoeffs();
                    this.CompuRationalCoeffs.ReadFromXml(xmlReader);
                    // After the coefficients read themselves, this Read moves past their end tag,
                    // or past their start tag if it was empty.
                    xmlReader.Read();
                }
                // Any element other than a single COMPU-RATIONAL-COEFFS is left unconsumed and
                // triggers the format error.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }
    }
}
