/*
 * Models a mapping that pairs one port prototype blueprint reference with one derived port
 * prototype reference, and moves it to and from XML. Both references are created lazily with this
 * object as parent, so their getters never return null. AcceptVisitor walks the two references
 * under a depth limit, and WriteAsXml emits only references whose TargetPath is set. ReadFromXml
 * expects the child elements in the same order the writer uses.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeBlueprintMapping : AutosarObject, IPortPrototypeBlueprintMapping, IBlueprintMappingSet_BlueprintMap
    {
        private PortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;
        private PortPrototypeObjectRef _derivedPortPrototypeRef;

        public PortPrototypeBlueprintMapping()
        { }

        public PortPrototypeBlueprintMapping(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Created on first read, so reading this property allocates an empty reference as a side
        /// effect, including from AcceptVisitor or WriteAsXml.
        /// </summary>
        public PortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
        {
            get
            {
                if (this._portPrototypeBlueprintRef == null)
                {
                    this._portPrototypeBlueprintRef = new PortPrototypeBlueprintObjectRef((IAutosarObjectBase)this);
                }
                return this._portPrototypeBlueprintRef;
            }
        }

        public PortPrototypeObjectRef DerivedPortPrototypeRef
        {
            get
            {
                if (this._derivedPortPrototypeRef == null)
                {
                    this._derivedPortPrototypeRef = new PortPrototypeObjectRef((IAutosarObjectBase)this);
                }
                return this._derivedPortPrototypeRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<PortPrototypeBlueprintMapping>(this);
            // The level is raised before the check, so children run only while one level deeper is
            // still under MaxLevel. For example, CurrentLevel 0 and MaxLevel 1 gives 1, so no
            // reference is visited. The decrement below restores the level on both paths.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PortPrototypeBlueprintRef != null)
                {
                    this.PortPrototypeBlueprintRef.AcceptVisitor(visitor);
                }

                if (this.DerivedPortPrototypeRef != null)
                {
                    this.DerivedPortPrototypeRef.AcceptVisitor(visitor);
                }
            }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A null or empty TargetPath drops the whole element, so references that were lazily
            // created but never filled are not written.
            if (this.PortPrototypeBlueprintRef != null && !string.IsNullOrEmpty(this.PortPrototypeBlueprintRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.NamespaceUrl);
                this.PortPrototypeBlueprintRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DerivedPortPrototypeRef != null && !string.IsNullOrEmpty(this.DerivedPortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DERIVED-PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.DerivedPortPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Unknown attributes are skipped without error. MoveToElement afterwards returns the
            // reader from the last attribute to the element, so that IsEmptyElement reports on the
            // element itself.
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

            // Steps to the first child. Each child element is optional but must appear in this
            // order. The Read after each child's ReadFromXml moves past that child's closing tag,
            // so a child out of order is left unread and reaches the end check.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-REF")
            {
                this.PortPrototypeBlueprintRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVED-PORT-PROTOTYPE-REF")
            {
                this.DerivedPortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
