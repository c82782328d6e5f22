/*
 * Holds a typed reference to a constant specification mapping set, made of a target path string
 * and a DEST tag naming the kind of element the path points to. It reads and writes that reference
 * as an XML element with attributes and text content. Target is a typed view over the inherited
 * TargetAsReferrable that only answers while Dest names the mapping set kind. Setting Target also
 * sets Dest, so the two share state.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    
    public class ConstantSpecificationMappingSetObjectRef: AutosarObjectRef, IConstantSpecificationMappingSetObjectRef
    {
        #region Constructors and Initialization

        public ConstantSpecificationMappingSetObjectRef()
        {
        }
        
        public ConstantSpecificationMappingSetObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Fields and Properties
        
        
        private ConstantSpecificationMappingSetSubtypesEnum _dest;
        /// <summary>
        /// Kind of the referenced element. It is written and read as the enum member name, with
        /// underscores and hyphens swapped.
        /// </summary>
        public ConstantSpecificationMappingSetSubtypesEnum Dest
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
        /// Returns null unless Dest is CONSTANT_SPECIFICATION_MAPPING_SET. It also returns null
        /// when the resolved object is of another type, because of the as cast. Setting Target,
        /// even to null, forces Dest to that member.
        /// </summary>
        public ConstantSpecificationMappingSet Target
        {
            get
            {
                if (Dest == ConstantSpecificationMappingSetSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET)
                {
                    return TargetAsReferrable as ConstantSpecificationMappingSet;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = ConstantSpecificationMappingSetSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET;
            }
        }
        #endregion
        #region Default factory methods
        #endregion
        #region Visitor interface
        #endregion
        #region Xml serialization
        
        /// <summary>
        /// All attributes are written before TargetPath, because an XmlWriter cannot add attributes
        /// once text content has started. The caller writes the surrounding start and end tags.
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
            // Enum names map to XML by turning underscores into hyphens; for example,
            // CONSTANT_SPECIFICATION_MAPPING_SET becomes CONSTANT-SPECIFICATION-MAPPING-SET.
            // ReadFromXml reverses this.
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
                    // Enum.Parse throws ArgumentException for a DEST value that matches no member
                    // after the swap. When DEST is absent, Dest keeps its prior value.
                    Dest = (ConstantSpecificationMappingSetSubtypesEnum)Enum.Parse(typeof(ConstantSpecificationMappingSetSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            
            xmlReader.MoveToElement();
            
            // A self-closed reference has no text, so TargetPath stays as it was.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement != true)
            {
                // Reads the path and moves onto the end tag, which the check below requires.
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
