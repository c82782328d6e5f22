/*
 * Holds a typed reference to a PDU by pairing the referred object with a Dest tag that names its
 * subtype. The Target setter derives Dest from the runtime type of the value it is given. The
 * getter uses Dest to choose which type to cast the stored referrable to, so the two must agree
 * for Target to return non-null. The TargetAs… properties are narrowed views that all route
 * through Target. WriteAsXml and ReadFromXml map the reference to an element with BASE, INDEX and
 * DEST attributes, followed by the target path as its text content.
 */
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    ///Component type: impl
    ///TargetPath: //PDU
    ///</summary>
    ///<project>ARCHITECTURE MODEL</project>
    ///<viewType>CSharpClassView</viewType>
    public class PduObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
        ///<summary>
        ///Type of value refered by this reference
        ///</summary>
        private PduSubtypesEnum _dest;

        /// <summary>
        /// Type of value refered by this reference
        /// </summary>
        public PduSubtypesEnum Dest
        {
            set
            {
                // Assigning Dest directly leaves the stored target untouched. If the new tag does
                // not fit the target's type, Target then yields null, for example when Dest is set
                // to NM_PDU while an XcpPdu is stored.
                this._dest = value;
            }
            get
            {
                return this._dest;
            }

        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public IPdu Target
        {
            get
            {
                // Each branch casts with as, so a tag that does not fit the stored object gives
                // null instead of throwing.
                if (_dest == PduSubtypesEnum.DCM_I_PDU)
                {
                    return this.TargetAsReferrable as DcmIPdu;
                }
                if (_dest == PduSubtypesEnum.I_SIGNAL_I_PDU)
                {
                    return this.TargetAsReferrable as ISignalIPdu;
                }
                if (_dest == PduSubtypesEnum.MULTIPLEXED_I_PDU)
                {
                    return this.TargetAsReferrable as MultiplexedIPdu;
                }
                if (_dest == PduSubtypesEnum.NM_PDU)
                {
                    return this.TargetAsReferrable as NmPdu;
                }
                if (_dest == PduSubtypesEnum.N_PDU)
                {
                    return this.TargetAsReferrable as NPdu;
                }
                if (_dest == PduSubtypesEnum.USER_DEFINED_I_PDU)
                {
                    return this.TargetAsReferrable as UserDefinedIPdu;
                }
                if (_dest == PduSubtypesEnum.USER_DEFINED_PDU)
                {
                    return this.TargetAsReferrable as UserDefinedPdu;
                }
                if (_dest == PduSubtypesEnum.XCP_PDU)
                {
                    return this.TargetAsReferrable as XcpPdu;
                }
                if (_dest == PduSubtypesEnum.I_PDU)
                {
                    return this.TargetAsReferrable as IPdu;
                }
                // Both the I_PDU and the PDU tags accept any IPdu, so these general tags return
                // the target whatever its concrete subtype.
                if (_dest == PduSubtypesEnum.PDU)
                {
                    return this.TargetAsReferrable as IPdu;
                }
                // Reached only for a Dest value not listed in the branches above.
                return null;
            }
            set
            {
                // The referrable is stored before the type checks run; the branches below only
                // choose the Dest tag.
                this.TargetAsReferrable = value;
                // The checks run in order and the first match wins, so the specific PDU types are
                // tested before the general IPdu.
                if (value is DcmIPdu)
                {
                    this.Dest = PduSubtypesEnum.DCM_I_PDU;
                }
                else if (value is ISignalIPdu)
                {
                    this.Dest = PduSubtypesEnum.I_SIGNAL_I_PDU;
                }
                else if (value is MultiplexedIPdu)
                {
                    this.Dest = PduSubtypesEnum.MULTIPLEXED_I_PDU;
                }
                else if (value is NmPdu)
                {
                    this.Dest = PduSubtypesEnum.NM_PDU;
                }
                else if (value is NPdu)
                {
                    this.Dest = PduSubtypesEnum.N_PDU;
                }
                else if (value is UserDefinedIPdu)
                {
                    this.Dest = PduSubtypesEnum.USER_DEFINED_I_PDU;
                }
                else if (value is UserDefinedPdu)
                {
                    this.Dest = PduSubtypesEnum.USER_DEFINED_PDU;
                }
                else if (value is XcpPdu)
                {
                    this.Dest = PduSubtypesEnum.XCP_PDU;
                }
                else if (value is IPdu)
                {
                    // Any IPdu not matched earlier is tagged I_PDU. This setter never assigns the
                    // PDU tag, which can only arrive through Dest or a DEST attribute read from
                    // XML.
                    this.Dest = PduSubtypesEnum.I_PDU;
                }
                else if (value == null)
                {
                    // A null value clears the reference and keeps the current Dest.
                }
                else
                {
                    // Any other non-null type is rejected with the argument exception.
                    throw new Foundation.AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// The referred instance
        /// </summary>
        public DcmIPdu TargetAsDcmIPdu
        {
            get
            {
                // Goes through Target, so the result is null when Dest or the stored object names
                // a different subtype.
                return this.Target as DcmIPdu;
            }
            set
            {
                // Setting through Target keeps Dest in step with the value. Null clears the target
                // but keeps the previous Dest.
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public ISignalIPdu TargetAsISignalIPdu
        {
            get
            {
                return this.Target as ISignalIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public MultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get
            {
                return this.Target as MultiplexedIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public NmPdu TargetAsNmPdu
        {
            get
            {
                return this.Target as NmPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public NPdu TargetAsNPdu
        {
            get
            {
                return this.Target as NPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public UserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get
            {
                return this.Target as UserDefinedIPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public UserDefinedPdu TargetAsUserDefinedPdu
        {
            get
            {
                return this.Target as UserDefinedPdu;
            }
            set
            {
                this.Target = value;
            }
        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public XcpPdu TargetAsXcpPdu
        {
            get
            {
                return this.Target as XcpPdu;
            }
            set
            {
                // Assigning an XcpPdu here, for example, stores it and sets Dest to XCP_PDU
                // through the Target setter.
                this.Target = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PduObjectRef()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PduObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {

        }
        /// <summary>
        /// Writes the instance as XML element into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to write.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base output comes first and these attributes follow it, because an XmlWriter
            // accepts attributes only before any content of the element.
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
            // Enum names use underscores and the XML uses hyphens, so I_SIGNAL_I_PDU is written as
            // I-SIGNAL-I-PDU.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the element's text and must come last, after every attribute
            // has been written.
            xmlWriter.WriteString(TargetPath);
        }
        /// <summary>
        /// Reads the instance as XML element from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to read.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Walks every attribute of the current element. Names other than the five checked here
            // are skipped without error.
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
                    // Reverses the write mapping, so I-SIGNAL-I-PDU parses back to I_SIGNAL_I_PDU.
                    // Enum.Parse throws on a name that is not a member of the enum.
                    this.Dest = (PduSubtypesEnum)Enum.Parse(typeof(PduSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Moves back from the last attribute to the element, so IsEmptyElement describes the
            // element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // If the element is empty, no additional processing is required.
                return;
            }
            // Get next node from the stream.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Reading the text content also advances the reader to the following node, which
                // should be the closing tag.
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // On success the reader is left on the end element, not past it, so a caller must
            // advance beyond it.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); ;
            }
        }
    }
}
