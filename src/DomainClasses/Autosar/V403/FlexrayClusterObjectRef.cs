/*
 * Stores a reference to a FlexrayCluster as a target path plus a DEST kind, and reads and writes
 * it as one XML element with BASE, INDEX and DEST attributes and the path as text. Target returns
 * the resolved object only while Dest names the cluster kind, and assigning Target also sets Dest
 * to match.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayClusterObjectRef : AutosarObjectRef, IAutosarObject, IXmlFormat
    {
        private FlexrayClusterSubtypesEnum _dest;

        public FlexrayClusterObjectRef()
        {
        }

        public FlexrayClusterObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public FlexrayClusterSubtypesEnum Dest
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

        public FlexrayCluster Target
        {
            get
            {
                // Any other Dest value yields null, whatever TargetAsReferrable holds.
                if (Dest == FlexrayClusterSubtypesEnum.FLEXRAY_CLUSTER)
                {
                    return TargetAsReferrable as FlexrayCluster;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                Dest = FlexrayClusterSubtypesEnum.FLEXRAY_CLUSTER;
            }
        }

        #region IXmlFormat Members

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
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
            // DEST is always written, with underscores turned into hyphens, so FLEXRAY_CLUSTER
            // becomes FLEXRAY-CLUSTER; ReadFromXml applies the reverse mapping.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path goes out as element text after every attribute, because XmlWriter accepts
            // attributes only before any content.
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S, T, BASE, INDEX and DEST are skipped; a DEST name with no
            // matching enum member makes Enum.Parse throw, and with no DEST attribute Dest keeps
            // its current value.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    this.Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    this.Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    this.Dest = (FlexrayClusterSubtypesEnum)Enum.Parse(typeof(FlexrayClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.MoveToElement();
            // A self-closing element has no path, so TargetPath is left unchanged.
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // ReadContentAsString stops on the end tag, and an element with no text reaches it
            // straight after Read; the reader is left on that end tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
