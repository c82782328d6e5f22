/*
 * Pairs a reference to a blueprint with a reference to the object derived from it, and maps both
 * to BLUEPRINT-REF and DERIVED-OBJECT-REF child elements. Both references are created on first
 * access with this object as parent, so every getter call, including those in AcceptVisitor and
 * WriteAsXml, leaves them in place. Writing skips a reference whose TargetPath is null or empty.
 * Reading fills the existing reference objects in place rather than replacing them.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents the mapping of an instance of Blueprint to its derived object.
    /// </summary>
    public class BlueprintMapping : AutosarObject, IBlueprintMapping, IBlueprintMappingSet_BlueprintMap
    {
        private AtpBlueprintObjectRef _blueprintRef;

        private AtpBlueprintableObjectRef _derivedObjectRef;

        public BlueprintMapping()
            : base()
        {
        }

        public BlueprintMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public AtpBlueprintObjectRef BlueprintRef
        {
            get
            {
                // Because of lazy creation this property never returns null, and with no setter,
                // callers set the target on the returned object.
                if (_blueprintRef == null)
                {
                    _blueprintRef = new AtpBlueprintObjectRef(this);
                }
                return _blueprintRef;
            }
        }

        public AtpBlueprintableObjectRef DerivedObjectRef
        {
            get
            {
                if (_derivedObjectRef == null)
                {
                    _derivedObjectRef = new AtpBlueprintableObjectRef(this);
                }
                return _derivedObjectRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            // The depth limit is checked before each child: with MaxLevel 1 and CurrentLevel 0,
            // neither reference is visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.BlueprintRef != null))
            {
                this.BlueprintRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.DerivedObjectRef != null))
            {
                this.DerivedObjectRef.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A reference with no target path therefore produces no element, even though the
            // getter has created the object.
            if ((this.BlueprintRef != null) && (string.IsNullOrEmpty(this.BlueprintRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-REF", XmlFormatHelpers.NamespaceUrl);
                this.BlueprintRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.DerivedObjectRef != null) && (string.IsNullOrEmpty(this.DerivedObjectRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("DERIVED-OBJECT-REF", XmlFormatHelpers.NamespaceUrl);
                this.DerivedObjectRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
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
            // Both references are optional, but the blueprint reference must come first. A
            // BLUEPRINT-REF after DERIVED-OBJECT-REF is left unread and triggers the EndElement
            // error below.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-REF")))
            {
                this.BlueprintRef.ReadFromXml(xmlReader);
                // Steps past the reference element, following the same convention as this class's
                // own ReadFromXml, which leaves the reader on the element's end tag for the
                // caller.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVED-OBJECT-REF")))
            {
                this.DerivedObjectRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
