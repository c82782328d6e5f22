/*
 * Models an identifiable object that describes worst-case heap memory use. It has an optional
 * hardware configuration, software context and variation point as children, a reference to a
 * hardware element, and a memory consumption value kept as a validated string. Each child setter
 * makes this object the child's ParentElement, and the AddNew helpers create empty children
 * through those same setters. WriteAsXml emits the inherited content and then the five optional
 * parts in a fixed order, and ReadFromXml reads them back in that order and stops on this
 * element's end tag. AcceptVisitor walks the documentation and object children within the
 * visitor's depth limit; the memory consumption string is not visited.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The child objects belong to this object through ParentElement. HwElementRef is created on
	/// demand and cannot be replaced from outside.
	/// </summary>
	public class WorstCaseHeapUsage : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IWorstCaseHeapUsage, IResourceConsumption_HeapUsage
	{
		#region fields
		  
		private torneTec.DomainClasses.Autosar.V403.HardwareConfiguration _hardwareConfiguration;
		private torneTec.DomainClasses.Autosar.V403.HwElementObjectRef _hwElementRef;
		private torneTec.DomainClasses.Autosar.V403.SoftwareContext _softwareContext;
		private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
		/// <summary>
		/// Holds the memory consumption as text. It stays null until assigned and is written to XML
		/// only when it is not null.
		/// </summary>
		private string _memoryConsumption;
		#endregion //fields

		#region Constructors

		public WorstCaseHeapUsage() 
            : base()
		{
		}
  
		public WorstCaseHeapUsage(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
		{
		}
  
		public WorstCaseHeapUsage(string shortName)
            : base(shortName)
		{
		}

		#endregion

		#region Accessor Methods
 
		 	
	  	#region HardwareConfiguration
	
		public torneTec.DomainClasses.Autosar.V403.HardwareConfiguration HardwareConfiguration
		{
			get
			{
				return _hardwareConfiguration;
			}

			set
			{
				// A non-null child is given this object as parent. Assigning null drops the child
				// but leaves the old child's ParentElement unchanged.
				_hardwareConfiguration = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}
		#endregion // HardwareConfiguration
		

 	
	  	#region HwElementRef
	
		public torneTec.DomainClasses.Autosar.V403.HwElementObjectRef HwElementRef
		{
			get
			{
                if (_hwElementRef == null)
                {
				    // Created on first read with this object as parent. The getter therefore never
				    // returns null, and with no setter the reference is never swapped.
				    _hwElementRef = new torneTec.DomainClasses.Autosar.V403.HwElementObjectRef(this);
                }
				return _hwElementRef;
			}
		}
		#endregion // HwElementRef
		

 	
	  	#region SoftwareContext
	
		public torneTec.DomainClasses.Autosar.V403.SoftwareContext SoftwareContext
		{
			get
			{
				return _softwareContext;
			}

			set
			{
				// Follows the same ownership rule as HardwareConfiguration: a non-null child is
				// reparented here, and null only clears the field.
				_softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}
		#endregion // SoftwareContext
		

 	
	  	#region VariationPoint
	
		public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				// Follows the same ownership rule: a non-null variation point is reparented here,
				// and null only clears the field.
				_variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}
		#endregion // VariationPoint
		

 	
	  	#region MemoryConsumption
	
		public string MemoryConsumption
		{
			get
			{
				return _memoryConsumption;
			}

			set
			{
				// Every assignment is checked by the positive-integer facet helper, including
				// those made while reading XML. A rejected value throws and leaves the previous
				// value in place.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message includes this object's element path so the failing object can be
                    // found in a large model.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".MemoryConsumption is invalid or out of range.");
                }
                _memoryConsumption = value;
			}
		}
		#endregion // MemoryConsumption
		

        #region Helper Methods
        public torneTec.DomainClasses.Autosar.V403.HardwareConfiguration AddNewHardwareConfiguration()
        {
            // Replaces any existing hardware configuration with a new empty one. Going through the
            // setter gives it this object as parent before it is returned.
            this.HardwareConfiguration = new torneTec.DomainClasses.Autosar.V403.HardwareConfiguration();
            return this.HardwareConfiguration;
        }

        public torneTec.DomainClasses.Autosar.V403.SoftwareContext AddNewSoftwareContext()
        {
            // Discards any existing software context. The new one is parented through the setter
            // and returned for the caller to fill.
            this.SoftwareContext = new torneTec.DomainClasses.Autosar.V403.SoftwareContext();
            return this.SoftwareContext;
        }

        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            // Discards any existing variation point. The new one is parented through the setter
            // and returned for the caller to fill.
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            return this.VariationPoint;
        }
        #endregion


		#endregion // Accessor Methods

        #region Other Methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is reported before the depth check. Children one level deeper are visited
            // only while the raised level stays below MaxLevel, and the level is lowered again at
            // the end for sibling nodes.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }			  
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }			  
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }			  
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }			  
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }			  
                if (this.HardwareConfiguration != null)
                {
                    this.HardwareConfiguration.AcceptVisitor(visitor);
                }			  
                // HwElementRef never returns null, so this branch always runs and creates the
                // reference if it did not yet exist.
                if (this.HwElementRef != null)
                {
                    this.HwElementRef.AcceptVisitor(visitor);
                }			  
                if (this.SoftwareContext != null)
                {
                    this.SoftwareContext.AcceptVisitor(visitor);
                }			  
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }			  
            } 
            visitor.CurrentLevel--;
        } 
 


        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content is written first. The child elements follow in exactly the order
            // ReadFromXml reads them.
            base.WriteAsXml(xmlWriter);

            if (this.HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The reference is always present, so HW-ELEMENT-REF is written only when its
            // TargetPath is non-empty.
            if (this.HwElementRef != null && !string.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Tests the field directly: null means the value was never set. The stored string is
            // written as it is, because it was validated when assigned.
            if (this._memoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MemoryConsumption);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on this element's end tag.
        /// Each optional child is matched at most once and in a fixed order.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // reading XML attributes   
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are taken. Any other attribute is passed over.
                if (xmlReader.LocalName == "S") {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName =="UUID") {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Moves back from the attribute nodes to the element so that IsEmptyElement tests the
            // element itself.
            xmlReader.MoveToElement();
             if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no end tag, so the reader stays on it and every child
                // and the memory consumption stay unset.
                return;
            }
            
            xmlReader.Read();
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // For <SHORT-NAME>Heap1</SHORT-NAME>, the first Read lands on the text,
                    // ReadContentAsString returns Heap1 and stops on the end tag, and the
                    // following Read moves past it.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        torneTec.DomainClasses.Autosar.V403.Annotation value;
                        // Each annotation gets this object as parent and is added to the list
                        // before it reads its own content.
                        value = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add((torneTec.DomainClasses.Autosar.V403.Annotation)value);
                        value.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on </ANNOTATIONS>. Any other element
                    // inside the list is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||xmlReader.LocalName != "ANNOTATIONS") 
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // A new child replaces any existing one before it reads itself, and the setter
                // gives it this object as parent.
                this.HardwareConfiguration = new HardwareConfiguration();
                this.HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                // Reads into the existing or newly created reference rather than replacing it, so
                // its parent stays this object.
                this.HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                // Handled the same way as the hardware configuration: a new child is parented
                // through the setter, then reads its own content.
                this.SoftwareContext = new SoftwareContext();
                this.SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-CONSUMPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so text that fails the positive-integer
                    // check throws while reading. A self-closing <MEMORY-CONSUMPTION/> leaves the
                    // value null.
                    this.MemoryConsumption = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Any node other than an end tag, such as an unknown or out-of-order child, is
            // reported as a format error here.
            if (xmlReader.NodeType != XmlNodeType.EndElement) 
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
	};
}
