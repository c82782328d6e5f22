/*
 * Wraps a single optional CompuConst and passes it on to visitors and to and from XML as a
 * COMPU-CONST child element. The assigned constant gets this wrapper as its ParentElement, and
 * AddNewCompuConst replaces any existing one.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class CompuScaleConstantContents : AutosarObject, ICompuScaleConstantContents, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private CompuConst _compuConst;

        public CompuScaleConstantContents()
        {
        }

        public CompuScaleConstantContents(IAutosarObjectBase parent) : base(parent)
        {
        }

        public CompuConst CompuConst
        {
            get
            {
                return this._compuConst;
            }
            set
            {
                this._compuConst = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public CompuConst AddNewCompuConst()
        {
            this.CompuConst = new CompuConst();
            return this.CompuConst;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The wrapper is visited first. The constant is visited only if it exists and the
            // raised level is still below MaxLevel, and the level is restored afterwards.
            visitor.Visit<CompuScaleConstantContents>(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CompuConst != null))
            {
                this.CompuConst.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // With no constant, nothing but the base class's output is written.
            if (this.CompuConst != null)
            {
                xmlWriter.WriteStartElement("COMPU-CONST", XmlFormatHelpers.NamespaceUrl);
                this.CompuConst.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are read.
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
            // An empty element leaves the reader on its start tag with no constant read.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-CONST"))
                {
                    this.CompuConst = new CompuConst();
                    this.CompuConst.ReadFromXml(xmlReader);
                    // Moves past the constant's closing tag, or past its start tag if it was
                    // empty.
                    xmlReader.Read();
                }
                // COMPU-CONST is the only child accepted, so any other element, or a second
                // COMPU-CONST, fails here.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }
    }
}
