/*
 * A typed reference to a port prototype blueprint, kept as a target path plus a DEST kind. It is
 * serialized as element text with BASE, INDEX and DEST attributes. The Target property goes
 * through the inherited TargetAsReferrable, and WriteAsXml and ReadFromXml mirror each other's
 * attribute and text layout.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeBlueprintObjectRef : AutosarObjectRef
    {
        private PortPrototypeBlueprintSubtypesEnum _dest;

        public PortPrototypeBlueprintObjectRef()
        { }

        public PortPrototypeBlueprintObjectRef(IAutosarObjectBase parent)
            : base(parent)
        { }

        public PortPrototypeBlueprintSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public PortPrototypeBlueprint Target
        {
            get
            {
                // Returns the target only when Dest names the blueprint kind. Otherwise, or when
                // the stored object is not a PortPrototypeBlueprint, the result is null.
                if (this.Dest == PortPrototypeBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT)
                {
                    return this.TargetAsReferrable as PortPrototypeBlueprint;
                }
                return null;
            }
            set
            {
                // Assigning a target, even null, also fixes Dest to the blueprint kind.
                this.TargetAsReferrable = value;
                this.Dest = PortPrototypeBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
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

            // DEST is written every time, with underscores in the enum name turned into hyphens:
            // PORT_PROTOTYPE_BLUEPRINT becomes PORT-PROTOTYPE-BLUEPRINT, and ReadFromXml reverses
            // this. All attributes must come before the text, since XmlWriter cannot add
            // attributes once content is written.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(this.TargetPath);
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
                    // Enum.Parse throws for a DEST name that matches no member once its hyphens
                    // become underscores.
                    this.Dest = (PortPrototypeBlueprintSubtypesEnum)Enum.Parse(typeof(PortPrototypeBlueprintSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // For a non-empty element, the text is read as the path. ReadContentAsString leaves
            // the reader on the next non-text node, which must be this element's closing tag. An
            // empty element returns earlier and leaves TargetPath untouched.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
