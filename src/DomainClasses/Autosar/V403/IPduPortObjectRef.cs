/*
 * A reference to an IPduPort. It shares the XML layout of the other object references: optional
 * BASE and INDEX attributes, a mandatory DEST attribute and the target path as text. Its
 * destination enum has one kind that the Target getter recognizes, and the Target setter always
 * selects that kind.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Generic destination for an I-PDU type port.
    /// 
    /// This is intended to be the default me of referring an I-PDU port.
    /// </summary>
    public class IPduPortObjectRef : AutosarObjectRef
    {
        #region Private fields

        /// <summary>
        /// Until it is set or parsed, this holds the enum default, and WriteAsXml writes that value
        /// into DEST.
        /// </summary>
        private IPduPortSubtypesEnum _dest;

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduPortObjectRef()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public IPduPortObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion 

        #region IPduPortObjectRef Members
        
        /// <summary>
        /// DEST.
        /// DEST. 
        /// </summary>
        /// <value>Value type: <see cref="IPduPortSubtypesEnum"/>.</value>
        /// <remarks>Mandatory</remarks>
        public IPduPortSubtypesEnum Dest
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
        /// <value>The target object as IPduPort.</value>
        public IPduPort Target
        {
            get
            {
                // If a DEST attribute parsed to any other member, the getter returns null even
                // when an IPduPort is stored.
                switch (Dest)
                {
                    case IPduPortSubtypesEnum.I_PDU_PORT:
                        return TargetAsReferrable as IPduPort;
                    default:
                        return null;
                }
            }
            set
            {
                // No type or null test is made here: a null port is stored and Dest is still set
                // to I_PDU_PORT.
                TargetAsReferrable = value;
                Dest = IPduPortSubtypesEnum.I_PDU_PORT;
            }   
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

            xmlWriter.WriteStartAttribute("DEST");
            // For example, I_PDU_PORT is written as I-PDU-PORT, and ReadFromXml turns the dashes
            // back into underscores.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();


            // The path is written last because XmlWriter allows no attribute after content.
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
                    Dest = (IPduPortSubtypesEnum) Enum.Parse(typeof (IPduPortSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); 
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // one of the content model sequences is matching

            // next element (which is always a sequence type) 
            xmlReader.Read();

            // The text is consumed and the reader stops on the closing tag; the caller's own Read
            // moves past it.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // Any node other than the closing tag at this point, such as a nested element, goes to
            // the format error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
