/*
 * Holds a reference to a composition software component type. The reference is a target path
 * string plus a DEST kind. In XML the path is the element's text, and BASE, INDEX and DEST are its
 * attributes. Target is a typed view over the inherited referrable target, and it yields a value
 * only while Dest names a composition type. ReadFromXml and WriteAsXml mirror each other: DEST
 * round-trips through the enum name, with underscores and hyphens swapped.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CompositionSwComponentTypeObjectRef : AutosarObjectRef
    {
        public CompositionSwComponentTypeObjectRef()
            : base()
        {
        }

        public CompositionSwComponentTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The kind of element the reference points at. Its enum name, with underscores turned into
        /// hyphens, is the DEST attribute text.
        /// </summary>
        private CompositionSwComponentTypeSubtypesEnum _dest;
        public CompositionSwComponentTypeSubtypesEnum Dest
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

        public CompositionSwComponentType Target
        {
            get
            {
                // Returns null whenever Dest holds any other kind, even if a referrable target is
                // set.
                if (Dest == CompositionSwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as CompositionSwComponentType;
                }

                return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                // Setting a target also fixes Dest, so a later read of Target returns the same
                // object.
                Dest = CompositionSwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // All attributes must be written here, before the text below, because an XmlWriter
            // cannot add attributes once content has started.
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

            xmlWriter.WriteStartAttribute("DEST");
            // For example, COMPOSITION_SW_COMPONENT_TYPE is written as
            // COMPOSITION-SW-COMPONENT-TYPE.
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
                    // Turns hyphens back into underscores before parsing. A DEST value with no
                    // matching enum name makes Enum.Parse throw.
                    this.Dest = (CompositionSwComponentTypeSubtypesEnum)Enum.Parse(typeof(CompositionSwComponentTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // Leaves the attribute list, so IsEmptyElement and Read act on the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child, which is the path text when there is one. Reading that
            // text leaves the reader on the end tag, where the method returns it for the caller to
            // advance.
            xmlReader.Read();

            // text
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // end of element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
