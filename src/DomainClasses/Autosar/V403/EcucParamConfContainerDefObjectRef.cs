namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Reference to an element of type "EcucParamConfContainerDef", read from and written to XML.
    /// </summary>
    public class EcucParamConfContainerDefObjectRef : AutosarObjectRef
    {
        #region Members
    
        private EcucParamConfContainerDefSubtypesEnum _dest;
    
        #endregion // Members
    
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDefObjectRef()
        {
        }
    
        /// <summary>
        /// Constructor with parent element
        /// </summary>
        public EcucParamConfContainerDefObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Properties
    
        /// <summary>
        /// Destination subtype of the XML-I element (attribute DEST).
        /// </summary>
        public EcucParamConfContainerDefSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
    
        /// <summary>
        /// Accessor for direct dereferencing of the element that the object ref points to (by its target path property; as EcucParamConfContainerDef).
        /// </summary>
        public EcucParamConfContainerDef Target
        {
            get
            {
                // Only ECUC_PARAM_CONF_CONTAINER_DEF dereferences; any other Dest value gives null
                // even if a target path is set.
                switch (Dest)
                {
                    case EcucParamConfContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF: return TargetAsReferrable as EcucParamConfContainerDef;
                    default: return null;
                }
            }
            set
            {
                // Assigning a target also fixes Dest, so a written reference always carries the
                // matching DEST.
                TargetAsReferrable = value;
                Dest = EcucParamConfContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
            }
        }
    
        #endregion // Properties
    
        #region Methods
    
        /// <summary>
        /// Writes the current XML element as XML text to the given XmlWriter.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own part first, and BASE and INDEX are added only when they are
            // not null.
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
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while XML values use hyphens, so for example
            // ECUC_PARAM_CONF_CONTAINER_DEF is written as ECUC-PARAM-CONF-CONTAINER-DEF.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the element's text after the attributes, so attributes must
            // be written before it.
            xmlWriter.WriteString(TargetPath);
        }
    
        /// <summary>
        /// Reads the given element from the attached XmlReader.
        /// The given reader points to an element that initializes this 
        /// object, the reader points to the same node after the function call.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes with any other name are skipped without an error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "BASE") { Base = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "INDEX") { Index = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "DEST") { Dest = (EcucParamConfContainerDefSubtypesEnum)Enum.Parse(typeof(EcucParamConfContainerDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); }
            }
            // The reader has to return from the attributes to the element before its emptiness can
            // be checked.
            xmlReader.MoveToElement();
            // For an empty element the reader stays on the start node and TargetPath keeps its
            // previous value.
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            // Text is read only when a text node follows, and reading it moves the reader onward
            // to the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // The method leaves the reader on the closing tag; any other node, such as a child
            // element, is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDefObjectRef
} // namespace torneTec.DomainClasses.Autosar.V403
