/*
 * Represents a reference to a frame by path, with a DEST attribute that records which kind of
 * frame the path points to. XML reading takes S, T, BASE, INDEX and DEST from attributes and the
 * path from the element's text; writing emits BASE and INDEX when set, DEST every time, and the
 * path as text. The typed Target property ties Dest to the referenced object: setting a frame
 * derives Dest from its runtime type, and getting casts the stored referrable according to Dest.
 * The TargetAs properties are typed views over that same pair.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class FrameObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        /// <summary>
        /// The kind of frame named in the DEST attribute; it drives the cast in Target.
        /// </summary>
        private FrameSubtypesEnum _dest;

        public FrameObjectRef()
        {
        }

        public FrameObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "DEST")
                {
                    // XML kind names use hyphens and enum names use underscores, so "CAN-FRAME"
                    // becomes CAN_FRAME before parsing; Enum.Parse throws ArgumentException for a
                    // name with no matching member.
                    this.Dest = (FrameSubtypesEnum) Enum.Parse(typeof(FrameSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // The element's text, if present, becomes the path; for an element with no text
                // the reader is already on the end tag and the path is left as it was.
                if ((xmlReader.NodeType == XmlNodeType.Text) && !xmlReader.IsEmptyElement)
                {
                    base.TargetPath = xmlReader.ReadContentAsString();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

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
            // DEST is written even if it was never set, so it always carries the current enum
            // value, with underscores turned back into hyphens, e.g. LIN_SPORADIC_FRAME becomes
            // "LIN-SPORADIC-FRAME".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Written after every attribute, because XmlWriter accepts no attributes once text
            // content has started.
            xmlWriter.WriteString(base.TargetPath);
        }

        public FrameSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// Returns null when the stored object does not match Dest; for example, with Dest
        /// CAN_FRAME and an EthernetFrame stored, the cast fails and null comes back.
        /// </summary>
        public IFrame Target
        {
            get
            {
                switch (this.Dest)
                {
                    case FrameSubtypesEnum.CAN_FRAME:
                    {
                        return (base.TargetAsReferrable as CanFrame);
                    }
                    case FrameSubtypesEnum.ETHERNET_FRAME:
                    {
                        return (base.TargetAsReferrable as EthernetFrame);
                    }
                    case FrameSubtypesEnum.FLEXRAY_FRAME:
                    {
                        return (base.TargetAsReferrable as FlexrayFrame);
                    }
                    case FrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME:
                    {
                        return (base.TargetAsReferrable as LinEventTriggeredFrame);
                    }
                    case FrameSubtypesEnum.LIN_SPORADIC_FRAME:
                    {
                        return (base.TargetAsReferrable as LinSporadicFrame);
                    }
                    case FrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME:
                    {
                        return (base.TargetAsReferrable as LinUnconditionalFrame);
                    }
                    case FrameSubtypesEnum.FRAME:
                    {
                        return (base.TargetAsReferrable as IFrame);
                    }
                }
                return null;
            }
            set
            {
                // The stored object is replaced first, and Dest is then derived from the runtime
                // type; the first matching check wins.
                base.TargetAsReferrable = value;
                if (value is CanFrame)
                {
                    this.Dest = FrameSubtypesEnum.CAN_FRAME;
                }
                else if (value is EthernetFrame)
                {
                    this.Dest = FrameSubtypesEnum.ETHERNET_FRAME;
                }
                else if (value is FlexrayFrame)
                {
                    this.Dest = FrameSubtypesEnum.FLEXRAY_FRAME;
                }
                else if (value is LinEventTriggeredFrame)
                {
                    this.Dest = FrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
                }
                else if (value is LinSporadicFrame)
                {
                    this.Dest = FrameSubtypesEnum.LIN_SPORADIC_FRAME;
                }
                else if (value is LinUnconditionalFrame)
                {
                    this.Dest = FrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
                }
                else
                {
                    // Clearing the target leaves Dest unchanged; any non-null frame that matches
                    // none of the listed types is recorded as the generic FRAME kind.
                    if (value == null)
                    {
                        return;
                    }
                    this.Dest = FrameSubtypesEnum.FRAME;
                }
            }
        }

        public CanFrame TargetAsCanFrame
        {
            get
            {
                return (this.Target as CanFrame);
            }
            // Goes through Target, so Dest follows the runtime type of the value, whichever of
            // these typed setters is used.
            set
            {
                this.Target = value;
            }
        }

        public EthernetFrame TargetAsEthernetFrame
        {
            get
            {
                return (this.Target as EthernetFrame);
            }
            set
            {
                this.Target = value;
            }
        }

        public FlexrayFrame TargetAsFlexrayFrame
        {
            get
            {
                return (this.Target as FlexrayFrame);
            }
            set
            {
                this.Target = value;
            }
        }

        public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get
            {
                return (this.Target as LinEventTriggeredFrame);
            }
            set
            {
                this.Target = value;
            }
        }

        public LinSporadicFrame TargetAsLinSporadicFrame
        {
            get
            {
                return (this.Target as LinSporadicFrame);
            }
            set
            {
                this.Target = value;
            }
        }

        public LinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get
            {
                return (this.Target as LinUnconditionalFrame);
            }
            set
            {
                this.Target = value;
            }
        }
    }
}
