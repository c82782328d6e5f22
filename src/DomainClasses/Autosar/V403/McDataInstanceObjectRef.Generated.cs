/*
 * A typed reference to a McDataInstance, stored as a target path plus a DEST kind. It is written
 * as BASE, INDEX and DEST attributes with the path as the element's text. The Dest enum converts
 * to and from its XML name by swapping underscores and hyphens. Target yields an object only when
 * Dest names the McDataInstance kind.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public class McDataInstanceObjectRef: AutosarObjectRef,ISwAxisGrouped_ChoiceItem,ISwDataDefPropsContent_SwComparisonVariable,ISwAxisIndividual_SwVariableRef,ISwDataDependencyArgs_ChoiceItem
    {
        
        /// <summary>
        /// Holds the enum's zero value until it is set through Target or by reading a DEST
        /// attribute.
        /// </summary>
        private McDataInstanceSubtypesEnum _dest;
        
        /// <summary>
        /// Initializes a new instance of the McDataInstanceObjectRef class.
        /// </summary>
        public McDataInstanceObjectRef()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the McDataInstanceObjectRef class.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public McDataInstanceObjectRef(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }

        #region " Properties "

        /// <summary>
        /// Gets or sets the destination type of the target. The destination type defines the subtype of the referencable element that is referenced in the Objectreference.
        /// </summary>
        public McDataInstanceSubtypesEnum Dest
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
        /// Gets or sets the referenced object using a direct object reference.
        /// </summary>
        public new McDataInstance Target
        {
            get
            {
                // Returns null when Dest names another kind, and also, through the as cast, when
                // the stored referrable is not a McDataInstance.
                if ((this.Dest == McDataInstanceSubtypesEnum.MC_DATA_INSTANCE))
                {
                    return (this.TargetAsReferrable as McDataInstance);
                }
                return null;
            }
            set
            {
                // Setting Target also sets Dest, so the getter finds the object again; assigning
                // null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = McDataInstanceSubtypesEnum.MC_DATA_INSTANCE;
            }
        }

        #endregion
        
        
        #region " Methods "

        /// <summary>
        /// Writes the object to the given xmlWriter.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((this.Base != null))
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Index != null))
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is written unconditionally, even if never set. For example, MC_DATA_INSTANCE is
            // written as MC-DATA-INSTANCE.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path becomes the element's text content, written after all the attributes.
            xmlWriter.WriteString(this.TargetPath);
        }
        
        /// <summary>
        /// Reads the object from the given xmlReader.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "BASE"))
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "INDEX"))
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "DEST"))
                {
                    // Reverses the write mapping, so MC-DATA-INSTANCE parses to MC_DATA_INSTANCE.
                    // Enum.Parse matches case-sensitively and throws ArgumentException for a name
                    // the enum does not define.
                    this.Dest = ((McDataInstanceSubtypesEnum)(Enum.Parse(typeof(McDataInstanceSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
            }
            xmlReader.MoveToElement();
            // A self-closing reference has no path, so TargetPath keeps its previous value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Text is read into TargetPath, and ReadContentAsString leaves the reader on the end
            // tag; with no text, the reader is already there.
            if (((xmlReader.NodeType == XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement == false)))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // Anything other than the end tag at this point, such as a child element, goes to
            // HandleXmlFormatError.
            if ((xmlReader.NodeType 
                        != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
