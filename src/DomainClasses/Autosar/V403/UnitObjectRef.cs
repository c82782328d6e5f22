/*
 * Represents a reference to a Unit by path, together with a DEST attribute that names the kind of
 * target. Target yields the resolved object only while Dest is UNIT, and setting Target also sets
 * Dest to UNIT. WriteAsXml writes only the attributes and the path text, so the caller supplies
 * the enclosing element. ReadFromXml reads those same parts back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class UnitObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's default member until it is set directly, set through Target, or read
        /// from DEST.
        /// </summary>
        private UnitSubtypesEnum _dest;

        public UnitObjectRef()
        {
        }

        public UnitObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public UnitSubtypesEnum Dest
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
        /// Returns null when Dest is not UNIT, or when the referred object is not a Unit.
        /// </summary>
        public Unit Target
        {
            get
            {
                if (Dest == UnitSubtypesEnum.UNIT)
                {
                    return TargetAsReferrable as Unit;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = UnitSubtypesEnum.UNIT;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Attributes can only be written before any text, so they all come ahead of
            // TargetPath.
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
            // DEST is written every time, using the enum member's name as its text.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString());
            xmlWriter.WriteEndAttribute();
            // The path goes in as the text content of the element the caller opened.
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
                    // Enum.Parse throws if the DEST text is not exactly the name of a
                    // UnitSubtypesEnum member.
                    Dest = (UnitSubtypesEnum)Enum.Parse(typeof(UnitSubtypesEnum), xmlReader.ReadContentAsString());
                }
            }
            xmlReader.MoveToElement();
            // A self-closing reference has no path, so TargetPath keeps its current value.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            // Only a text node sets TargetPath. When the next node is the end tag, the path is
            // left unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader has to finish on this reference's end tag so that the caller's Read moves
            // to the next sibling.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
