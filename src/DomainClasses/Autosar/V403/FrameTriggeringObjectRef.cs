namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents the ENUM-REF 'FRAME-TRIGGERING-REF' in AUTOSAR XML schema version 403.
    /// </summary>
    [AutosarXmlElement("FRAME-TRIGGERING-REF", 403, 2005), AutosarAttribute("VT", "2.4.0", "2005")]
    public class FrameTriggeringObjectRef : AutosarObjectRef
    {
        private FrameTriggeringSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameTriggeringObjectRef"/> class.
        /// </summary>
        public FrameTriggeringObjectRef()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameTriggeringObjectRef"/> class.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public FrameTriggeringObjectRef(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the Dest property.
        /// </summary>
        public FrameTriggeringSubtypesEnum Dest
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
        /// Gets or sets a reference to the referenced object that could be 'CanFrameTriggering', 'EthernetFrameTriggering', 'FlexrayFrameTriggering' or 'LinFrameTriggering'.
        /// </summary>
        public IFrameTriggering Target
        {
            get
            {
                // Dest decides which concrete type is expected; a stored target of another type
                // makes the cast yield null.
                if (this.Dest == FrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as CanFrameTriggering;
                }
                else if (this.Dest == FrameTriggeringSubtypesEnum.ETHERNET_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as EthernetFrameTriggering;
                }
                else if (this.Dest == FrameTriggeringSubtypesEnum.FLEXRAY_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as FlexrayFrameTriggering;
                }
                else if (this.Dest == FrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING)
                {
                    return this.TargetAsReferrable as LinFrameTriggering;
                }
                else if (this.Dest == FrameTriggeringSubtypesEnum.FRAME_TRIGGERING)
                {
                    // The generic FRAME_TRIGGERING value accepts any target that implements the
                    // interface.
                    return this.TargetAsReferrable as IFrameTriggering;
                }
                // If Dest holds a value not handled above, the getter returns null.
                return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                // The concrete types are checked before the generic fallback, so each known
                // subtype keeps its own Dest.
                if (value is CanFrameTriggering)
                {
                    this.Dest = FrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING;
                }
                else if (value is EthernetFrameTriggering)
                {
                    this.Dest = FrameTriggeringSubtypesEnum.ETHERNET_FRAME_TRIGGERING;
                }
                else if (value is FlexrayFrameTriggering)
                {
                    this.Dest = FrameTriggeringSubtypesEnum.FLEXRAY_FRAME_TRIGGERING;
                }
                else if (value is LinFrameTriggering)
                {
                    this.Dest = FrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING;
                }
                else if (value == null)
                {
                    // A null target clears the reference; Dest keeps its last value.
                }
                else if (value != null)
                {
                    this.Dest = FrameTriggeringSubtypesEnum.FRAME_TRIGGERING;
                }
                else
                {
                    // A null target is handled above, so value is never null in this branch.
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }
        /// <summary>
        /// Gets or sets a reference to the referenced 'CanFrameTriggering' using the typed property 'Target'.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.CanFrameTriggering TargetAsCanFrameTriggering
        {
            get
            {
                // This returns null when the target is another subtype, or when Dest does not
                // match.
                return this.Target as CanFrameTriggering;
            }
            set
            {
                // Assigning null here reaches the null path in Target and clears the reference.
                this.Target = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the referenced 'EthernetFrameTriggering' using the typed property 'Target'.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.EthernetFrameTriggering TargetAsEthernetFrameTriggering
        {
            get
            {
                return this.Target as EthernetFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the referenced 'FlexrayFrameTriggering' using the typed property 'Target'.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.FlexrayFrameTriggering TargetAsFlexrayFrameTriggering
        {
            get
            {
                return this.Target as FlexrayFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the referenced 'LinFrameTriggering' using the typed property 'Target'.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.LinFrameTriggering TargetAsLinFrameTriggering
        {
            get
            {
                return this.Target as LinFrameTriggering;
            }
            set
            {
                this.Target = value;
            }
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.WriteAsXml"/> for <see cref="FrameTriggeringObjectRef"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object.</param>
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
            // The conversion works the same way as in FramePortObjectRef: CAN_FRAME_TRIGGERING is
            // written as CAN-FRAME-TRIGGERING.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.ReadFromXml"/> for <see cref="FrameTriggeringObjectRef"/>.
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
                    // The hyphens are mapped back to underscores before parsing, so
                    // CAN-FRAME-TRIGGERING becomes CAN_FRAME_TRIGGERING.
                    this.Dest = (FrameTriggeringSubtypesEnum)Enum.Parse(typeof(FrameTriggeringSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // An empty body leaves TargetPath unset, and the reader still has to be on the end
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
