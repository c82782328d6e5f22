/*
 * Represents a reference to a predefined variant as a target path plus a DEST kind. It is written
 * and read as an XML element whose attributes carry BASE, INDEX and DEST and whose text is the
 * path.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    public class PredefinedVariantObjectRef
        : AutosarObjectRef, IPredefinedVariantObjectRef
    {
        private PredefinedVariantSubtypesEnum _dest;

        public PredefinedVariantObjectRef()
            : base()
        {
        }

        public PredefinedVariantObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public PredefinedVariantSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Returns the referenced object only when Dest names a predefined variant and the stored
        /// target is one; otherwise it returns null. The setter stores the target and sets Dest to
        /// PREDEFINED_VARIANT, even when the value is null.
        /// </summary>
        new public PredefinedVariant Target
        {
            get
            {
                switch (Dest)
                {
                    case PredefinedVariantSubtypesEnum.PREDEFINED_VARIANT:
                        return (TargetAsReferrable as PredefinedVariant);
                    default:
                        return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                Dest = PredefinedVariantSubtypesEnum.PREDEFINED_VARIANT;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are optional and are written only when they are set.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is always written, with underscores turned into hyphens, so PREDEFINED_VARIANT
            // becomes PREDEFINED-VARIANT. All attributes must come before the text written below,
            // because XmlWriter cannot add attributes after content.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the writer's mapping, so PREDEFINED-VARIANT parses to
                    // PREDEFINED_VARIANT. A name that is not an enum member makes Enum.Parse throw
                    // ArgumentException.
                    Dest = (PredefinedVariantSubtypesEnum)Enum.Parse(typeof(PredefinedVariantSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();  //Moves the reader back to the element node.

            // A self-closing reference keeps its previous TargetPath.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Next Tag
            xmlReader.Read();

            // IsEmptyElement is always false on a text node, so this effectively tests for text,
            // and ReadContentAsString then leaves the reader on the end tag. An element with no
            // text goes straight to the end-tag check and keeps its TargetPath.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
