/*
 * Holds a reference to a hardware-type element, with its destination kind, and reads and writes it
 * as XML. Target gives back the referenced object only while Dest is HW_TYPE. WriteAsXml puts the
 * BASE, INDEX and DEST attributes after the base output, then writes the path as text. ReadFromXml
 * reads the S, T, BASE, INDEX and DEST attributes, then the element text, and expects the closing
 * tag next.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class HwTypeObjectRef : AutosarObjectRef
    {
        private HwTypeSubtypesEnum _dest;


        public HwTypeObjectRef()
        {
            
        }

        public HwTypeObjectRef(IAutosarObjectBase parent)
            :   base(parent)
        {
            
        }

        public HwTypeSubtypesEnum Dest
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

        public HwType Target
        {
            get
            {
                // Any other Dest value, or a stored referrable that is not an HwType, makes the
                // getter return null.
                if (Dest == HwTypeSubtypesEnum.HW_TYPE)
                {
                    return TargetAsReferrable as HwType;
                }

                return null;
            }

            set
            {
                TargetAsReferrable = value;
                // Setting Target always switches Dest to HW_TYPE, even when the value is null.
                Dest = HwTypeSubtypesEnum.HW_TYPE;
            }        
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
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
            // Enum names use underscores and the XML value uses hyphens, so HW_TYPE is written as
            // HW-TYPE. ReadFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path must come after every attribute, because XmlWriter cannot add attributes
            // once element content is written.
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
                    // Enum.Parse throws when the value, after hyphens become underscores, matches
                    // no member.
                    Dest = (HwTypeSubtypesEnum)Enum.Parse(typeof(HwTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // This moves the reader from the last attribute back to the element, so IsEmptyElement
            // tests the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // If the element has no text, TargetPath keeps its old value and this Read must land
            // on the end tag.
            xmlReader.Read();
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
