using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This is the representation of Autosars ApplicationErrorRef.
    /// </summary>
    public class ApplicationErrorObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the kind of target written to DEST; the Target getter uses it to decide what it
        /// returns.
        /// </summary>
        private ApplicationErrorSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationErrorObjectRef"/> class which is not attached to any autosar object.
        /// </summary>
        public ApplicationErrorObjectRef(): base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationErrorObjectRef"/> class by using its enclosing ar package.
        /// </summary>
        /// <param name="parent">The enclosing Autosar object</param>
        public ApplicationErrorObjectRef(IAutosarObjectBase parent) : base(parent) { }
    
        public ApplicationErrorSubtypesEnum Dest 
        { 
            get { return _dest; } 
            set { _dest = value; } 
        }

        public ApplicationError Target
        {
            // Returns null if Dest names any kind other than APPLICATION_ERROR, even when a target
            // is set.
            get { return Dest == ApplicationErrorSubtypesEnum.APPLICATION_ERROR ? TargetAsReferrable as ApplicationError : null; }
            // Setting Target always sets Dest as well, so the two stay consistent.
            set { TargetAsReferrable = value; Dest = ApplicationErrorSubtypesEnum.APPLICATION_ERROR; }
        }


        /// <summary>
        /// Writes the object to an XmlWriter including all childs.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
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
            // DEST is always written; an enum name such as APPLICATION_ERROR is written as
            // APPLICATION-ERROR.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is the element's text and must come after all attributes, since an
            // XmlWriter cannot write attributes after content.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads in the object from an XmlReader including all childs.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                    // Reverses the change made when writing; an unknown DEST value makes
                    // Enum.Parse throw.
                    Dest = (ApplicationErrorSubtypesEnum)Enum.Parse(typeof(ApplicationErrorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Only text is taken as the path; without text TargetPath keeps its value and the end
            // tag is checked next.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
