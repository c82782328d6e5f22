namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a reference to an AUTOSAR object.
    /// </summary>
    public class LinSlaveObjectRef : AutosarObjectRef
    {
        private LinSlaveSubtypesEnum _dest;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveObjectRef"/> class.
        /// </summary>
        public LinSlaveObjectRef() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveObjectRef"/> class with the specified parent element. 
        /// </summary>
        /// <param name="parent">The parent element of this instance.</param>
        public LinSlaveObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Corresponds to the attribute <c>DEST</c>.
        /// </summary>
        public LinSlaveSubtypesEnum Dest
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
        /// Provides access to the target AUTOSAR object of the class <c>LinSlave</c> referenced by this reference. 
        /// </summary>
        public LinSlave Target
        {
            get
            {
                // Returns null whenever Dest is anything other than LIN_SLAVE, even if a target
                // object is set.
                if ((this.Dest == LinSlaveSubtypesEnum.LIN_SLAVE))
                {
                    // The as-cast returns null if the referrable is not a LinSlave.
                    return (this.TargetAsReferrable as LinSlave);
                }
                return null;
            }
            set
            {
                // Setting a target always forces Dest to LIN_SLAVE, including when the value is
                // null.
                this.TargetAsReferrable = value;
                this.Dest = LinSlaveSubtypesEnum.LIN_SLAVE;
            }
        }

        /// <summary>
        /// Writes an XML representation of this object into the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((this.Base != null))
            {
                // BASE and INDEX are written only when set. Attributes must come before the text
                // content written below.
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Index != null))
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is always written, even when it still holds the enum's default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, for example LIN_SLAVE is written as
            // "LIN-SLAVE".
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The reference path is written as the element's text, after all attributes.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary> 
        /// Reads an XML representation of this object from the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "BASE"))
                        {
                            this.Base = xmlReader.ReadContentAsString();
                        }
                        else
                        {
                            if ((xmlReader.LocalName == "INDEX"))
                            {
                                this.Index = xmlReader.ReadContentAsString();
                            }
                            else
                            {
                                if ((xmlReader.LocalName == "DEST"))
                                {
                                    // Reverses the write mapping, so "LIN-SLAVE" becomes
                                    // LIN_SLAVE. Enum.Parse throws ArgumentException for any value
                                    // that has no matching member.
                                    this.Dest = ((LinSlaveSubtypesEnum)(Enum.Parse(typeof(LinSlaveSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                                }
                            }
                        }
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing reference leaves TargetPath unchanged.
                return;
            }
            xmlReader.Read();
            // An element with no text, such as <X></X>, goes straight to its end tag and leaves
            // TargetPath unchanged.
            if (((xmlReader.NodeType == XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement != true)))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // After ReadContentAsString the reader must be on this element's end tag. Any other
            // node here is a format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
