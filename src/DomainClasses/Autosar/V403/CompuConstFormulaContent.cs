/*
 * Wraps a single optional numeric value variation point in a VF child element, alongside the usual
 * S and T attributes. The object reads and writes itself in that layout and passes visitors down
 * to the VF child.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompuConstFormulaContent : AutosarObject, ICompuConstFormulaContent
    {
        public CompuConstFormulaContent()
            : base()
        {
        }

        public CompuConstFormulaContent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The setter makes this object the parent of any non-null value assigned.
        /// </summary>
        private NumericalValueVariationPoint _vf;
        public NumericalValueVariationPoint Vf
        {
            get
            {
                return _vf;
            }

            set
            {
                _vf = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public NumericalValueVariationPoint AddNewVf()
        {
            // Replaces any existing Vf.
            Vf = new NumericalValueVariationPoint();
            return Vf;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The child is visited only while the raised level is below MaxLevel. The level is
            // lowered afterwards, so the caller's level is unchanged.
            visitor.CurrentLevel += 1;

            // call AcceptVisitor of contained models and references
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Vf != null)
            {
                this.Vf.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Vf != null)
            {
                xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
                this.Vf.WriteAsXml(xmlWriter);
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

            // Moves to the only expected child. Anything other than VF or the end tag fails the
            // end-of-element check below.
            xmlReader.Read();

            // VF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
            {
                Vf = new NumericalValueVariationPoint();
                Vf.ReadFromXml(xmlReader);
                // The child leaves the reader on its own end tag. This Read brings the reader to
                // this element's end tag, where the method returns it to the caller.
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
