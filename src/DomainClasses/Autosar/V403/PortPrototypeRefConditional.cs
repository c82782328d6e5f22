/*
 * Models a port prototype reference that can carry an optional variation point, and moves it to
 * and from XML. The reference is created lazily with this object as parent and is never null. The
 * variation point stays null until it is assigned, created or read, and every one of those paths
 * goes through its setter, which makes this object its parent.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeRefConditional : AutosarObject, IPortPrototypeRefConditional
    {
        private PortPrototypeObjectRef _portPrototypeRef;
        private VariationPoint _variationPoint;

        public PortPrototypeRefConditional()
        { }

        public PortPrototypeRefConditional(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Created on first access. AcceptVisitor and WriteAsXml both read it, so they create an
        /// empty reference if none exists.
        /// </summary>
        public PortPrototypeObjectRef PortPrototypeRef
        {
            get
            {
                if (this._portPrototypeRef == null)
                {
                    this._portPrototypeRef = new PortPrototypeObjectRef((IAutosarObjectBase)this);
                }
                return this._portPrototypeRef;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Null is accepted and clears the slot. The variation point held before is not
                // detached.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the setter links the new one to this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<PortPrototypeRefConditional>(this);
            visitor.CurrentLevel += 1;
            // Children are visited only while the raised level stays below MaxLevel. The level is
            // restored afterwards either way.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PortPrototypeRef != null)
                {
                    this.PortPrototypeRef.AcceptVisitor(visitor);
                }

                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The reference element is left out when its TargetPath is null or empty, while the
            // variation point is written whenever it is set.
            if (this.PortPrototypeRef != null && !string.IsNullOrEmpty(this.PortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.PortPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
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

            // Children are optional but must come in the order PORT-PROTOTYPE-REF, then
            // VARIATION-POINT. Each child's ReadFromXml ends on its closing tag, and the Read that
            // follows moves past it.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
            {
                this.PortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point is created for each read, replacing any earlier one. It
                // is parented through the setter before its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
