/*
 * Holds one module's configuration values as an identifiable model element and converts them to
 * and from XML. The definition reference, the module description reference and the container
 * collection are created on first read of their properties, with this object as parent. The
 * variation point gets its parent when it is assigned, and container items get it when they are
 * added. ReadFromXml expects the child elements in one fixed sequence, which matches the order
 * WriteAsXml emits after base.WriteAsXml, so output read back depends on both keeping that order.
 * AcceptVisitor walks the same children depth-first, bounded by the visitor's level limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;
    using System;
    using System.Xml;
    

    /// <summary>
    /// Represents the class EcucModuleConfigurationValues.
    /// </summary>
    public class EcucModuleConfigurationValues : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IEcucModuleConfigurationValues, IArPackage_Element
    {
        /// <summary>
        /// Optional; while null, no VARIATION-POINT element is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Filled on first access through DefinitionRef, so code reading the property never sees
        /// null.
        /// </summary>
        private EcucModuleDefObjectRef _definitionRef;

        /// <summary>
        /// Null means ECUC-DEF-EDITION is left out of the XML; values pass the revision-label check
        /// in the setter before landing here.
        /// </summary>
        private string _ecucDefEdition;

        /// <summary>
        /// Only meaningful while _hasImplementationConfigVariant is true; otherwise the enum
        /// default sitting here is ignored by the getter and the writer.
        /// </summary>
        private EcucConfigurationVariantEnum _implementationConfigVariant;

        private bool _hasImplementationConfigVariant;

        /// <summary>
        /// Filled on first access through ModuleDescriptionRef, like _definitionRef.
        /// </summary>
        private BswImplementationObjectRef _moduleDescriptionRef;

        /// <summary>
        /// Created on first access through Containers, with this object as the collection's parent.
        /// </summary>
        private IEcucContainerValueCollection _containers;
        
        /// <summary> 
        /// The standard XML constructor
        /// </summary>
		public EcucModuleConfigurationValues()
        {
        }
  
         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="parent">
         /// The parent of the object
         /// </param>
        public EcucModuleConfigurationValues(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="shortName">
         /// The name of the referable object
         /// </param>
        public EcucModuleConfigurationValues(string shortName)
            :
            base(shortName)
        {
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
                _variationPoint = value;
                // Only a non-null value gets this object as its parent; assigning null simply
                // drops the stored point.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gives access to the XML element DEFINITION-REF
        /// </summary>
        public EcucModuleDefObjectRef DefinitionRef
        {
            get
            {
                // Because the getter creates the reference on demand, it never returns null;
                // WriteAsXml therefore decides on the TargetPath instead.
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucModuleDefObjectRef(this);
                }
                return _definitionRef;
            }
        }

        /// <summary>
        /// Gives access to the XML element ECUC-DEF-EDITION
        /// </summary>
        public string EcucDefEdition
        {
            get
            { 
                return _ecucDefEdition;
            }
            set
            {
                // Validation runs before the assignment, so a rejected value throws and leaves the
                // previous edition in place; ElementPath in the message locates the offending
                // object.
                if(!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".EcucDefEdition is invalid or out of range.");
                }
                _ecucDefEdition = value;
            }
        }
        
        /// <summary>
        /// Gives access to the XML element IMPLEMENTATION-CONFIG-VARIANT
        /// </summary>
        public EcucConfigurationVariantEnum ImplementationConfigVariant
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum default, so
                // callers should test HasImplementationConfigVariant first.
                if(!HasImplementationConfigVariant)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucModuleConfigurationValues.ImplementationConfigVariant' failed. A value must be assigned first.");
                }
                return _implementationConfigVariant;
            }
            set
            { 
                _implementationConfigVariant = value;
                // Any assignment, including the enum's default member, marks the value as present
                // so WriteAsXml emits it.
                HasImplementationConfigVariant = true;
            }
        }
        
        /// <summary>
        /// Indicates whether a value for <see cref="ImplementationConfigVariant" /> has been set.
        /// </summary>
        public bool HasImplementationConfigVariant
        {
            get
            {
                return _hasImplementationConfigVariant;
            }
            // Setting false hides the stored value from the getter and writer without clearing it;
            // setting true without a prior assignment exposes the enum default.
            set
            {
                _hasImplementationConfigVariant = value;
            }
        }
        /// <summary>
        /// Gives access to the XML element MODULE-DESCRIPTION-REF
        /// </summary>
        public BswImplementationObjectRef ModuleDescriptionRef
        {
            get
            {
                if (_moduleDescriptionRef == null)
                {
                    _moduleDescriptionRef = new BswImplementationObjectRef(this);
                }
                return _moduleDescriptionRef;
            }
        }

        /// <summary>
        /// Gives access to the collection XML element Containers.
        /// <para>
        /// Wrapper Element: CONTAINERS
        /// </para>
        /// <para>
        /// Element Type: Containers (Implementing class: EcucContainerValue) 
        /// </para>
        /// </summary>
        public IEcucContainerValueCollection Containers
        {
            get
            {
                // Created on demand, so Count checks in AcceptVisitor and WriteAsXml can run
                // without a null test.
                if(_containers == null)
                { 
                    _containers = new EcucContainerValueCollection(this);
                }
                return _containers;
            }
        }
        
        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <param name="shortName">The object's short name.</param>
        /// <returns>
        /// The requested object or null if the object doesn't exist.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup searches only the container collection; other children such as
                // the references are not found through this indexer.
                return Containers[shortName];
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
            // Replaces any existing variation point and goes through the setter, so the new object
            // gets this one as its parent.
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
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                // Each child check re-reads the level after the increment; for example, with
                // CurrentLevel 0 on entry and MaxLevel 1, the level becomes 1, 1 < 1 fails, and
                // only this object itself is visited.
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Collections are tested by Count, so an empty annotation or container collection is
            // not handed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // The getters of DefinitionRef and ModuleDescriptionRef create the reference if
            // needed, so these null tests always pass and the visitor sees the references even
            // when no target path is set.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DefinitionRef != null)
            {
                this.DefinitionRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ModuleDescriptionRef != null)
            {
                this.ModuleDescriptionRef.AcceptVisitor(visitor);
            }
            
            // - <b>properties that contain a model element collection:</b>
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Containers.Count > 0)
            {
                // Containers are visited last, after all single-element children, at the same
                // depth.
                this.Containers.AcceptVisitor(visitor);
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

             // Blocks are written in the order ReadFromXml consumes them; moving one would leave
             // the read side unable to find it in its expected place.
             if (this.VariationPoint != null)
             {
                 xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 this.VariationPoint.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
             // An unset reference still exists because of its getter, so only a non-empty target
             // path decides whether DEFINITION-REF is written.
             if (this.DefinitionRef != null && !String.IsNullOrEmpty(this.DefinitionRef.TargetPath))
             {
                 xmlWriter.WriteStartElement("DEFINITION-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 this.DefinitionRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
             // The field is tested rather than the property, so an edition that was never set
             // produces no element.
             if (this._ecucDefEdition != null)
             {
				 xmlWriter.WriteStartElement("ECUC-DEF-EDITION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				 xmlWriter.WriteString(this.EcucDefEdition);
                 xmlWriter.WriteEndElement();
             }
             if (this.HasImplementationConfigVariant)
             {
                 xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-VARIANT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				 // Enum member names use underscores where the XML text uses hyphens; a member
				 // named X_Y is written as "X-Y", and ReadFromXml reverses the mapping.
				 xmlWriter.WriteString(this.ImplementationConfigVariant.ToString().Replace("_","-"));
                 xmlWriter.WriteEndElement();
             }
             if (this.ModuleDescriptionRef != null && !String.IsNullOrEmpty(this.ModuleDescriptionRef.TargetPath))
             {
                 xmlWriter.WriteStartElement("MODULE-DESCRIPTION-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 this.ModuleDescriptionRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
             // The CONTAINERS wrapper is written only when there is at least one item; an empty
             // collection leaves no wrapper at all.
             if (this.Containers.Count > 0)
             {
                 xmlWriter.WriteStartElement("CONTAINERS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                 System.Collections.IEnumerator enumerator = this.Containers.GetEnumerator();
                 while (enumerator.MoveNext())
                 {
                     // The cast throws InvalidCastException if the collection holds any other
                     // implementation of the item interface; each item gets its own
                     // ECUC-CONTAINER-VALUE wrapper.
                     EcucContainerValue item = (EcucContainerValue)enumerator.Current;
                     xmlWriter.WriteStartElement("ECUC-CONTAINER-VALUE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                     item.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                 }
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

                // Only the S, T and UUID attributes are taken; any other attribute is passed over
                // without error.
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
                    if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Returns from the attribute scan to the element itself so IsEmptyElement describes
            // the element; a self-closing element leaves every child at its default.
            xmlReader.MoveToElement();                  
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            // Moves onto the first child. Each block below consumes its element and leaves the
            // reader on the next sibling, so an absent optional element simply falls through to
            // the next test.
            xmlReader.Read();
                           
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For "<SHORT-NAME>abc</SHORT-NAME>" the reader steps onto the text,
                // ReadContentAsString takes "abc" and stops on the end tag, and the Read below
                // moves past it; a self-closing element skips straight to that Read.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                        
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME"){
			 	// A fresh object replaces any existing long name; the trailing Read assumes the
			 	// child's ReadFromXml stops on its own end tag, as this class's does.
			 	this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC"){
			 	this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                        
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Category has no validation in this method, unlike EcucDefEdition, which goes
                    // through its checking setter.
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA"){
			 	this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION"){
			 	this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                    	// The item is added before it reads itself, so its parent link already
                    	// exists while its content is parsed.
                    	Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, anything other than the closing ANNOTATIONS tag, such as a
                    // child with another name, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT"){
			 	this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF"){
                // Reads into the reference created by the getter instead of a new object, keeping
                // its parent link to this element.
                this.DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-DEF-EDITION")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                        
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the property setter, so an edition that fails the
                    // revision-label check throws AutosarArgumentOutOfRangeException in the middle
                    // of reading.
                    this.EcucDefEdition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-VARIANT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                        
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores to match member names; Enum.Parse
                    // throws ArgumentException for text that names no member.
                    this.ImplementationConfigVariant = (EcucConfigurationVariantEnum)Enum.Parse(typeof(EcucConfigurationVariantEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-DESCRIPTION-REF"){
                // Like DefinitionRef, fills the existing on-demand reference rather than replacing
                // it.
                this.ModuleDescriptionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CONTAINER-VALUE")
                    {
                        EcucContainerValue item = new EcucContainerValue(this);
                        // Same add-then-read order as for annotations, so each container's parent
                        // is set before its own children are read.
                        this.Containers.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONTAINERS")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONTAINERS'.");
                    }
                }
                xmlReader.Read();
            }
            // Reading must end on this element's closing tag; an unknown or out-of-order child
            // left over from the tests above lands here and is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
            }   
        }
    }
}
