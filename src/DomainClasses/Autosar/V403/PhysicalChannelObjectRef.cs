/*
 * Holds a reference to a physical channel: a target path, the optional BASE and INDEX attributes,
 * and a DEST value that names the channel subtype. The Target setter derives Dest from the runtime
 * type of the object it is given, and the Target getter casts the resolved referrable to the type
 * that Dest names. The typed TargetAs accessors all go through Target, so they always agree with
 * Dest. When written to XML, DEST, BASE and INDEX become attributes and the target path becomes
 * the element's text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V403
{
    // Class PhysicalChannelObjectRef
    public class PhysicalChannelObjectRef : AutosarObjectRef
    {
        #region Construction

        public PhysicalChannelObjectRef() : base() {}

        public PhysicalChannelObjectRef(IAutosarObjectBase parent) : base(parent) {}

        #endregion Construction

        // Property 'Dest'
        private PhysicalChannelSubtypesEnum _dest;

        /// <summary>
        /// Gets or sets dest
        /// </summary>
        public PhysicalChannelSubtypesEnum Dest
        {
            get
            { 
                return _dest;
            }
            set
            {
                // Setting Dest by hand does not touch the referenced object. If Dest no longer
                // matches the object's real type, the Target getter returns null.
                _dest = value;
            }
        }

        // Property 'Target'

        public IPhysicalChannel Target
        {
            get
            {
                // The cast follows Dest and not the object's own type. For example, with Dest set
                // to LIN_PHYSICAL_CHANNEL and a CanPhysicalChannel resolved, the as cast gives
                // null.
                switch(Dest) 
                {
                    case PhysicalChannelSubtypesEnum.CAN_PHYSICAL_CHANNEL:
                        return TargetAsReferrable as CanPhysicalChannel;
                    case PhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL:
                        return TargetAsReferrable as EthernetPhysicalChannel;
                    case PhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL:
                        return TargetAsReferrable as FlexrayPhysicalChannel;
                    case PhysicalChannelSubtypesEnum.LIN_PHYSICAL_CHANNEL:
                        return TargetAsReferrable as LinPhysicalChannel;
                    case PhysicalChannelSubtypesEnum.TTCAN_PHYSICAL_CHANNEL:
                        return TargetAsReferrable as TtcanPhysicalChannel;
                    case PhysicalChannelSubtypesEnum.PHYSICAL_CHANNEL:
                        return TargetAsReferrable as IPhysicalChannel;
                    default:
                        return null;
                } // end switch
            }
            set
            {
                // The specific channel types are tested before the generic fallback, so the most
                // specific subtype wins. Any other non-null channel gets PHYSICAL_CHANNEL. For
                // null, Dest keeps its old value.
                TargetAsReferrable = value;
                
                if (value is CanPhysicalChannel)
                    Dest = PhysicalChannelSubtypesEnum.CAN_PHYSICAL_CHANNEL;
                else if (value is EthernetPhysicalChannel)
                    Dest = PhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL;
                else if (value is FlexrayPhysicalChannel)
                    Dest = PhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
                else if (value is LinPhysicalChannel)
                    Dest = PhysicalChannelSubtypesEnum.LIN_PHYSICAL_CHANNEL;
                else if (value is TtcanPhysicalChannel)
                    Dest = PhysicalChannelSubtypesEnum.TTCAN_PHYSICAL_CHANNEL;
                else if (value != null)
                    Dest = PhysicalChannelSubtypesEnum.PHYSICAL_CHANNEL;
                else if (value != null)
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Reads through Target, so this gives null unless Dest is CAN_PHYSICAL_CHANNEL and the
        /// target really is a CanPhysicalChannel. The setter goes through Target, which also
        /// updates Dest.
        /// </summary>
        public CanPhysicalChannel TargetAsCanPhysicalChannel
        {
            get
            {
                return Target as CanPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public EthernetPhysicalChannel TargetAsEthernetPhysicalChannel
        {
            get
            {
                return Target as EthernetPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public FlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel
        {
            get
            {
                return Target as FlexrayPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public LinPhysicalChannel TargetAsLinPhysicalChannel
        {
            get
            {
                return Target as LinPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public TtcanPhysicalChannel TargetAsTtcanPhysicalChannel
        {
            get
            {
                return Target as TtcanPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        #region Implementation of IXmlFormat

        /// <summary>
        /// The caller opens and closes the element around this call, as PhysConstrs does for
        /// UNIT-REF. Attributes have to be written before the text content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);  // as PhysicalChannelObjectRef
            
            // write XML attributes
            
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
            // DEST is always written. For example, CAN_PHYSICAL_CHANNEL is written as
            // "CAN-PHYSICAL-CHANNEL".
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
			
            // The target path becomes the element's text, after all attributes.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // DEST is parsed by turning hyphens back into underscores. Enum.Parse throws
            // ArgumentException for an unknown subtype name.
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
                    this.Dest = (PhysicalChannelSubtypesEnum) Enum.Parse(typeof(PhysicalChannelSubtypesEnum),xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.MoveToElement();
            // An empty element carries no text, so TargetPath stays as it was.
            if (xmlReader.IsEmptyElement)
                return;

            // Moves to the element's content. ReadContentAsString reads the text and stops on the
            // end tag, which the check below requires.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                this.TargetPath = xmlReader.ReadContentAsString();

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion Implementation of IXmlFormat
    }
}
