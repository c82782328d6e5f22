using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This is the representation of Autosars ApplicationPrimitiveDataTypeRef.
    /// </summary>
    public class ApplicationPrimitiveDataTypeObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the kind of target written to DEST; Target only returns a value when this is
        /// APPLICATION_PRIMITIVE_DATA_TYPE.
        /// </summary>
        private ApplicationPrimitiveDataTypeSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationPrimitiveDataTypeObjectRef"/> class which is not attached to any autosar object.
        /// </summary>
        public ApplicationPrimitiveDataTypeObjectRef(): base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationPrimitiveDataTypeObjectRef"/> class by using its enclosing ar package.
        /// </summary>
        /// <param name="parent">The enclosing Autosar object</param>
        public ApplicationPrimitiveDataTypeObjectRef(IAutosarObjectBase parent) : base(parent) { }
    
        public ApplicationPrimitiveDataTypeSubtypesEnum Dest 
        { 
            get { return _dest; } 
            set { _dest = value; } 
        }

        public ApplicationPrimitiveDataType Target
        {
            // Returns null whenever Dest names another kind, even if a target is set.
            get { return Dest == ApplicationPrimitiveDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE ? TargetAsReferrable as ApplicationPrimitiveDataType : null; }
            // Setting Target always sets Dest as well, so the two stay consistent.
            set { TargetAsReferrable = value; Dest = ApplicationPrimitiveDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE; }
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
            // DEST is always written; underscores become hyphens, for example
            // APPLICATION_PRIMITIVE_DATA_TYPE becomes APPLICATION-PRIMITIVE-DATA-TYPE.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is written as element text after all attributes, since attributes cannot
            // follow content.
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
                    Dest = (ApplicationPrimitiveDataTypeSubtypesEnum)Enum.Parse(typeof(ApplicationPrimitiveDataTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Without a text node TargetPath keeps its value and the end tag is checked next.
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
