#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Linq;

    /// <summary>
    /// An object reference to Element(s) of type System within the Autosar packages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Creates a new instance of SystemObjectRef.
        /// </summary>
        public SystemObjectRef()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemObjectRef.
        /// </summary>
        /// <param name="parent">The parent of this SystemObjectRef instance</param>
        public SystemObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }

        /// <summary>
        /// This starts as the enum's default value until it is set directly or through Target, or
        /// read from the DEST attribute.
        /// </summary>
        private SystemSubtypesEnum _dest;
        
        /// <summary>
        /// Selects the type of the destination Element of this object reference.
        /// </summary>
        public SystemSubtypesEnum Dest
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
        /// The object reference, typed with the ArSystem.
        /// </summary>
        public ArSystem Target
        {
            get
            {
                // The referenced object is returned only when Dest is SYSTEM. For any other Dest,
                // or when the referenced object is not an ArSystem, the result is null.
                if ((this.Dest == SystemSubtypesEnum.SYSTEM))
                {
                    return (this.TargetAsReferrable as ArSystem);
                }
                return null;
            }
            set
            {
                // Setting Target also forces Dest to SYSTEM, including when the value is null, so
                // reading Target afterwards gives back the ArSystem that was set.
                this.TargetAsReferrable = value;
                this.Dest = SystemSubtypesEnum.SYSTEM;
            }
        }

        #region method WriteAsXml

        /// <summary>
        /// Writes the representation of this object into the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance where to write the representation into.</param>
        public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // BASE and INDEX are written only when they are non-null. DEST is always written.
            if ((this.Base != null))
            {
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
            // DEST is written as the enum member name, which ReadFromXml parses back with a
            // case-sensitive match.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(string.Format("{0}", this.Dest));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the text content of the element, and it is written after all
            // the attributes.
            xmlWriter.WriteString(this.TargetPath);
        }

        #endregion

        #region method ReadFromXml

        /// <summary>
        /// Reads the representation of this object from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance where to read the representation from.</param>
        public override void ReadFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // Attributes can appear in any order. Attributes this class does not recognise are
            // skipped.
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
                                    // The parse is case-sensitive. A value that is not a member
                                    // name makes Enum.Parse throw an ArgumentException.
                                    this.Dest = ((SystemSubtypesEnum)(global::System.Enum.Parse(typeof(SystemSubtypesEnum), xmlReader.ReadContentAsString(), false)));
                                }
                            }
                        }
                    }
                }
            }
            // The reader must return to the element node before IsEmptyElement is checked. While
            // the reader is positioned on an attribute, IsEmptyElement is not meaningful.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // For a self-closing element, TargetPath is left unchanged, and the reader stays
                // on the element.
                return;
            }
            xmlReader.Read();
            // An element with no text content goes straight to its EndElement, and TargetPath is
            // then left unchanged.
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Text) && (xmlReader.IsEmptyElement != true)))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // If anything other than the end tag follows, a format error is reported, for example
            // when the element contains child elements.
            if ((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
#pragma warning restore 0108
