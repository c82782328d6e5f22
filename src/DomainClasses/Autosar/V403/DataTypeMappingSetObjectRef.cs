namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DataTypeMappingSetObjectRef .
    /// </summary>
    public class DataTypeMappingSetObjectRef : AutosarObjectRef, IDataTypeMappingSetObjectRef
    {
        
        /// <summary>
        /// Enumeration backing field inclusive encapsulation.
        /// </summary>
        private DataTypeMappingSetSubtypesEnum _dest;
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataTypeMappingSetObjectRef"/> class.
        /// </summary>
        public DataTypeMappingSetObjectRef()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataTypeMappingSetObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DataTypeMappingSetObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the value of 'DataTypeMappingSetObjectRef.Dest'.
        /// </summary>
        public DataTypeMappingSetSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// target attribute gets or sets the targeted object.
        /// </summary>
        public new DataTypeMappingSet Target
        {
            get
            {
				// Target only resolves while Dest names the set subtype; any other Dest value
				// yields null even when a target object is stored.
				if (this.Dest == DataTypeMappingSetSubtypesEnum.DATA_TYPE_MAPPING_SET)
				{
                	return this.TargetAsReferrable as DataTypeMappingSet;
				}
				return null;
            }
            set
            {
                // The target is stored first and Dest is forced afterward, so a later getter call
                // sees the matching subtype.
                this.TargetAsReferrable = (IReferrable)value;
                this.Dest = DataTypeMappingSetSubtypesEnum.DATA_TYPE_MAPPING_SET;
            }
        }
        
        /// <summary>
        /// Serializes an object to its xml string representation.
        /// </summary>
        /// <param name="xmlWriter">Open XmlWriter to serialize to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.Base != null)
            {
                // BASE and INDEX are optional attributes and are omitted when null, while DEST is
                // always written.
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
            // Enum member names use underscores where the XML uses hyphens; ReadFromXml reverses
            // this mapping, so the two replacements must stay in step.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the element's text content, so all attributes must be
            // written before this call.
            xmlWriter.WriteString(this.TargetPath);
        }
        
        /// <summary>
        /// Reads the internal state from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name only; unknown attributes are skipped without
            // error.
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
                    // Enum.Parse throws for a DEST value with no matching member, which aborts the
                    // whole read.
                    this.Dest = (DataTypeMappingSetSubtypesEnum)Enum.Parse(typeof(DataTypeMappingSetSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // The reader is moved back from the last attribute to the element so IsEmptyElement
            // reports on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no text and no separate end tag, so reading stops here
            // and TargetPath stays unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader is left on the EndElement, and the caller advances past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
