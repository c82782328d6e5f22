namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents the ENUM-REF 'FRAME-PORT-REF' in AUTOSAR XML schema version 403.
    /// </summary>
    [AutosarXmlElement("FRAME-PORT-REF", 403, 2005), AutosarAttribute("VT", "2.4.0", "2005")]
    public class FramePortObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// The default value of this enum is what is written as DEST until Dest or Target is set.
        /// </summary>
        private FramePortSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortObjectRef"/> class.
        /// </summary>
        public FramePortObjectRef()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortObjectRef"/> class.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public FramePortObjectRef(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the Dest property.
        /// </summary>
        public FramePortSubtypesEnum Dest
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
        /// Gets or sets a reference to the referenced 'FramePort'.
        /// </summary>
        public FramePort Target
        {
            get
            {
                // The target is returned only when Dest names a frame port; for any other Dest it
                // is null even if a referrable is stored.
                if (this.Dest == FramePortSubtypesEnum.FRAME_PORT)
                {
                    return this.TargetAsReferrable as FramePort;
                }
                return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                // Setting the target always forces Dest to FRAME_PORT, and a null target does so
                // as well.
                this.Dest = FramePortSubtypesEnum.FRAME_PORT;
            }
        }


        /// <summary>
        /// Implements <see cref="IXmlFormat.WriteAsXml"/> for <see cref="FramePortObjectRef"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.Base != null)
            {
                // BASE and INDEX are written only when set, while DEST is always written.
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
            // Enum member names use underscores and the XML uses hyphens, for example FRAME_PORT
            // is written as FRAME-PORT, and the reader reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is written as element text after all attributes, because attributes cannot
            // follow content.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.ReadFromXml"/> for <see cref="FramePortObjectRef"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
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
                    // An unknown DEST value makes Enum.Parse throw instead of producing a default.
                    this.Dest = (FramePortSubtypesEnum)Enum.Parse(typeof(FramePortSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // Without a text node the path stays unset, and the reader still has to be on the end
            // tag.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
            }
        }
    }
}
