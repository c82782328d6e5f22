namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

    /// <summary>
    /// Represents the class EcucModuleConfigurationValuesObjectRef
    /// </summary>
    public class EcucModuleConfigurationValuesObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
		/// <summary>
		/// Defaults to the enum's first member until it is set or read from the DEST attribute.
		/// </summary>
		private EcucModuleConfigurationValuesSubtypesEnum _dest;
		
        /// <summary>
        /// The standard XML constructor
        /// </summary>
        public EcucModuleConfigurationValuesObjectRef()
        {
        }
  
         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="parent">
         /// The parent of the object
         /// </param>
        public EcucModuleConfigurationValuesObjectRef(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the XML attribute DEST ( EcucModuleConfigurationValuesSubtypesEnum  )
        /// </summary>
		public EcucModuleConfigurationValuesSubtypesEnum Dest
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
        /// Gets or sets the model object referenced by this object reference (if possible).
        /// </summary>
        /// <value>
        /// The referenced object.
        /// </value>
        public EcucModuleConfigurationValues Target
        {
            get
            {
				// The target resolves only when DEST names this exact type. For any other DEST
				// value it returns null even if a target exists.
				if(this.Dest == EcucModuleConfigurationValuesSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES)
				{
					// The as-cast yields null when the resolved object is of another type, rather
					// than throwing.
					return this.TargetAsReferrable as EcucModuleConfigurationValues;
				}
				return null;
            }
			set
			{
				this.TargetAsReferrable = value;
				// Setting a target also fixes DEST, so Target reads back the same object
				// afterwards.
				this.Dest = EcucModuleConfigurationValuesSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES;
			}
        }

         /// <summary>
         /// Writes the current object to XML.
         /// </summary>
         /// <param name="xmlWriter">
         /// The current <see cref="XmlWriter" />.
         /// </param> 
         public override void WriteAsXml(XmlWriter xmlWriter)
         {
             // This method is called internally to write the current object into XML.
             base.WriteAsXml(xmlWriter);

             // BASE and INDEX are written only when set. DEST is always written, even when it
             // still holds the default value.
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
			 // Underscores in the enum name become hyphens, matching the parse in ReadFromXml.
			 xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
			 xmlWriter.WriteEndAttribute();
             // The path becomes the element's text content. Attributes must be written before it,
             // so this line stays last.
             xmlWriter.WriteString(this.TargetPath);
         }
         
        /// <summary>
        /// Reads the current object from XML.
        /// </summary>
        /// <param name="xmlReader">
        /// The current <see cref="XmlReader" />.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // This method is called internally to initialize the current object from XML.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "DEST")
                {
                    // Maps hyphens back to underscores before parsing. An unrecognised DEST value
                    // throws ArgumentException.
                    this.Dest = (EcucModuleConfigurationValuesSubtypesEnum)Enum.Parse(typeof(EcucModuleConfigurationValuesSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            
            // Leaves attribute mode so the emptiness check and the following Read apply to the
            // element.
            xmlReader.MoveToElement();                  
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
                           
            // An element without text keeps the previous TargetPath, which is null for a new
            // reference.
            if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false)
            {
            	this.TargetPath = xmlReader.ReadContentAsString();
            }
            // The reader must end on this reference's end tag, which the caller then steps past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
            }   
        }
    }
}
