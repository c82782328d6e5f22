using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
#region Usings
#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to a CanTpChannel, written as ARXML element text with BASE, INDEX and DEST
    /// attributes.
    /// </summary>
    public class CanTpChannelObjectRef : AutosarObjectRef 
    {
        #region Private members
        private CanTpChannelSubtypesEnum _dest;
        #endregion

        #region Creation
        /// <summary>
        /// Default constructor
        /// </summary>
        public CanTpChannelObjectRef()
            : base()
        {
        }  
   
        /// <summary>
        /// Constructor which takes the parent element as parameter.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public CanTpChannelObjectRef(IAutosarObjectBase parent) : base(parent) { }
        
        #endregion

        #region Public members
        /// <summary>
        /// Subtype named by DEST; Target is only returned when this is CAN_TP_CHANNEL.
        /// </summary>
        public CanTpChannelSubtypesEnum Dest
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
        /// Target of the reference.
        /// </summary>
        public CanTpChannel Target 
        { 
            
            get 
            {
                // Any other Dest yields null rather than an object of another type.
                if (Dest == CanTpChannelSubtypesEnum.CAN_TP_CHANNEL)
                    return TargetAsReferrable as CanTpChannel;
                else
                    return null;
            }
            set
            {
                // Setting a target also sets Dest to CAN_TP_CHANNEL.
                TargetAsReferrable = value;
                Dest = CanTpChannelSubtypesEnum.CAN_TP_CHANNEL;
            }
        }

        /// <summary>
        /// Writes the element of the type <see cref="IXmlFormat" /> in ARXML format.
        /// It is possible that there are more then one elements that will be writen to the ARXML file (e.g. type colelction calss).
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object used to write out the ARXML data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // All attributes are written before the path text, since attributes cannot follow
            // content.
            base.WriteAsXml(xmlWriter);
            
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // CAN_TP_CHANNEL is written as CAN-TP-CHANNEL; reading reverses the replacement.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(this.TargetPath);


        }
        /// <summary>
        ///  Reads the element of the type <see cref="IXmlFormat" /> from ARXML format.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object used to read in the ARXML data.</param>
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
                    // An unknown DEST value makes Enum.Parse throw.
                    this.Dest = (CanTpChannelSubtypesEnum)System.Enum.Parse(typeof(CanTpChannelSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Goes back to the element so the empty check sees the element and not an attribute.
            xmlReader.MoveToElement();
            // A self-closing reference leaves TargetPath unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            //move to text content
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            

            // Only the closing tag may follow the path text.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
