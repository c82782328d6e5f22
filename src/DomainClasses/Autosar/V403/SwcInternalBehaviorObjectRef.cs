namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Derived class of AutosarObjectRef that encapsulates a reference 
    /// to an object of the type <see cref="SwcInternalBehavior"/>.
    /// </summary>
    public partial class SwcInternalBehaviorObjectRef : AutosarObjectRef
    {   
        /// <summary>
        /// The DEST type of the <b>SwcInternalBehaviorObjectRef</b> instance.
        /// </summary>
        private SwcInternalBehaviorSubtypesEnum _dest;
        
        #region Constructors
           
        /// <summary>
        /// Initializes a new instance of the SwcInternalBehaviorObjectRef class.
        /// </summary>
        public SwcInternalBehaviorObjectRef() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwcInternalBehaviorObjectRef class.
        /// </summary>
        /// <param name="parent">The <see cref="IAutosarObjectBase"/> object the created 
        /// instance of the SwcInternalBehaviorObjectRef will belong to.</param>
        public SwcInternalBehaviorObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets the DEST type of the <b>SwcInternalBehaviorObjectRef</b> instance.
        /// </summary>
        /// <value>
        /// The DEST type of the object reference.
        /// </value>
        public SwcInternalBehaviorSubtypesEnum Dest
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
        /// Encapsulates a reference to an object of the type <see cref="SwcInternalBehavior"/>
        /// or derived from.
        /// </summary>
        public SwcInternalBehavior Target
        {
            get
            { 
                // A reference is resolved only while its DEST is SWC_INTERNAL_BEHAVIOR; any other
                // DEST value gives null even when a target object is set.
                if (this.Dest == SwcInternalBehaviorSubtypesEnum.SWC_INTERNAL_BEHAVIOR)
                {
                    return this.TargetAsReferrable as SwcInternalBehavior;
                }
                
                return null;
            }
            
            set
            {
                // Setting Target always forces DEST to SWC_INTERNAL_BEHAVIOR, so the reference
                // reads back through the getter even if DEST held another value before.
                this.TargetAsReferrable = value;
                this.Dest = SwcInternalBehaviorSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
            }
        }
        
        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used for writing the XML representation.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own attributes first; every attribute has to be written before
            // the text content below, because XmlWriter cannot add attributes after content.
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

            // Write the DEST attribute and the value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens, so SWC_INTERNAL_BEHAVIOR is
            // written as SWC-INTERNAL-BEHAVIOR; ReadFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // Write the TARGET-PATH.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Reads the XML representation of the object.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read in any order, and names that are not listed are skipped without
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
                    // assign type to the proper object
                    this.Dest = (SwcInternalBehaviorSubtypesEnum)System.Enum.Parse(typeof(SwcInternalBehaviorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));                   
                }
            }
            
            // Move to element again to be sure to be at the previous element.
            xmlReader.MoveToElement();
            
            // Check for empty elements.
            if (xmlReader.IsEmptyElement)
            {
                // An empty element has no TARGET-PATH, so TargetPath keeps its earlier value and
                // the reader stays on the start tag.
                return;
            }
            
            xmlReader.Read();

            // Read the TARGET-PATH.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString moves the reader past the text, so on return it should be on
                // the closing tag checked below.
                this.TargetPath = xmlReader.ReadContentAsString();
            }
           
            // A child element or any other extra content inside the reference is reported as a
            // format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
