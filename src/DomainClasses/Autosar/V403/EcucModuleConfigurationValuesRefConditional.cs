namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

    /// <summary>
    /// Represents the class EcucModuleConfigurationValuesRefConditional.
    /// </summary>
    public class EcucModuleConfigurationValuesRefConditional : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IEcucModuleConfigurationValuesRefConditional
    {
        /// <summary>
        /// Created on first read with this object as parent, so it is never null through the
        /// property.
        /// </summary>
        private EcucModuleConfigurationValuesObjectRef _ecucModuleConfigurationValuesRef;

        private VariationPoint _variationPoint;
        /// <summary> 
        /// The standard XML constructor
        /// </summary>
		public EcucModuleConfigurationValuesRefConditional()
        {
        }
  
         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="parent">
         /// The parent of the object
         /// </param>
        public EcucModuleConfigurationValuesRefConditional(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Gives access to the XML element ECUC-MODULE-CONFIGURATION-VALUES-REF
        /// </summary>
        public EcucModuleConfigurationValuesObjectRef EcucModuleConfigurationValuesRef
        {
            get
            {
                if (_ecucModuleConfigurationValuesRef == null)
                {
                    _ecucModuleConfigurationValuesRef = new EcucModuleConfigurationValuesObjectRef(this);
                }
                return _ecucModuleConfigurationValuesRef;
            }
        }

        /// <summary>
        /// Gives access to the XML element VARIATION-POINT
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            { 
                return _variationPoint;
            }
            set
            {
                // A null value clears the variation point. Only a non-null value is re-parented.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new object of type VariationPoint.
        /// </summary>
        /// <returns>
        /// The newly added object of type VariationPoint.
        /// </returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a fresh one owned by this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary> 
        /// Implements the Visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>      
        public override void AcceptVisitor(IVisitor visitor)
        {           
            // This method gets called by the runtime to let the passed <see cref="visitor" /> visit the model
            // and optionally visit its properties:
            visitor.Visit(this);
            
            // Prepare for a deeper Visit, 
            // only if the level of visits < max level of visits that we are interested in.
            visitor.CurrentLevel++;

            // Thereafter visit all properties that reference a model elements:
            // - <b>properties that contain a single model element:</b>
            if (visitor.CurrentLevel < visitor.MaxLevel && this.EcucModuleConfigurationValuesRef != null)
            {
                // The lazily created reference is always non-null, so it is visited whenever depth
                // allows.
                this.EcucModuleConfigurationValuesRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            
            // Leave one Visit level:
            visitor.CurrentLevel--;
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

             // A reference with an empty path is omitted, so a reference that was only read and
             // never set does not appear in the XML.
             if (this.EcucModuleConfigurationValuesRef != null && !String.IsNullOrEmpty(this.EcucModuleConfigurationValuesRef.TargetPath))
             {
                 xmlWriter.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 this.EcucModuleConfigurationValuesRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
             // Written after the reference, in the order ReadFromXml checks for these elements.
             if (this.VariationPoint != null)
             {
                 xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 this.VariationPoint.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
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

                // Only these two attributes are recognised. Others are skipped without error.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else 
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            
            // Returns to the element node before testing for a self-closing tag.
            xmlReader.MoveToElement();                  
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
                           
            // The reference must come before VARIATION-POINT. If the order is reversed, the
            // reference is left unread and the end check reports an error.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES-REF"){
                this.EcucModuleConfigurationValuesRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT"){
			 	// Each read creates a new variation point, and the setter parents it to this
			 	// object.
			 	this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any element left unconsumed at this point is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
            }   
        }
    }
}
