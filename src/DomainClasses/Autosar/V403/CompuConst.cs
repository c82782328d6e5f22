/*
 * Holds a constant that is one of three kinds: a numeric value variation point, a numeric value,
 * or a verbatim string. All three share a single ChoiceItem slot. The typed properties Vf, V and
 * Vt are casts of that slot. Assigning through any of them replaces whatever kind was there, and
 * reading a kind that is not held returns null. WriteAsXml picks the VF, V or VT element name from
 * the runtime type of the item, and ReadFromXml maps the element name back to a new item of that
 * type.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompuConst : AutosarObject, ICompuScale_ChoiceItem, ICompuConst
    {
        public CompuConst()
            : base()
        {
        }

        public CompuConst(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The shared slot for all three kinds. Setting it makes this object the parent of the
        /// assigned item.
        /// </summary>
        private ICompuConst_ChoiceItem _choiceItem;
        public ICompuConst_ChoiceItem ChoiceItem
        {
            get
            {
                return _choiceItem;
            }

            set
            {
                _choiceItem = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public NumericalValueVariationPoint Vf
        {
            get
            {
                // Returns null when the slot is empty or holds a different kind; V and Vt below
                // behave the same way.
                return this.ChoiceItem as NumericalValueVariationPoint;
            }

            set
            {
                this.ChoiceItem = value;
            }
        }

        public NumericalValueObject V
        {
            get
            {
                return this.ChoiceItem as NumericalValueObject;
            }

            set
            {
                this.ChoiceItem = value;
            }
        }

        public VerbatimStringObject Vt
        {
            get
            {
                return this.ChoiceItem as VerbatimStringObject;
            }

            set
            {
                this.ChoiceItem = value;
            }
        }

        public NumericalValueVariationPoint AddNewVf()
        {
            // Discards any V or Vt currently held, since all three AddNew methods write the same
            // slot.
            Vf = new NumericalValueVariationPoint();
            return Vf;
        }

        public NumericalValueObject AddNewV()
        {
            V = new NumericalValueObject();
            return V;
        }

        public VerbatimStringObject AddNewVt()
        {
            Vt = new VerbatimStringObject();
            return Vt;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The choice item is visited only while the raised level is still below MaxLevel. The
            // level is lowered again on return, so the caller's level is unchanged.
            visitor.CurrentLevel += 1;

            // call AcceptVisitor of contained models and references
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItem != null)
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.ChoiceItem != null)
            {
                // The element name comes from the item's runtime type. An item matching none of
                // these three type checks writes no element.
                if (this.ChoiceItem is NumericalValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ChoiceItem is NumericalValueObject)
                {
                    xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ChoiceItem is VerbatimStringObject)
                {
                    xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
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

            // empty
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves from the start tag to the first child, which is expected to be VF, V or VT.
            xmlReader.Read();

            // VF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
            {
                // Assigning through ChoiceItem makes this object the parent before the child reads
                // its own content.
                ChoiceItem = new NumericalValueVariationPoint();
                this.ChoiceItem.ReadFromXml(xmlReader);
                // The child leaves the reader on its own end tag. This Read moves on to the next
                // node, which is expected to be this element's end tag.
                xmlReader.Read();
            }

            // V
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
            {
                ChoiceItem = new NumericalValueObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // VT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
            {
                ChoiceItem = new VerbatimStringObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // end of element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Creates the child element ChoiceItemAsVt and returns it, as <see cref="AddNewVt" /> does.
        /// </summary>
        public VerbatimStringObject CreateChoiceItemAsVt()
        {
            return AddNewVt();
        }
    }
}
