/*
 * Holds a reference to a system signal group as a target path plus a DEST kind. It writes or reads
 * that reference as the attributes and text of an XML element whose start and end tags the caller
 * handles. The typed Target is returned only when DEST names a signal group, and setting Target
 * also sets DEST.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
    public class SystemSignalGroupObjectRef : AutosarObjectRef {

        // Optional XML attributes
        private SystemSignalGroupSubtypesEnum _dest;

        public SystemSignalGroupObjectRef() {
        }

        public SystemSignalGroupObjectRef(IAutosarObjectBase parent) : base(parent) {
        }

        public SystemSignalGroupSubtypesEnum Dest {
            get { return _dest; }
            set { _dest = value; }
        }

        public SystemSignalGroup Target {
            get {
                // Returns null when Dest names any other kind, and also when the stored referrable
                // is not a SystemSignalGroup, because of the as cast.
                switch (Dest) {
                    case SystemSignalGroupSubtypesEnum.SYSTEM_SIGNAL_GROUP:
                        return TargetAsReferrable as SystemSignalGroup;
                    default:
                        return null;
                }
            }
            set { 
                TargetAsReferrable = value;
                Dest = SystemSignalGroupSubtypesEnum.SYSTEM_SIGNAL_GROUP;
            }
        }

        #region AUTOSAR XML File support

        /// <summary>
        /// Writes into the element the caller has opened. DEST is always written with underscores
        /// turned into hyphens, so SYSTEM_SIGNAL_GROUP becomes SYSTEM-SIGNAL-GROUP.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);

            if (Base != null) {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null) {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader) {
            // Read attributes
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") {
                    S = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "BASE") {
                    Base = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "INDEX") {
                    Index = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "DEST") {
                    // Reverses the hyphen mapping before Enum.Parse, which throws on a name that
                    // matches no member.
                    Dest = (SystemSignalGroupSubtypesEnum) Enum.Parse(typeof(SystemSignalGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // read child elements (if any present)
            xmlReader.Read();
            // For an element holding /a/b, the text goes into TargetPath and the reader stops on
            // the end element. For an element with no text, Read lands directly on the end element
            // and TargetPath is left unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            } 
        }
        #endregion
    }
}
