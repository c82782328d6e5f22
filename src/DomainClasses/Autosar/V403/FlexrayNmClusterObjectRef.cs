/*
 * Represents a reference to a FlexRay NM cluster: a target path stored as element text plus a DEST
 * kind stored as an attribute. Target resolves through the inherited TargetAsReferrable only when
 * DEST names a FlexRay NM cluster. Reading and writing mirror each other, and underscores in the
 * DEST value are written as hyphens.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayNmClusterObjectRef : AutosarObjectRef
    {
        #region constructors

        public FlexrayNmClusterObjectRef() : base() {}

        public FlexrayNmClusterObjectRef(IAutosarObjectBase parent): base(parent) {}

        #endregion


        #region IFlexrayNmClusterObjectRef Members

        private FlexrayNmClusterSubtypesEnum _dest = default(FlexrayNmClusterSubtypesEnum);
        public FlexrayNmClusterSubtypesEnum Dest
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
        /// Returns null when Dest is any other kind or when the referenced object is not a
        /// FlexrayNmCluster. The setter stores the object and sets Dest to match, so Target reads
        /// it back.
        /// </summary>
        public FlexrayNmCluster Target
        {
            get
            {
                if(Dest == FlexrayNmClusterSubtypesEnum.FLEXRAY_NM_CLUSTER)
                    return TargetAsReferrable as FlexrayNmCluster;
                
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = FlexrayNmClusterSubtypesEnum.FLEXRAY_NM_CLUSTER;
            }
        }
        #endregion
 
        #region IAutosarObject implementation

        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            // All attributes come before the path text, because XmlWriter accepts no attribute
            // once content has been written. BASE and INDEX appear only when they are set.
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
            // DEST is always written, even when Dest was never assigned and still holds the enum
            // default.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader) {
            while (xmlReader.MoveToNextAttribute()) { 
                if (xmlReader.LocalName == "S") { 
                    S = xmlReader.ReadContentAsString();
                } 
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE") {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX") {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST") {
                    // Swapping hyphens for underscores undoes WriteAsXml, and Enum.Parse throws on
                    // an unknown kind. Attributes other than the five named here are ignored.
                    Dest = (FlexrayNmClusterSubtypesEnum)Enum.Parse(typeof(FlexrayNmClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            xmlReader.Read();
            // ReadContentAsString consumes the path text and leaves the reader on the end tag,
            // which the check below requires. If the element has no text, TargetPath keeps its
            // previous value.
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
