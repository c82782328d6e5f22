/*
 * Represents a reference to a record element by path, tagged with a DEST kind, and reads and
 * writes it as attributes plus text content. Target yields an object only when Dest names the
 * record element kind, and setting Target also sets that kind. WriteAsXml and ReadFromXml mirror
 * each other: the enum name is stored with underscores and written with hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ApplicationRecordElementObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private ApplicationRecordElementSubtypesEnum _dest;

        public ApplicationRecordElementObjectRef()
            : base()
        {
        }

        public ApplicationRecordElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApplicationRecordElementSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public ApplicationRecordElement Target
        {
            get
            {
                // Any other Dest value gives null even while a target object is held, so callers
                // have to check for null.
                if (Dest == ApplicationRecordElementSubtypesEnum.APPLICATION_RECORD_ELEMENT)
                {
                    return TargetAsReferrable as ApplicationRecordElement;
                }
                return null;
            }
            set
            {
                // Setting Target always forces Dest to the record element kind, also when the
                // value is null.
                TargetAsReferrable = value;
                Dest = ApplicationRecordElementSubtypesEnum.APPLICATION_RECORD_ELEMENT;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Everything written here is attributes followed by text; the caller writes the start
            // and end tags.
            base.WriteAsXml(xmlWriter);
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
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML value uses hyphens; for example,
            // APPLICATION_RECORD_ELEMENT is written as APPLICATION-RECORD-ELEMENT.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // TargetPath becomes the element's text, and no child elements are written.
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
                    // Reverses the write mapping by turning hyphens back into underscores;
                    // Enum.Parse throws an ArgumentException for a value that names no enum
                    // member.
                    Dest = (ApplicationRecordElementSubtypesEnum)Enum.Parse(typeof(ApplicationRecordElementSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Reading the path text leaves the reader on the end tag. A self-closing reference
            // element returned earlier and keeps its current TargetPath.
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
