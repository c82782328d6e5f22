/*
 * Represents a reference to a DiagnosticEventNeeds object. The target path is carried as element
 * text and the target's kind in the DEST attribute. Target gives typed access to the resolved
 * object. The XML methods write and read the attributes and path text inside an element that the
 * caller opens and closes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Representation of objects "DIAGNOSTIC-EVENT-NEEDS-OBJECT-REF" in autosar domain of torneTec.DomainClasses.
    /// </summary>
	public class DiagnosticEventNeedsObjectRef : AutosarObjectRef
    {
        #region Member variables

        /// <summary>
        /// Holds the enum's default member until Target sets it or ReadFromXml reads it from DEST;
        /// WriteAsXml always writes it.
        /// </summary>
        private DiagnosticEventNeedsSubtypesEnum _dest;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructs an object of type <see cref="DiagnosticEventNeedsObjectRef"/>."/>.
        /// </summary>
        public DiagnosticEventNeedsObjectRef()
        {
        }

        /// <summary>
        /// Constructs an object of type <see cref="DiagnosticEventNeedsObjectRef"/> with the specified parent."/>.
        /// </summary>
        /// <param name="parent">The parent of the XML representation.</param>
        public DiagnosticEventNeedsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the dest attribute.
        /// </summary>
        public DiagnosticEventNeedsSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public DiagnosticEventNeeds Target
        {
            get
            {
                // The resolved object is returned only when Dest names DiagnosticEventNeeds.
                // Otherwise, or when the resolved object is of another type, the result is null.
                if (Dest == DiagnosticEventNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS)
                {
                    return TargetAsReferrable as DiagnosticEventNeeds;
                }
                return null;
            }
            set
            {
                // Setting Target also sets Dest, so a reference built in code writes the matching
                // DEST attribute.
                TargetAsReferrable = value;
                Dest = DiagnosticEventNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Writes an XML representation.
        /// </summary>
        /// <param name="xmlWriter">An open XML file.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // All attributes must be written before the text content, because XmlWriter rejects
            // attributes once content has been written. BASE and INDEX appear only when set.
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
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, the inverse of the replacement in
            // ReadFromXml.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads an XML representation.
        /// </summary>
        /// <param name="xmlReader">An XmlReader instance.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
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
                    this.Dest =(DiagnosticEventNeedsSubtypesEnum)System.Enum.Parse(typeof(DiagnosticEventNeedsSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            // A self-closing reference has no path text and leaves TargetPath unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
   
            xmlReader.Read();
            // IsEmptyElement is false on a text node, so only the node type decides here.
            // ReadContentAsString then consumes the text and stops on the closing tag, which the
            // check below requires.
            if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
