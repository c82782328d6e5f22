using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A representation of the metaclass <see cref="TpAddressObjectRef"/>.
    /// </summary>
    public class TpAddressObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Defaults to the first enum member until it is set or read from the DEST attribute.
        /// </summary>
        private TpAddressSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressObjectRef"/> class.
        /// </summary>
        public TpAddressObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TpAddressObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }        
        
        public TpAddressSubtypesEnum Dest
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
        public TpAddress Target
        {
            get
            {
                // A target is returned only when Dest names this subtype; otherwise the getter
                // returns null even if a target is stored.
                if(Dest == TpAddressSubtypesEnum.TP_ADDRESS)
                {
                    return this.TargetAsReferrable as TpAddress;
                }

                return null;
            }
            set
            {
                // The setter always marks Dest as TP_ADDRESS, even when the value is null.
                this.TargetAsReferrable = value;
                this.Dest = TpAddressSubtypesEnum.TP_ADDRESS;
            }
        }        

        /// <summary>
        /// Write as xml.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if(this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if(this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and XML values use hyphens, for example TP_ADDRESS is
            // written as TP-ADDRESS.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is written as element text after the attributes, because attributes cannot
            // follow content.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Read content from xml reader.
        /// </summary>
        /// <param name="xmlReader">
        /// Xml reader.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read all of the XML attributes for the current element.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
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
                    // This reverses the hyphen mapping used when writing; an unknown DEST value
                    // makes Enum.Parse throw.
                    this.Dest = (TpAddressSubtypesEnum)Enum.Parse(typeof(TpAddressSubtypesEnum), 
                        xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // EmptyElement doesn't have a endelement so we would receive
            // an xmlformatexception with "Endelememt node excepted."
            // (It would read to the beginning of the next element)
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read next element
            xmlReader.Read();
            // Without a text node the path is left unchanged, and the end-element check below
            // decides whether the input is valid.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
    }
}
