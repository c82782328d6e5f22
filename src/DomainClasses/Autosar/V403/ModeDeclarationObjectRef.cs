/*
 * Represents a reference whose target must be a mode declaration, kept as a path string with a
 * DEST subtype tag. Setting Target fills both, and reading it returns the object only when the tag
 * names a mode declaration. WriteAsXml puts BASE, INDEX and DEST into attributes and the path into
 * text, and ReadFromXml restores them from the same layout.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until Target is set or a DEST attribute is read.
        /// </summary>
        private ModeDeclarationSubtypesEnum _dest;

        public ModeDeclarationObjectRef()
        {
        }

        public ModeDeclarationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ModeDeclarationSubtypesEnum Dest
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

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclaration Target
        {
            get
            {
                // A tag other than MODE_DECLARATION, or a target of another type, gives null,
                // because the cast uses as.
                if (this.Dest == ModeDeclarationSubtypesEnum.MODE_DECLARATION)
                {
                    return this.TargetAsReferrable as global::torneTec.DomainClasses.Autosar.V403.ModeDeclaration;
                }
                return null;
            }
            set
            {
                // The tag is set even when the value is null.
                this.TargetAsReferrable = value;
                this.Dest = ModeDeclarationSubtypesEnum.MODE_DECLARATION;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Runs while the caller's start tag is still open, since attributes can only be added
            // before any content.
            base.WriteAsXml(xmlWriter);

            // Optional attributes are skipped only when null; an empty string is written as an
            // empty attribute.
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

            // DEST is always written, with underscores in the member name turned into hyphens.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the element text; the caller writes the end tag.
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // DEST text has its hyphens turned back into underscores before Enum.Parse, which
            // throws ArgumentException for a name that matches no member.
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
                    this.Dest = (ModeDeclarationSubtypesEnum)Enum.Parse(typeof(ModeDeclarationSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            // For a self-closing element, TargetPath keeps whatever it held before.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // An element with no text goes straight to its end tag and leaves TargetPath
            // unchanged. Otherwise reading the text moves the reader onto the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader is left on the end tag so the enclosing parser's Read can continue.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
