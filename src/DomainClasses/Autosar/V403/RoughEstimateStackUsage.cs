/*
 * Holds one stack usage estimate as an identifiable model element and converts it to and from XML.
 * The two references (executable entity and hardware element) are created on first read of their
 * properties, so they are never null. The optional children (hardware configuration, software
 * context and variation point) stay null until assigned, and each setter makes this object their
 * ParentElement. WriteAsXml emits children in a fixed element order, and ReadFromXml checks for
 * each expected element once, in that same order. AcceptVisitor walks the same children, limited
 * by the visitor's level counter. Memory consumption is stored as text and validated as a positive
 * integer on every assignment, including while reading XML.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// RoughEstimateStackUsage
	/// </summary>
	public class RoughEstimateStackUsage : AutosarIdentifiableObject, IRoughEstimateStackUsage, IResourceConsumption_StackUsage
	{
		#region Member fields

		/// <summary>
		/// Stays null until the ExecutableEntityRef getter first runs; after that the same instance
		/// is reused.
		/// </summary>
		ExecutableEntityObjectRef _executableEntityRef;
		/// <summary>
		/// Optional child; while null, no HARDWARE-CONFIGURATION element is written.
		/// </summary>
		HardwareConfiguration _hardwareConfiguration;
		HwElementObjectRef _hwElementRef;
		SoftwareContext _softwareContext;
		VariationPoint _variationPoint;
		/// <summary>
		/// Raw text of MEMORY-CONSUMPTION; null means not set, and then no element is written.
		/// </summary>
		string _memoryConsumption;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RoughEstimateStackUsage"/> class.
		/// </summary>
		public RoughEstimateStackUsage()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoughEstimateStackUsage"/> class.
		/// </summary>
		/// <param name="parent">Specifies the parent element of the new instance. Pass <see langword="Nothing"/> if no parent exists.</param>
		public RoughEstimateStackUsage(IAutosarObjectBase parent)
				: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoughEstimateStackUsage"/> class.
		/// </summary>
		/// <param name="shortName">Specifies the 'short name' of the new instance..</param>
		public RoughEstimateStackUsage(string shortName)
				: base(shortName)
		{
		}

		#endregion

		#region IRoughEstimateStackUsage implementation

		/// <summary>
		/// Gets the EXECUTABLE-ENTITY-REF.
		/// </summary>
		/// <value>The 'EXECUTABLE-ENTITY-REF'.</value>
		public ExecutableEntityObjectRef ExecutableEntityRef
		{
			get
			{
				// Because of this lazy creation the getter never returns null. The null checks in
				// AcceptVisitor and WriteAsXml therefore always pass for this reference, and
				// WriteAsXml skips it by checking for an empty TargetPath instead.
				if (this._executableEntityRef == null)
				{
					this._executableEntityRef = new ExecutableEntityObjectRef(this);
				}
				return this._executableEntityRef;
			}
		}

		/// <summary>
		/// Gets or sets the 'HARDWARE-CONFIGURATION'.
		/// </summary>
        /// <remarks>
        /// Optional.
        /// </remarks>
		/// <value>The 'HARDWARE-CONFIGURATION'.</value>
		public HardwareConfiguration HardwareConfiguration
		{
			get
			{
				return this._hardwareConfiguration;
			}
			set
			{
				this._hardwareConfiguration = value;
				// Assigning null only clears the field; a non-null child gets its ParentElement
				// pointed back to this instance.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the HW-ELEMENT-REF.
		/// </summary>
		/// <value>The 'HW-ELEMENT-REF'.</value>
		public HwElementObjectRef HwElementRef
		{
			get
			{
				if (this._hwElementRef == null)
				{
					this._hwElementRef = new HwElementObjectRef(this);
				}
				return this._hwElementRef;
			}
		}

		/// <summary>
		/// Gets or sets the 'SOFTWARE-CONTEXT'.
		/// </summary>
        /// <remarks>
        /// Optional.
        /// </remarks>
		/// <value>The 'SOFTWARE-CONTEXT'.</value>
		public SoftwareContext SoftwareContext
		{
			get
			{
				return this._softwareContext;
			}
			set
			{
				this._softwareContext = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'VARIATION-POINT'.
		/// </summary>
        /// <remarks>
        /// Optional.
        /// </remarks>
		/// <value>The 'VARIATION-POINT'.</value>
		public VariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the memory consumption.
		/// </summary>
        /// <remarks>
        /// Optional.
        /// </remarks>
		/// <value>The memory consumption.</value>
		public string MemoryConsumption
		{
			get
			{
				return this._memoryConsumption;
			}
			set
			{
				// Validation runs before the field is written, so a rejected value throws and
				// leaves the previous value in place. The message includes ElementPath to locate
				// the element.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".MemoryConsumption is invalid or out of range.");
				}
				this._memoryConsumption = value;
			}
		}

		/// <summary>
		/// Initializes and adds a new HardwareConfiguration to this instance.
		/// </summary>
		/// <returns>The new <see cref="HardwareConfiguration"/> object.</returns>
		public HardwareConfiguration AddNewHardwareConfiguration()
		{
			// Replaces any existing HardwareConfiguration. Going through the property setter gives
			// the new object its parent link.
			this.HardwareConfiguration = new HardwareConfiguration();
			return this.HardwareConfiguration;
		}

		/// <summary>
		/// Initializes and adds a new SoftwareContext to this instance.
		/// </summary>
		/// <returns>The new <see cref="SoftwareContext"/> object.</returns>
		public SoftwareContext AddNewSoftwareContext()
		{
			this.SoftwareContext = new SoftwareContext();
			return this.SoftwareContext;
		}

		/// <summary>
		/// Initializes and adds a new VariationPoint to this instance.
		/// </summary>
		/// <returns>The new <see cref="VariationPoint"/> object.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region IVisitable Members

		/// <summary>
		/// Wrapper method for the visited pattern implementation.
		/// </summary>
		/// <seealso cref="IVisitable"/>
		/// <seealso cref="IVisitor"/>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// The level is raised once before the children and lowered once after them, and each
			// child is visited only while CurrentLevel is below MaxLevel. For example, a visitor
			// starting at level 0 with MaxLevel 1 visits this object, moves to level 1, and skips
			// every child because 1 < 1 is false.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
			{this.LongName.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
			{this.Desc.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
			{this.AdminData.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
			{this.Introduction.AcceptVisitor(visitor);}
			// Annotations is a collection rather than a nullable child, so it is tested for being
			// non-empty instead of for null.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{this.Annotations.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ExecutableEntityRef != null)
			{this.ExecutableEntityRef.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HardwareConfiguration != null)
			{this.HardwareConfiguration.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HwElementRef != null)
			{this.HwElementRef.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.SoftwareContext != null)
			{this.SoftwareContext.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{this.VariationPoint.AcceptVisitor(visitor);}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IXmlFormat implementation

		/// <summary>
		/// Writes this instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Inherited content is written first, so the elements written below follow it in the
			// order ReadFromXml expects.
			base.WriteAsXml(xmlWriter);

			// The getter always supplies an object, so an unset reference is recognised by its
			// empty TargetPath and left out of the output.
			if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.ExecutableEntityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.HardwareConfiguration != null)
			{
				xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.HardwareConfiguration.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.HwElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.SoftwareContext != null)
			{
				xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.SoftwareContext.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tests the field rather than the property. An empty string is still non-null and is
			// written as an empty element.
			if (this._memoryConsumption != null)
			{
				xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MemoryConsumption);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Fills the data fields of the object with data from an XML-Reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are taken; any other attribute is passed over.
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
				else if (xmlReader.LocalName == "UUID")
				{
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			// Moves the reader from the last attribute back to the element, so IsEmptyElement and
			// Read act on the element itself.
			xmlReader.MoveToElement();

			// A self-closing element has no children and no end tag. Returning here leaves the
			// reader on the element, and the caller's next Read moves past it.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Go to the first node which is relevant for us
			xmlReader.Read();

			// Each child element is checked once, in schema order. An element that appears out of
			// order is not consumed, so parsing falls through to the final EndElement check and
			// reports an error there.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// EndElement is accepted as well as Text, so an element with open and close
					// tags but no text inside is allowed.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsString stops at the closing tag, and the Read that follows
					// steps past it.
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// A fresh child object is created for this occurrence and replaces any earlier
				// value.
				this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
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
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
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
					// Each ANNOTATION is added to the collection before it is read, so it is
					// already parented while its own content is parsed.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// After the loop the reader must be on the ANNOTATIONS closing tag; anything
					// else is a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
			{
				// Reads into the lazily created reference object rather than creating a new one.
				this.ExecutableEntityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
			{
				// Assigning through the setter links the new child to this object before its
				// content is read.
				this.HardwareConfiguration = new HardwareConfiguration();
				this.HardwareConfiguration.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
			{
				this.HwElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
			{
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
						torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The value goes through the validating setter, so text that is not a positive
					// integer throws AutosarArgumentOutOfRangeException during parsing.
					this.MemoryConsumption = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// At this point the reader should be on this element's own end tag. The caller steps
			// past it with its own Read, as this method does for its children above.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}

}
