using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    ///Component type: impl
    ///TargetPath://PDUR-I-PDU-GROUP
    ///</summary>
    ///<project>ARCHITECTURE MODEL</project>
    ///<viewType>CSharpClassView</viewType>
    public class PdurIPduGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
        ///<summary>
        ///Type of value refered by this reference
        ///</summary>
        private PdurIPduGroupSubtypesEnum _dest;

        /// <summary>
        /// Type of value refered by this reference
        /// </summary>
        public PdurIPduGroupSubtypesEnum Dest
        {
            set
            {
                this._dest = value;
            }
            get
            {
                return this._dest;
            }

        }
        /// <summary>
        /// The referred instance
        /// </summary>
        public PdurIPduGroup Target
        {
            get
            {
                // Only one subtype exists, but the tag is still checked so a target read with a
                // different DEST value is not returned.
                if (_dest == PdurIPduGroupSubtypesEnum.PDUR_I_PDU_GROUP)
                {
                    return this.TargetAsReferrable as PdurIPduGroup;
                }
                return null;
            }
            set
            {
                // Null is accepted here and still tags Dest as PDUR_I_PDU_GROUP.
                this.TargetAsReferrable = value;
                this.Dest = PdurIPduGroupSubtypesEnum.PDUR_I_PDU_GROUP;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public PdurIPduGroupObjectRef()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PdurIPduGroupObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {

        }
        /// <summary>
        /// Writes the instance as XML element into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to write.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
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
            // Underscores become hyphens, so PDUR_I_PDU_GROUP is written as PDUR-I-PDU-GROUP.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }
        /// <summary>
        /// Reads the instance as XML element from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to read.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
                    // An unrecognised DEST value makes Enum.Parse throw ArgumentException.
                    this.Dest = (PdurIPduGroupSubtypesEnum)Enum.Parse(typeof(PdurIPduGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // If the element is empty, no additional processing is required.
                return;
            }
            // Get next node from the stream.
            xmlReader.Read();
            // Without text the path is unchanged and the reader is already on the end element.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader is left on the end element for the caller to advance.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); ;
            }
        }
    }
}
