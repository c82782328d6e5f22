/*
 * Refers to a SectionNamePrefix by path and carries the DEST kind that tells which target type the
 * path names. Writing puts BASE, INDEX and DEST as attributes and the target path as element text.
 * Reading takes the attributes back in any order.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SectionNamePrefixObjectRef : AutosarObjectRef
    {
        public SectionNamePrefixObjectRef()
            : base()
        {
        }

        public SectionNamePrefixObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SectionNamePrefixSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        private SectionNamePrefixSubtypesEnum _dest;

        /// <summary>
        /// The getter returns null when Dest is another kind or when TargetAsReferrable is not a
        /// SectionNamePrefix. The setter also sets Dest, so the two stay consistent.
        /// </summary>
        public SectionNamePrefix Target
        {
            get
            {
                if (this.Dest == SectionNamePrefixSubtypesEnum.SECTION_NAME_PREFIX) return this.TargetAsReferrable as SectionNamePrefix; else return null;
            }
            set { this.TargetAsReferrable = value; this.Dest = SectionNamePrefixSubtypesEnum.SECTION_NAME_PREFIX; }
        }

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // All attributes are written before WriteString, because XmlWriter cannot add
            // attributes to an element once content has been written.
            base.WriteAsXml(xmlWriter);
            // BASE and INDEX are written only when set; DEST is always written.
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
            // Enum names use underscores where the XML uses hyphens: SECTION_NAME_PREFIX is
            // written as SECTION-NAME-PREFIX, and ReadFromXml reverses the swap.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
                    // Enum.Parse throws ArgumentException for a DEST value that names no enum
                    // member after the swap. An absent DEST leaves Dest unchanged.
                    this.Dest = (SectionNamePrefixSubtypesEnum)Enum.Parse(typeof(SectionNamePrefixSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
