using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class representing the AUTOSAR 'SWC-BSW-MAPPING-OBJECT-REF-REFERENCE-TYPE' element.
    /// Generated from AUTOSAR V4.0.3.0.63
    /// </summary>
    /// <remarks>
    /// Lets the secondary package refer to a SwcBswMapping in the primary package.
    /// </remarks>
    public class SwcBswMappingObjectRef :
AutosarObjectRef
    {
        #region Constructors and destructor
        /// <summary>
        /// Parameterless constructor used by generic creation; the parent is set later.
        /// </summary>
        public SwcBswMappingObjectRef()
        {
        }

        public SwcBswMappingObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Type name.
        /// </summary>
        public SwcBswMappingSubtypesEnum Dest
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
        /// Target as specific type.
        /// </summary>
        public SwcBswMapping Target
        {
            get
            {
                // Returns null whenever Dest names another subtype, even if TargetAsReferrable is
                // set.
                if (Dest == SwcBswMappingSubtypesEnum.SWC_BSW_MAPPING)
                {
                    return TargetAsReferrable as SwcBswMapping;
                }
                return null;
            }
            set
            {
                // Setting the target also fixes Dest, so a Target set here is always returned by
                // the getter.
                TargetAsReferrable = value;
                Dest = SwcBswMappingSubtypesEnum.SWC_BSW_MAPPING;
            }
		}
        #endregion

        /// <summary>
        /// Writes the object members as UTF8 encoded XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // BASE and INDEX are optional and written only when set, but DEST is always written.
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
            // Enum names use underscores and XML uses hyphens, for example SWC_BSW_MAPPING becomes
            // "SWC-BSW-MAPPING"; ReadFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path becomes the element text. A null path writes no text and leaves an empty
            // element.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reader object members from a UTF8 encoded XML string.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "DEST")
                {
                    // Enum.Parse throws ArgumentException for a DEST value that has no matching
                    // enum member after hyphens become underscores.
                    Dest = (SwcBswMappingSubtypesEnum)Enum.Parse(typeof
(SwcBswMappingSubtypesEnum),
                    xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // move back to Element in case the were no attributes
            xmlReader.MoveToElement();

            // first check for empty element
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the text node holding the target path, or to the end tag when the element
            // has no text.
            xmlReader.Read();

            // handle xml
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString leaves the reader on the end tag, which the check below
                // requires.
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Check for XML format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement )
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                    "EndElement node expected.");
            }
        }

        #region Private fields
        /// <summary>
        /// Holds the type of the referred target.
        /// </summary>
        private SwcBswMappingSubtypesEnum _dest;
        #endregion
    }
}
