using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
#region Usings
#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to a CanTpAddress element, written as an ARXML reference element whose text is the
    /// target path and whose DEST attribute names the target subtype.
    /// </summary>
    public class CanTpAddressObjectRef : AutosarObjectRef 
    {
        #region Private members
        private CanTpAddressSubtypesEnum _dest;
        #endregion

        #region Creation
        /// <summary>
        /// Default constructor
        /// </summary>
        public CanTpAddressObjectRef()
            : base()
        {
        }  
   
        /// <summary>
        /// Constructor which takes the parent element as parameter.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public CanTpAddressObjectRef(IAutosarObjectBase parent) : base(parent) { }
        
        #endregion

        #region Public members
        /// <summary>
        /// Subtype named by the DEST attribute. Target only returns an object when this is
        /// CAN_TP_ADDRESS.
        /// </summary>
        public CanTpAddressSubtypesEnum Dest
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
        public CanTpAddress Target 
        { 
            
            get 
            {
                // A Dest of any other subtype yields null even when TargetAsReferrable is set, so
                // a mismatched DEST never hands back the wrong type.
                if (Dest == CanTpAddressSubtypesEnum.CAN_TP_ADDRESS)
                    return TargetAsReferrable as CanTpAddress;
                else
                    return null;
            }
            set
            {
                // Setting a target also fixes Dest, so a reference built in code always writes
                // DEST as CAN-TP-ADDRESS.
                TargetAsReferrable = value;
                Dest = CanTpAddressSubtypesEnum.CAN_TP_ADDRESS;
            }
        }

        /// <summary>
        /// Writes the element of the type <see cref="IXmlFormat" /> in ARXML format.
        /// It is possible that there are more then one elements that will be writen to the ARXML file (e.g. type colelction calss).
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object used to write out the ARXML data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first; attributes must all come before the text content
            // written last.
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
            // Enum names use underscores where ARXML uses hyphens, so CAN_TP_ADDRESS is written as
            // CAN-TP-ADDRESS; ReadFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path is written as element text after all attributes, since no attribute may
            // follow content.
            xmlWriter.WriteString(this.TargetPath);


        }
        /// <summary>
        ///  Reads the element of the type <see cref="IXmlFormat" /> from ARXML format.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object used to read in the ARXML data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes may come in any order; unknown ones are skipped.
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
                    // Enum.Parse throws on a DEST value with no matching enum name, after hyphens
                    // become underscores.
                    this.Dest = (CanTpAddressSubtypesEnum)System.Enum.Parse(typeof(CanTpAddressSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Returns from the attributes to the element so IsEmptyElement and Read work on the
            // element itself.
            xmlReader.MoveToElement();
            // A self-closing reference has no path; the reader stays on the element and TargetPath
            // keeps its prior value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            //move to text content
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString moves past the text, leaving the reader on the end tag that
                // the next check expects.
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            

            // Anything other than the closing tag, such as a child element, is reported as a
            // format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
