/*
 * Holds a reference to a constant specification as a path string, with a DEST kind tag and
 * optional BASE and INDEX attributes. It serializes the reference as one XML element whose
 * attributes carry the tags and whose text is the path. Target gives a typed view of the inherited
 * TargetAsReferrable, and writing it also fixes Dest, so the two stay consistent.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    
    public class ConstantSpecificationObjectRef: AutosarObjectRef
    {
        #region Constructors and Initialization

        public ConstantSpecificationObjectRef()
        {
        }
        
        public ConstantSpecificationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Fields and Properties
        
        
        private ConstantSpecificationSubtypesEnum _dest;
        /// <summary>
        /// Kind of the referenced element. Until a DEST attribute is read or Target is assigned, it
        /// holds the enum's default value.
        /// </summary>
        public ConstantSpecificationSubtypesEnum Dest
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
        /// Yields the target only when Dest is CONSTANT_SPECIFICATION and the resolved object
        /// really is a ConstantSpecification; otherwise it returns null. The setter sets Dest after
        /// the target, whatever the value.
        /// </summary>
        public ConstantSpecification Target
        {
            get
            {
                if (Dest == ConstantSpecificationSubtypesEnum.CONSTANT_SPECIFICATION)
                {
                    return TargetAsReferrable as ConstantSpecification;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = ConstantSpecificationSubtypesEnum.CONSTANT_SPECIFICATION;
            }
        }
        #endregion
        #region Default factory methods
        #endregion
        #region Visitor interface
        #endregion
        #region Xml serialization
        
        /// <summary>
        /// BASE and INDEX are written only when non-null, and DEST always. The path text comes
        /// last, since an XmlWriter cannot add attributes after content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // Write optional attribute BASE if present.
            
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            
            // Write optional attribute INDEX if present.
            
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // For example, CONSTANT_SPECIFICATION is written as CONSTANT-SPECIFICATION.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading attributes
            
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
                    // Reverses the write mapping, turning CONSTANT-SPECIFICATION into
                    // CONSTANT_SPECIFICATION before Enum.Parse. Enum.Parse throws
                    // ArgumentException if no member matches.
                    Dest = (ConstantSpecificationSubtypesEnum)Enum.Parse(typeof(ConstantSpecificationSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            
            xmlReader.MoveToElement();
            
            // Returns with the reader on the self-closed tag and TargetPath unchanged.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement != true)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // Any node other than an end tag here is reported as a format error, such as a child
            // element inside the reference.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
