using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to a base type: the target path is the element text, with DEST naming the kind of
    /// target and optional BASE and INDEX attributes.
    /// </summary>
    public class SwBaseTypeObjectRef : AutosarObjectRef
    {
        private SwBaseTypeSubtypesEnum _dest;

        /// <summary>
        /// Represents DEST attribute of the current domain object.
        /// </summary>
        /// <generated/>
        public SwBaseTypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the object targeted by this reference.
        /// </summary>
        /// <remarks>
        /// <para>Getter returns the referred object or <c>null</c> there is no referred object or an error occurred during type cast operation.</para>
        /// <para>Setter sets the given object as referred object and sets the <c>DEST</c> attribute to <c>SW-BASE-TYPE</c>.</para>
        /// </remarks>
        public SwBaseType Target
        {
            get
            {
                // A reference whose DEST names any other kind resolves to null even when the path
                // points at a base type.
                switch (Dest)
                {
                    case SwBaseTypeSubtypesEnum.SW_BASE_TYPE:
                        return TargetAsReferrable as SwBaseType;

                    default:
                        return null;
                }
            }
            set
            {
                // Setting the target always forces DEST to the base-type kind, so the getter can
                // then resolve it.
                TargetAsReferrable = value;

                Dest = SwBaseTypeSubtypesEnum.SW_BASE_TYPE;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwBaseTypeObjectRef"/> class.
        /// </summary>
        public SwBaseTypeObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwBaseTypeObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwBaseTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// Writes the current domain object as substree of an AUTOSAR-XML document.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <generated/>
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
            // Write attribute "DEST"
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when no target was set, using the enum name with
            // underscores turned into hyphens.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Write element "Target"
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads a domain object from AUTOSAR-XML document.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <generated/>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read start attributes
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
                    // An unknown DEST value makes Enum.Parse throw, aborting the read of this
                    // reference.
                    Dest = (SwBaseTypeSubtypesEnum) Enum.Parse(typeof (SwBaseTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // Move to element start
            xmlReader.MoveToElement();

            // If element is empty we are ready
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Read next node
            xmlReader.Read();

            // Read target
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // TargetPath stays unchanged when the element has no text, such as an element
                // holding only whitespace-free end tag.
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Check for endelement node.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }

}
