/*
 * Refers to a system constant value set by a path carried as the element's text, with a DEST
 * attribute naming the target kind and optional BASE and INDEX attributes. The writer and the
 * reader map DEST between enum member names and their XML spelling by swapping underscores and
 * hyphens. The typed Target property checks DEST when read and sets it when written, keeping it in
 * step with the stored object.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwSystemconstantValueSetObjectRef : AutosarObjectRef
    {

        #region Constructors
        public SwSystemconstantValueSetObjectRef() : base()
        {
        }
        public SwSystemconstantValueSetObjectRef(IAutosarObjectBase parent) : base(parent)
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
            // SW_SYSTEMCONSTANT_VALUE_SET is written as SW-SYSTEMCONSTANT-VALUE-SET; DEST is
            // always written, even when it was never set explicitly.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            #endregion // Attributes

            #region Elements

            // The path follows all attributes as the element's text, since XmlWriter needs
            // attributes written before any content.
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
                    // Hyphens are turned back into underscores before Enum.Parse, which throws
                    // ArgumentException for a name that is not a member.
                    Dest = (SwSystemconstantValueSetSubtypesEnum)Enum.Parse(typeof(SwSystemconstantValueSetSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            #endregion // Attributes

            #region Elements
            // A self-closing reference has no path; the reader stays on the element and TargetPath
            // keeps its earlier value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // ReadContentAsString reads the text and stops at the next node, normally this
            // element's end tag, which the check below expects.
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
        private SwSystemconstantValueSetSubtypesEnum _dest;
        public SwSystemconstantValueSetSubtypesEnum Dest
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
        /// The new modifier hides the base Target, so this typed version is reached only through a
        /// SwSystemconstantValueSetObjectRef reference.
        /// </summary>
        public new SwSystemconstantValueSet Target
        {
            get
            {
                // Returns null unless DEST names a value set; the as cast also gives null for an
                // object of another type.
                if (Dest == SwSystemconstantValueSetSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET)
                    return TargetAsReferrable as SwSystemconstantValueSet;
                else
                    return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Setting the target also sets DEST, so a following WriteAsXml writes the matching
                // DEST value.
                Dest = SwSystemconstantValueSetSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET;
            }
        }
        #endregion // Properties

    } // class SwSystemconstantValueSetObjectRef

} // namespace
