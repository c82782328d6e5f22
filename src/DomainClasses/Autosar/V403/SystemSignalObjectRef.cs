/*
 * Keeps a reference to a system signal as a target path plus a DEST kind. SystemSignalGroup writes
 * and reads one of these inside each SYSTEM-SIGNAL-REF element, opening and closing that element
 * itself. As in the signal group reference, the typed Target depends on DEST.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
    public class SystemSignalObjectRef : AutosarObjectRef {

        // Optional XML attributes
        private SystemSignalSubtypesEnum _dest;

        public SystemSignalObjectRef() {
        }

        public SystemSignalObjectRef(IAutosarObjectBase parent) : base(parent) {
        }

        public SystemSignalSubtypesEnum Dest {
            get { return _dest; }
            set { _dest = value; }
        }

        public SystemSignal Target {
            get {
                // Yields a SystemSignal only when Dest is SYSTEM_SIGNAL and the stored referrable
                // really is one; otherwise null.
                switch (Dest) {
                    case SystemSignalSubtypesEnum.SYSTEM_SIGNAL:
                        return TargetAsReferrable as SystemSignal;
                    default:
                        return null;
                }
            }
            // Setting the target forces Dest to SYSTEM_SIGNAL so that the getter returns it.
            set { 
                TargetAsReferrable = value;
                Dest = SystemSignalSubtypesEnum.SYSTEM_SIGNAL;
            }
        }

        #region AUTOSAR XML File support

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
            // DEST is written even when it was never set, so the default Dest value appears as its
            // enum name with hyphens.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Expects the reader on the start element the caller is handling, and skips unknown
        /// attributes. It leaves the reader on the end element, or on the element itself when
        /// empty, for the caller to step past.
        /// </summary>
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
                    Dest = (SystemSignalSubtypesEnum) Enum.Parse(typeof(SystemSignalSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // read child elements (if any present)
            xmlReader.Read();
            // ReadContentAsString consumes the text and leaves the reader on the end element that
            // the next check expects.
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
