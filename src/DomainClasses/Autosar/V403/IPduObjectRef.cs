/*
 * A typed reference to an I-PDU. It keeps a Dest enum naming the kind of element referenced, next
 * to the target object and path held by the AutosarObjectRef base. Setting Target stores the
 * object and derives Dest from its runtime type; reading Target casts the stored object according
 * to Dest, and each TargetAs accessor goes through Target. WriteAsXml emits the optional BASE and
 * INDEX attributes, then DEST, then the path as text; ReadFromXml reads these attributes first and
 * then the text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// IPduRef.
    /// 
    /// </summary>
    public class IPduObjectRef : AutosarObjectRef
    {
        #region Private fields

        /// <summary>
        /// Until it is set or read from a DEST attribute, this holds the enum's default value, and
        /// WriteAsXml still writes it because DEST is always emitted.
        /// </summary>
        private IPduSubtypesEnum _dest;

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduObjectRef()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public IPduObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion 

        #region IPduObjectRef Members
        
        /// <summary>
        /// DEST.
        /// DEST. 
        /// </summary>
        /// <value>Value type: <see cref="IPduSubtypesEnum"/>.</value>
        /// <remarks>Mandatory</remarks>
        public IPduSubtypesEnum Dest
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
        /// Abstract target object
        /// </summary>
        /// <value>The target object as Dcm I-PDU, I-SIGNAL I-PDU, Multiplexed I-PDU, N-PDU, USER-DEFINED-I-PDU.</value>
        public IPdu Target
        {
            get
            {
                // Dest and the stored object must agree for a non-null result. For example, with
                // Dest set to N_PDU but a DcmIPdu stored, the as-cast yields null unless that
                // object is also an NPdu.
                switch (Dest)
                {
                    case IPduSubtypesEnum.DCM_I_PDU:
                        return TargetAsReferrable as DcmIPdu;
                    case IPduSubtypesEnum.I_SIGNAL_I_PDU:
                        return TargetAsReferrable as ISignalIPdu;
                    case IPduSubtypesEnum.MULTIPLEXED_I_PDU:
                        return TargetAsReferrable as MultiplexedIPdu;
                    case IPduSubtypesEnum.N_PDU:
                        return TargetAsReferrable as NPdu;
                    case IPduSubtypesEnum.USER_DEFINED_I_PDU:
                        return TargetAsReferrable as UserDefinedIPdu;
                    case IPduSubtypesEnum.I_PDU:
                        return TargetAsReferrable as IPdu;
                    default:
                        // Dest values not listed above give null whatever object is stored.
                        return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is chosen by testing the runtime type in this order. A non-null IPdu that
                // matches none of the five subtypes falls to I_PDU.
                if (value is DcmIPdu)
                {
                    Dest = IPduSubtypesEnum.DCM_I_PDU;
                }
                else if (value is ISignalIPdu)
                {
                    Dest = IPduSubtypesEnum.I_SIGNAL_I_PDU;
                }
                else if (value is MultiplexedIPdu)
                {
                    Dest = IPduSubtypesEnum.MULTIPLEXED_I_PDU;
                }
                else if (value is NPdu)
                {
                    Dest = IPduSubtypesEnum.N_PDU;
                }
                else if (value is UserDefinedIPdu)
                {
                    Dest = IPduSubtypesEnum.USER_DEFINED_I_PDU;
                }
                else if (value != null)
                {
                    Dest = IPduSubtypesEnum.I_PDU;
                }
                else
                {
                    // A null target is rejected here, and Dest keeps its previous value.
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: null");
                }
            }   
        }

        /// <summary>
        /// Target object as type Dcm IPdu
        /// </summary>
        /// <value>The Dcm I-PDU. See <see cref="DcmIPdu"/>.</value>
        public DcmIPdu TargetAsDcmIPdu
        {
            // Goes through Target, so this returns null both when Dest names another kind and when
            // the object is not a DcmIPdu.
            get { return Target as DcmIPdu; }
            // Passing null throws, because the Target setter rejects null.
            set { Target = value; }
        }

        /// <summary>
        /// Target object as type I-SIGNAL I-PDU
        /// </summary>
        /// <value>The I-SIGNAL I-PDU. See <see cref="ISignalIPdu"/>.</value>
        public ISignalIPdu TargetAsISignalIPdu
        {
            get { return Target as ISignalIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Target object as type Multiplexed I-PDU
        /// </summary>
        /// <value>The Multiplexed I-PDU. See <see cref="MultiplexedIPdu"/>.</value>
        public MultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get { return Target as MultiplexedIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Target object as type N-PDU
        /// </summary>
        /// <value>The N-PDU. See <see cref="NPdu"/>.</value>
        public NPdu TargetAsNPdu
        {
            get { return Target as NPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Target object as type USER-DEFINED-I-PDU
        /// </summary>
        /// <value>The USER-DEFINED-I-PDU. See <see cref="UserDefinedIPdu"/>.</value>
        public UserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get { return Target as UserDefinedIPdu; }
            set { Target = value; }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Export to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            // XmlWriter allows attributes only before content, so all attributes are written
            // before the path text below. Underscores become dashes; for example, I_SIGNAL_I_PDU
            // is written as I-SIGNAL-I-PDU.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Import from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the writer's mapping, turning dashes back into underscores before
                    // Enum.Parse. A name that matches no member makes Enum.Parse throw. Attributes
                    // not named here are skipped.
                    Dest = (IPduSubtypesEnum) Enum.Parse(typeof (IPduSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); 
                }
            }
            xmlReader.MoveToElement();
            // An empty reference element has no path text, so TargetPath is left unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // one of the content model sequences is matching

            // next element (which is always a sequence type) 
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString consumes the text and leaves the reader on the closing tag.
                // The caller must then call Read itself to move past the tag, as
                // IPduMapping.ReadFromXml does after reading a child.
                TargetPath = xmlReader.ReadContentAsString();
            }
            // Anything other than text followed by the closing tag, such as a nested element, goes
            // to the format error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
