/*
 * Holds a reference to an ECU instance as a target path plus a DEST subtype tag, and converts it
 * to and from the attributes and text of an XML reference element. The caller opens or positions
 * on the enclosing element. WriteAsXml fills in the attributes and the path text. ReadFromXml
 * consumes them and leaves the reader on the element's end tag, or on the element itself if it is
 * empty. Target reads through TargetAsReferrable only while Dest says ECU_INSTANCE.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // AUTOSAR 4.1.1, (IAUTOSAR_00014)
    public class EcuInstanceObjectRef : AutosarObjectRef, IXmlFormat
    {
        private EcuInstanceSubtypesEnum _dest;


        public EcuInstanceObjectRef()
            : base()
        {
        }

        public EcuInstanceObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EcuInstanceSubtypesEnum Dest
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

        public EcuInstance Target
        {
            get
            {
                // Returns null whenever Dest names any other subtype, even if TargetAsReferrable
                // holds an EcuInstance.
                if (Dest == EcuInstanceSubtypesEnum.ECU_INSTANCE)
                    return TargetAsReferrable as EcuInstance;
                else
                    return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                // Setting the target also fixes Dest, so a later read of Target returns the same
                // object through the check above.
                Dest = EcuInstanceSubtypesEnum.ECU_INSTANCE;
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
            // Enum names use underscores while the XML form uses hyphens, so ECU_INSTANCE is
            // written as ECU-INSTANCE; ReadFromXml reverses this before Enum.Parse.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path text comes last because an XmlWriter cannot add attributes to an element
            // once content has been written.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    Dest = (EcuInstanceSubtypesEnum)Enum.Parse(typeof(EcuInstanceSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.MoveToElement();
            if (!xmlReader.IsEmptyElement)
            {
                // Read Text which contains the packageReferencePath
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
                    TargetPath = xmlReader.ReadContentAsString();
                // ReadContentAsString stops on the node after the text, so a well-formed reference
                // leaves the reader on its end tag here.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }
}
