/*
 * Models a typed reference to a hardware element and stores it as an XML element whose text is the
 * target path and whose attributes carry BASE, INDEX and the DEST kind. Dest holds which kind the
 * reference points to. Target exposes the resolved object only when that kind is HW_ELEMENT.
 * WriteAsXml and ReadFromXml convert Dest between enum names with underscores and XML values with
 * hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementObjectRef
    /// </summary>
    public class HwElementObjectRef : AutosarObjectRef
    {

        /// <summary>
        /// Defaults to HW_ELEMENT, so a new reference already points at a plain hardware element.
        /// </summary>
        private HwElementSubtypesEnum _dest = HwElementSubtypesEnum.HW_ELEMENT;

        // Constructors
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementObjectRef()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        public HwElementSubtypesEnum Dest
        {
            get { return this._dest; }
         
            set
            {
                this._dest = value;
            }
        }

        public HwElement Target
        {
            get
            {
                // Returns null when Dest names another subtype, or when the resolved object is not
                // a HwElement.
                if (this.Dest == HwElementSubtypesEnum.HW_ELEMENT) { return this.TargetAsReferrable as HwElement; }
                else { return null; }
            }
            // Setting a target forces Dest back to HW_ELEMENT so the getter returns it again.
            set { this.TargetAsReferrable = value; this.Dest = HwElementSubtypesEnum.HW_ELEMENT; }
        }


        #region IXmlFormat Members

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAsXml"/> for a description of this member.
        /// </summary>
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
            
                // DEST is always written, unlike BASE and INDEX. An enum name such as HW_ELEMENT
                // becomes the value HW-ELEMENT.
                xmlWriter.WriteStartAttribute("DEST");
                xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            // The path goes last as element text, because XmlWriter accepts attributes only before
            // any content.
            xmlWriter.WriteString(this.TargetPath); 
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadFromXml"/> for a description of this member.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                // Read all attributes
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    this.Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    this.Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the write mapping, so HW-ELEMENT becomes HW_ELEMENT. Enum.Parse
                    // throws ArgumentException for a value that matches no enum name.
                    this.Dest = (HwElementSubtypesEnum)Enum.Parse(typeof(HwElementSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); 
                }

                
            }  
            xmlReader.MoveToElement();

            // A self-closing reference has no path text, and TargetPath keeps its earlier value.
            if (xmlReader.IsEmptyElement)
            {    return;    }

            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                // ReadContentAsString consumes the text and leaves the reader on the next node,
                // normally this element's end tag, which the check below expects.
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // Check for the close element tag...
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }

        #endregion // IXmlFormat Members

        #region IComparable Members
        #endregion // IComparable Members
    }

    #endregion // Data Model
}
