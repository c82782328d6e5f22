using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Data element that owns its SW-DATA-DEF-PROPS, TYPE-TREF, INIT-VALUE and VARIATION-POINT
	/// children; every setter that stores a non-null child also points the child's ParentElement
	/// back at this object, so the parent chain stays intact after assignment.
	/// </summary>
	public class VariableDataPrototype : AutosarIdentifiableObject, IVariableDataPrototype
	{
		private SwDataDefProps _swDataDefProps = null;
		private AutosarDataTypeObjectRef _typeTref = null;
		/// <summary>
		/// Holds at most one of the seven value-specification kinds; the typed sub-properties below
		/// are views onto this single field.
		/// </summary>
		private IVariableDataPrototype_InitValue _initValue = null;
		private VariationPoint _variationPoint = null;

		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototype.
		/// </summary>
		public VariableDataPrototype()
		{
		}

		/// <summary>
		/// Constructor of Class VariableDataPrototype.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototype(IAutosarObjectBase parent)
			: base(parent)
			
			
		{
		}

		/// <summary>
		/// Constructor of Class VariableDataPrototype.
		/// </summary>
		/// <param name="shortName">The ShortName of the AUTOSAR object.</param>
		public VariableDataPrototype(string shortName)
			: base(shortName)
		{
		}

		#endregion //constructors, destructors

		#region properties

		/// <summary>
		/// Property SwDataDefProps for AUTOSAR element SW-DATA-DEF-PROPS (aggregation isComposite="true" ).
		/// </summary>
		/// <value>The value must be of type <see cref="SwDataDefProps"/> .</value>
		[CategoryAttribute("Components"), DescriptionAttribute("")]
		public SwDataDefProps SwDataDefProps
		{
			get
			{
				return _swDataDefProps;
			}

			// Assigning null clears the child without touching the old child's ParentElement, so a
			// detached child still points here.
			set
			{
				_swDataDefProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}



		/// <summary>
		/// Property TypeTref for the AUTOSAR element TYPE-TREF.
		/// </summary>
		[CategoryAttribute("Attributes"), DescriptionAttribute("")]
		public AutosarDataTypeObjectRef TypeTref
		{
			get
			{
				// Created on first read and never null afterwards, so callers and ReadFromXml can
				// use TypeTref without a null check; whether it is written depends on TargetPath,
				// not on null.
				return _typeTref ?? (_typeTref = new AutosarDataTypeObjectRef(this));
			}

		}

		/// <summary>
		/// Property InitValue for AUTOSAR element INIT-VALUE (aggregation isComposite="true" ).
		/// </summary>
		/// <value>The value must be of type <see cref="IVariableDataPrototype_InitValue"/> .</value>
		[CategoryAttribute("Components"), DescriptionAttribute("")]
		public IVariableDataPrototype_InitValue InitValue
		{
			get
			{
				return _initValue;
			}

			// Setting any of the typed sub-properties below lands here, so the last one assigned
			// wins and replaces whatever kind was stored before.
			set
			{
				_initValue = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="ApplicationValueSpecification"/> for the AUTOSAR element APPLICATION-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="ApplicationValueSpecification"/> .</value>
		public ApplicationValueSpecification ApplicationValueSpecification
		{
			get
			{
				// Returns null when InitValue holds a different kind, not only when it is empty;
				// the same holds for each typed sub-property below.
				return InitValue as ApplicationValueSpecification;
			}
			// Goes through InitValue so the parent link is set; assigning null here clears
			// InitValue even if it held another kind.
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="ArrayValueSpecification"/> for the AUTOSAR element ARRAY-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="ArrayValueSpecification"/> .</value>
		public ArrayValueSpecification ArrayValueSpecification
		{
			get
			{
				return InitValue as ArrayValueSpecification;
			}
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="ConstantReference"/> for the AUTOSAR element CONSTANT-REFERENCE.
		/// </summary>
		/// <value>The value must be of type <see cref="ConstantReference"/> .</value>
		public ConstantReference ConstantReference
		{
			get
			{
				return InitValue as ConstantReference;
			}
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="NumericalValueSpecification"/> for the AUTOSAR element NUMERICAL-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="NumericalValueSpecification"/> .</value>
		public NumericalValueSpecification NumericalValueSpecification
		{
			get
			{
				return InitValue as NumericalValueSpecification;
			}
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="RecordValueSpecification"/> for the AUTOSAR element RECORD-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="RecordValueSpecification"/> .</value>
		public RecordValueSpecification RecordValueSpecification
		{
			get
			{
				return InitValue as RecordValueSpecification;
			}
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="ReferenceValueSpecification"/> for the AUTOSAR element REFERENCE-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="ReferenceValueSpecification"/> .</value>
		public ReferenceValueSpecification ReferenceValueSpecification
		{
			get
			{
				return InitValue as ReferenceValueSpecification;
			}
			set
			{
				InitValue = value;
			}
		}
		/// <summary>
		/// Sub-Property <see cref ="TextValueSpecification"/> for the AUTOSAR element TEXT-VALUE-SPECIFICATION.
		/// </summary>
		/// <value>The value must be of type <see cref="TextValueSpecification"/> .</value>
		public TextValueSpecification TextValueSpecification
		{
			get
			{
				return InitValue as TextValueSpecification;
			}
			set
			{
				InitValue = value;
			}
		}

		/// <summary>
		/// Property VariationPoint for AUTOSAR element VARIATION-POINT.
		/// </summary>
		/// <value>The value must be of type <see cref="VariationPoint"/> .</value>
		[CategoryAttribute("Components"), DescriptionAttribute("")]
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion //properties


		#region Factory Methods


		/// <summary>
		/// Adds new Instance of the class <see cref ="SwDataDefProps" /> to the AUTOSAR element SW-DATA-DEF-PROPS.
		/// </summary>
		/// <returns>new Instance of <see cref ="SwDataDefProps"/></returns>
		public SwDataDefProps AddNewSwDataDefProps()
		{
			// Replaces any existing SwDataDefProps; the property setter sets the parent, so the
			// returned object is already linked.
			SwDataDefProps = new SwDataDefProps();
			return SwDataDefProps;
		}

		/// <summary>
		/// Adds new Instance of the class <see cref ="ApplicationValueSpecification" /> to the AUTOSAR element APPLICATION-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="ApplicationValueSpecification"/></returns>
		public ApplicationValueSpecification AddNewApplicationValueSpecification()
		{
			// Replaces whatever InitValue held before, of any kind, not only an earlier
			// ApplicationValueSpecification.
			ApplicationValueSpecification = new ApplicationValueSpecification();
			return ApplicationValueSpecification;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="ArrayValueSpecification" /> to the AUTOSAR element ARRAY-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="ArrayValueSpecification"/></returns>
		public ArrayValueSpecification AddNewArrayValueSpecification()
		{
			ArrayValueSpecification = new ArrayValueSpecification();
			return ArrayValueSpecification;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="ConstantReference" /> to the AUTOSAR element CONSTANT-REFERENCE.
		/// </summary>
		/// <returns>new Instance of <see cref ="ConstantReference"/></returns>
		public ConstantReference AddNewConstantReference()
		{
			ConstantReference = new ConstantReference();
			return ConstantReference;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="NumericalValueSpecification" /> to the AUTOSAR element NUMERICAL-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="NumericalValueSpecification"/></returns>
		public NumericalValueSpecification AddNewNumericalValueSpecification()
		{
			NumericalValueSpecification = new NumericalValueSpecification();
			return NumericalValueSpecification;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="RecordValueSpecification" /> to the AUTOSAR element RECORD-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="RecordValueSpecification"/></returns>
		public RecordValueSpecification AddNewRecordValueSpecification()
		{
			RecordValueSpecification = new RecordValueSpecification();
			return RecordValueSpecification;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="ReferenceValueSpecification" /> to the AUTOSAR element REFERENCE-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="ReferenceValueSpecification"/></returns>
		public ReferenceValueSpecification AddNewReferenceValueSpecification()
		{
			ReferenceValueSpecification = new ReferenceValueSpecification();
			return ReferenceValueSpecification;
		}
		/// <summary>
		/// Adds new Instance of the class <see cref ="TextValueSpecification" /> to the AUTOSAR element TEXT-VALUE-SPECIFICATION.
		/// </summary>
		/// <returns>new Instance of <see cref ="TextValueSpecification"/></returns>
		public TextValueSpecification AddNewTextValueSpecification()
		{
			TextValueSpecification = new TextValueSpecification();
			return TextValueSpecification;
		}

		/// <summary>
		/// Adds new Instance of the class <see cref ="VariationPoint" /> to the AUTOSAR element VARIATION-POINT.
		/// </summary>
		/// <returns>new Instance of <see cref ="VariationPoint"/></returns>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

		#endregion //Factory Methods

		#region IAutosarObject interface implementation


/// <summary>
/// Visits this object first, then its children one level deeper; each child is skipped once
/// CurrentLevel reaches MaxLevel, and the level is restored on exit so sibling traversal sees the
/// right depth.
/// </summary>
public override void AcceptVisitor(IVisitor visitor)
{
	visitor.Visit(this);
	visitor.CurrentLevel++;// go down one level
	
	if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
	{
		LongName.AcceptVisitor(visitor);
	}
	if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
	{
		Desc.AcceptVisitor(visitor);
	}
	
	if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
	{
		AdminData.AcceptVisitor(visitor);
	}
	if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
	{
		Introduction.AcceptVisitor(visitor);
	}
	// Annotations is read without a null check, so the base class is expected to always supply a
	// collection.
	if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
	{
		Annotations.AcceptVisitor(visitor);
	}
	if(visitor.CurrentLevel < visitor.MaxLevel && SwDataDefProps != null)
	{
		SwDataDefProps.AcceptVisitor(visitor);
	}
	// The null test never fails because the getter creates the reference, so TypeTref is always
	// visited when depth allows, even with an empty TargetPath.
	if (visitor.CurrentLevel < visitor.MaxLevel && TypeTref != null)
	{
		TypeTref.AcceptVisitor(visitor);
	}
	if(visitor.CurrentLevel < visitor.MaxLevel && InitValue != null)
	{
		InitValue.AcceptVisitor(visitor);
	}
	if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
	{
		VariationPoint.AcceptVisitor(visitor);
	}
	// Must mirror the increment above; an early return between them would leave the visitor one
	// level too deep.
	visitor.CurrentLevel--;//go up one level
}

		#endregion

		#region IXmlFormat interface implementation

		/// <summary>
		/// Child elements are written in the fixed order SW-DATA-DEF-PROPS, TYPE-TREF, INIT-VALUE,
		/// VARIATION-POINT, which ReadFromXml expects when reading back.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Attributes including 
			base.WriteAsXml(xmlWriter);

			if (SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
				SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out entirely rather than written as an empty
			// element.
			if (TypeTref != null && ! string.IsNullOrEmpty(TypeTref.TargetPath))
			{
				xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
				TypeTref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// INIT-VALUE is a wrapper; the concrete kind is written as a nested element named
			// after its runtime type.
			if (InitValue != null)
			{
				xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
				
				// An InitValue of a type outside these seven still produces an empty INIT-VALUE
				// wrapper.
				if (InitValue is ApplicationValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is ArrayValueSpecification)
				{
					xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is ConstantReference)
				{
					xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is NumericalValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is CompositeRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is ApplicationRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is NumericalRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is NotAvailableValueSpecification)
				{
					xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is RecordValueSpecification)
				{
					xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is ReferenceValueSpecification)
				{
					xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (InitValue is TextValueSpecification)
				{
					xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					InitValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>
		/// Expects the reader on this object's start element and leaves it on the matching end
		/// element; the caller advances past it.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes other than S, T and UUID are skipped without error.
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
					else if (xmlReader.LocalName == "UUID")
					{
						Uuid = xmlReader.ReadContentAsString();
					}
}
			
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end element, so reading stops here
			// with the reader still on the start element.
			if (xmlReader.IsEmptyElement) return;
			
			xmlReader.Read();

			// Children are matched one pass in schema order; an element that appears out of that
			// order is not read and ends on the final end-element check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An empty SHORT-NAME written as open and close tags leaves the reader on the
					// end element; ReadContentAsString then yields an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the SHORT-NAME end element, or past the self-closing start element
				// when it had no content.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				// The child reader stops on its own end element, so one more Read is needed to
				// reach the next sibling; the same pattern follows each child below.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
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
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				// read container start element
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();// move to the next element within the container				
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// The annotation is created with this as parent and added before it is
						// read, so it is already in the collection if reading it fails.
						Annotation item = new Annotation(this);
						Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read(); // current element can only be end element or another element
					}
					// Anything other than another ANNOTATION or the closing ANNOTATIONS tag is
					// reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				SwDataDefProps = new SwDataDefProps();
				SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
			{
				// No new object is created; the lazily created TypeTref is filled in place so its
				// parent link is kept.
				TypeTref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
			{
				// Steps into the INIT-VALUE wrapper; a self-closing INIT-VALUE is not checked for
				// and lands on the end-element check with the reader on the next node.
				xmlReader.Read();
				// The checks below run in sequence, so if several value elements appear in a row
				// the last one read becomes InitValue.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
				{
					InitValue = new ApplicationValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
				{
					InitValue = new ArrayValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
				{
					InitValue = new ConstantReference();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
				{
					InitValue = new NumericalValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
				{
					InitValue = new CompositeRuleBasedValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
				{
					InitValue = new ApplicationRuleBasedValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
				{
					InitValue = new NumericalRuleBasedValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
				{
					InitValue = new NotAvailableValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
				{
					InitValue = new RecordValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
				{
					InitValue = new ReferenceValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
				{
					InitValue = new TextValueSpecification();
					InitValue.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Only the node type is checked here, not that the end element belongs to this object.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // IXmlFormat interface implementation
	}
}
