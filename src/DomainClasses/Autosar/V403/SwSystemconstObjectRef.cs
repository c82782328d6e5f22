/*
 * Refers to a system constant by path. The target is named by the TargetPath text plus a DEST
 * attribute that gives the kind of target, with optional BASE and INDEX attributes. WriteAsXml and
 * ReadFromXml convert DEST between the enum member name and its XML spelling by swapping
 * underscores and hyphens. The Target property gives typed access to the stored object and keeps
 * DEST in step when it is set.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwSystemconstObjectRef : AutosarObjectRef
    {

        #region Constructors
        public SwSystemconstObjectRef() : base()
        {
        }
        public SwSystemconstObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Functions
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            #region Attributes

            if (null != Base)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (null != Index)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is turned into its XML spelling by replacing underscores with hyphens,
            // so SW_SYSTEMCONST is written as SW-SYSTEMCONST. DEST is written even when it was
            // never set.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            #endregion // Attributes

            #region Elements

            // The target path is written as the element's text, after all attributes.
            xmlWriter.WriteString(TargetPath);

            #endregion // Elements
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Attributes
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
                    // Reverses the write conversion, so SW-SYSTEMCONST parses to SW_SYSTEMCONST; a
                    // value that names no enum member makes Enum.Parse throw ArgumentException.
                    Dest = (SwSystemconstSubtypesEnum)Enum.Parse(typeof(SwSystemconstSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            #endregion // Attributes

            #region Elements
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // ReadContentAsString reads the path text and stops on the next node, which for a
            // well-formed reference is this element's end tag. An element with no text leaves
            // TargetPath unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }

            #region Check for unparsed elements

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

            #endregion // Check for unparsed elements

            #endregion // Elements
        }
        #endregion // Functions

        #region Properties
        private SwSystemconstSubtypesEnum _dest;
        public SwSystemconstSubtypesEnum Dest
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
        /// Hides the base Target with a typed version; callers holding an AutosarObjectRef
        /// reference reach the base member instead.
        /// </summary>
        public new SwSystemconst Target
        {
            get
            {
                // Returns null unless DEST says the target is a system constant; the as cast also
                // gives null when the stored object is of another type.
                if (Dest == SwSystemconstSubtypesEnum.SW_SYSTEMCONST)
                    return TargetAsReferrable as SwSystemconst;
                else
                    return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Setting a target always sets DEST to match, so a later write emits the right
                // DEST even if DEST held another value before.
                Dest = SwSystemconstSubtypesEnum.SW_SYSTEMCONST;
            }
        }
        #endregion // Properties

    } // class SwSystemconstObjectRef

} // namespace
