/*
 * Represents a reference whose target must be a mode declaration group prototype, stored as a path
 * string plus a DEST subtype tag. The Target property sets both the referenced object and the tag,
 * and it reads back a typed object only when the tag matches. WriteAsXml emits BASE, INDEX and
 * DEST as attributes followed by the path as text, and ReadFromXml reverses that layout.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototypeObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until it is assigned or read from a DEST attribute.
        /// </summary>
        private ModeDeclarationGroupPrototypeSubtypesEnum _dest;

        public ModeDeclarationGroupPrototypeObjectRef()
        {
        }

        public ModeDeclarationGroupPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ModeDeclarationGroupPrototypeSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype Target
        {
            get
            {
                // The tag is checked before casting, and the cast uses as. A mismatched tag, or an
                // object of another type, therefore yields null rather than an exception.
                if (this.Dest == ModeDeclarationGroupPrototypeSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE)
                {
                    return this.TargetAsReferrable as global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype;
                }
                return null;
            }
            set
            {
                // Dest is set even when value is null, so clearing the target still leaves the
                // prototype tag in place.
                this.TargetAsReferrable = value;
                this.Dest = ModeDeclarationGroupPrototypeSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Runs after the caller's WriteStartElement. The attributes must be written here,
            // before any text content, because XmlWriter does not accept attributes after content.
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are optional and written only when non-null; an empty string still
            // produces an empty attribute.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            // DEST is always written, and underscores in the member name become hyphens, so a
            // member X_Y appears as X-Y.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path becomes the element's text; the caller closes the element.
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name in any order. DEST text has its hyphens turned
            // back into underscores, and an unknown value makes Enum.Parse throw
            // ArgumentException.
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
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    this.Dest = (ModeDeclarationGroupPrototypeSubtypesEnum)Enum.Parse(typeof(ModeDeclarationGroupPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            // A self-closing element keeps the previous TargetPath.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // When the start tag is followed directly by its end tag, no text node exists and
            // TargetPath is left unchanged. Otherwise ReadContentAsString consumes the text and
            // stops on the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // Anything other than the end tag here, such as a child element, is reported as a
            // format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
