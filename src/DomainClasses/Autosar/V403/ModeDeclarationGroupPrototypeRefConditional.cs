/*
 * Models a reference to a mode declaration group prototype that can be made conditional by an
 * optional variation point. The reference is created on first access and owned by this object,
 * while the variation point is assigned or replaced by callers or by ReadFromXml. XML output
 * writes MODE-DECLARATION-GROUP-PROTOTYPE-REF, if it has a target path, and then VARIATION-POINT;
 * reading expects them in that order. AcceptVisitor descends into both while the visitor's depth
 * stays below MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototypeRefConditional : AutosarObject,
        global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationGroupPrototypeRefConditional
    {
        /// <summary>
        /// Null until the getter first runs; after that it is kept for the object's lifetime and
        /// filled in place by ReadFromXml.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _modeDeclarationGroupPrototypeRef = null;
        /// <summary>
        /// Null means there is no condition: no VARIATION-POINT element is written and the visitor
        /// skips it.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint = null;

        public ModeDeclarationGroupPrototypeRefConditional()
        {
        }

        public ModeDeclarationGroupPrototypeRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupPrototypeRef
        {
            get
            {
                // The getter never returns null, so callers can set a target path without creating
                // the reference themselves.
                if (this._modeDeclarationGroupPrototypeRef == null)
                {
                    this._modeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._modeDeclarationGroupPrototypeRef;
            }
        }

        public global::torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // A non-null value is re-parented to this object. Assigning null clears the field
                // and leaves the old variation point's parent as it was.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Always replaces the current variation point with a new empty one and returns it.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new global::torneTec.DomainClasses.Autosar.V403.VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth rises before the children are tested, so with CurrentLevel 0 and MaxLevel
            // 1 only this node itself is visited.
            visitor.CurrentLevel++;

            // This test always passes because the getter creates the reference, so the reference
            // is visited whenever the depth allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ModeDeclarationGroupPrototypeRef != null)
            {
                this.ModeDeclarationGroupPrototypeRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // An empty target path means the reference was never set, so the element is left out.
            if (this.ModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(this.ModeDeclarationGroupPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.ModeDeclarationGroupPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The variation point writes its own content inside the wrapper element opened here.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read; other attributes are skipped.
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
            // A self-closing element leaves both members untouched and the reader on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF")
            {
                // Reads into the lazily created reference, which stops on its end tag; the Read
                // that follows moves on to the next sibling.
                this.ModeDeclarationGroupPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any earlier one and is parented through the
                // setter before it parses.
                this.VariationPoint = new global::torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // A VARIATION-POINT that comes before the reference, or any other element, is not
            // matched above and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
