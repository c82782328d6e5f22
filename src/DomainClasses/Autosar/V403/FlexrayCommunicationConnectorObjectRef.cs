/*
 * Stores a reference to a FlexrayCommunicationConnector as a target path and a DEST kind, and
 * reads and writes it as one XML element with BASE, INDEX and DEST attributes and the path as
 * text. Target returns the resolved object only while Dest is the connector kind, and setting
 * Target forces Dest to that kind.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayCommunicationConnectorObjectRef : AutosarObjectRef, IAutosarObject, IXmlFormat
    {
        /// <summary>
        /// The only value Target checks; ReadFromXml fills it from the DEST attribute.
        /// </summary>
        private FlexrayCommunicationConnectorSubtypesEnum _dest;

        public FlexrayCommunicationConnectorObjectRef()
        {
        }

        public FlexrayCommunicationConnectorObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public FlexrayCommunicationConnectorSubtypesEnum Dest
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

        public FlexrayCommunicationConnector Target
        {
            get
            {
                // Any other Dest returns null, whatever TargetAsReferrable holds.
                if (Dest == FlexrayCommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR)
                {
                    return TargetAsReferrable as FlexrayCommunicationConnector;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The referrable is stored first, then Dest is set to match, so a later read of
                // Target finds the object.
                TargetAsReferrable = value;
                Dest = FlexrayCommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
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
            xmlWriter.WriteStartAttribute("DEST");
            // Maps FLEXRAY_COMMUNICATION_CONNECTOR to FLEXRAY-COMMUNICATION-CONNECTOR; ReadFromXml
            // undoes this by turning hyphens back into underscores.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Every attribute must come before this text, because XmlWriter accepts no attribute
            // once content has been written.
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Unknown attributes are ignored; an unknown DEST name makes Enum.Parse throw, and a
            // missing DEST attribute leaves Dest as it was.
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
                    this.Dest = (FlexrayCommunicationConnectorSubtypesEnum)Enum.Parse(typeof(FlexrayCommunicationConnectorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            // For a non-empty element with no text, Read lands directly on the end tag and
            // TargetPath is left unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader ends on the end tag for the caller to step over.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
