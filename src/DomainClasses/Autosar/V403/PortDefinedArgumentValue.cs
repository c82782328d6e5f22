using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a PortDefinedArgumentValue.
	/// </summary>
	public class PortDefinedArgumentValue : AutosarObject, IPortDefinedArgumentValue
	{
		/// <summary>
		/// Holds at most one value specification; each typed property below reads or replaces this
		/// same field, so setting one clears whichever kind was stored before.
		/// </summary>
		private IPortDefinedArgumentValue_Value _value;
		/// <summary>
		/// Created on first access to ValueTypeTref, so it is never null once that property has
		/// been read.
		/// </summary>
		private ImplementationDataTypeObjectRef _valueTypeTref;

		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortDefinedArgumentValue()
			: base()
		{
		}

		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortDefinedArgumentValue(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Property for the DomainClass to access the contained IPortDefinedArgumentValue_Value. 
		/// </summary>
		/// <value type="IPortDefinedArgumentValue_Value">The object is of this type.</value>s
		public IPortDefinedArgumentValue_Value Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Sets the parent property only if a new object is provided.
				_value = value;
				// Assigning null only clears the field; the previously held object keeps its old
				// ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained ApplicationValueSpecification. 
		/// </summary>
		/// <value type="ApplicationValueSpecification">The object is of this type.</value>s
		public ApplicationValueSpecification ApplicationValueSpecification
		{
			get
			{
				// Returns null when Value holds a different specification kind, not only when no
				// value is set.
				return Value as ApplicationValueSpecification;
			}
			set
			{
				// Routes through Value so the parent link is set; assigning null here clears Value
				// even if it held another kind.
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained ArrayValueSpecification. 
		/// </summary>
		/// <value type="ArrayValueSpecification">The object is of this type.</value>s
		public ArrayValueSpecification ArrayValueSpecification
		{
			get
			{
				return Value as ArrayValueSpecification;
			}
			set
			{
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained ConstantReference. 
		/// </summary>
		/// <value type="ConstantReference">The object is of this type.</value>s
		public ConstantReference ConstantReference
		{
			get
			{
				return Value as ConstantReference;
			}
			set
			{
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained NumericalValueSpecification. 
		/// </summary>
		/// <value type="NumericalValueSpecification">The object is of this type.</value>s
		public NumericalValueSpecification NumericalValueSpecification
		{
			get
			{
				return Value as NumericalValueSpecification;
			}
			set
			{
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained RecordValueSpecification. 
		/// </summary>
		/// <value type="RecordValueSpecification">The object is of this type.</value>s
		public RecordValueSpecification RecordValueSpecification
		{
			get
			{
				return Value as RecordValueSpecification;
			}
			set
			{
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained ReferenceValueSpecification. 
		/// </summary>
		/// <value type="ReferenceValueSpecification">The object is of this type.</value>s
		public ReferenceValueSpecification ReferenceValueSpecification
		{
			get
			{
				return Value as ReferenceValueSpecification;
			}
			set
			{
				this.Value = value;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained TextValueSpecification. 
		/// </summary>
		/// <value type="TextValueSpecification">The object is of this type.</value>s
		public TextValueSpecification TextValueSpecification
		{
			get
			{
				return Value as TextValueSpecification;
			}
			set
			{
				this.Value = value;
			}
		}

		/// <summary>
		/// Property for the DomainClass to access the contained ImplementationDataTypeObjectRef. The object is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="ImplementationDataTypeObjectRef">The object is of this type.</value>
		public ImplementationDataTypeObjectRef ValueTypeTref
		{
			get
			{
				// Lazy initialization
				if (_valueTypeTref == null)
				{
					// Because the getter always creates the reference, null checks on
					// ValueTypeTref elsewhere never fail; writing relies on an empty TargetPath
					// instead.
					_valueTypeTref = new ImplementationDataTypeObjectRef(this);
				}
				return _valueTypeTref;
			}
		}


		/// <summary>
		/// Adds a new ApplicationValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new ApplicationValueSpecification.</returns>
		public ApplicationValueSpecification AddNewApplicationValueSpecification()
		{
			// The new object is not given a parent in its constructor; the Value setter assigns
			// it.
			ApplicationValueSpecification newObject = new ApplicationValueSpecification();
			this.ApplicationValueSpecification = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new ArrayValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new ArrayValueSpecification.</returns>
		public ArrayValueSpecification AddNewArrayValueSpecification()
		{
			ArrayValueSpecification newObject = new ArrayValueSpecification();
			this.ArrayValueSpecification = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new ConstantReference. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new ConstantReference.</returns>
		public ConstantReference AddNewConstantReference()
		{
			ConstantReference newObject = new ConstantReference();
			this.ConstantReference = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new NumericalValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new NumericalValueSpecification.</returns>
		public NumericalValueSpecification AddNewNumericalValueSpecification()
		{
			NumericalValueSpecification newObject = new NumericalValueSpecification();
			this.NumericalValueSpecification = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new RecordValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new RecordValueSpecification.</returns>
		public RecordValueSpecification AddNewRecordValueSpecification()
		{
			RecordValueSpecification newObject = new RecordValueSpecification();
			this.RecordValueSpecification = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new ReferenceValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new ReferenceValueSpecification.</returns>
		public ReferenceValueSpecification AddNewReferenceValueSpecification()
		{
			ReferenceValueSpecification newObject = new ReferenceValueSpecification();
			this.ReferenceValueSpecification = newObject;
			return newObject;
		}
		/// <summary>
		/// Adds a new TextValueSpecification. Any existing IPortDefinedArgumentValue_Value object is overwritten.
		/// </summary>
		/// <returns>The new TextValueSpecification.</returns>
		public TextValueSpecification AddNewTextValueSpecification()
		{
			TextValueSpecification newObject = new TextValueSpecification();
			this.TextValueSpecification = newObject;
			return newObject;
		}


		/// <summary>
		/// Used for Visitor implementations. References are not followed.
		/// </summary>
		/// <param name="visitor">A reference to a IVisitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call this first so Visitors know about stuff this element contains.
			visitor.Visit(this);
			// The level is raised before visiting children and lowered at the end, so a visitor
			// with MaxLevel 1 sees only this element.
			visitor.CurrentLevel++;
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Value != null)
			{
				this.Value.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ValueTypeTref != null)
			{
				// Reading ValueTypeTref here creates an empty reference if none existed, so
				// visiting always reaches it.
				this.ValueTypeTref.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes the element in XML format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base attributes are written first, before any child element, as XmlWriter requires
			// attributes before content.
			base.WriteAsXml(xmlWriter);

			// Write aggregation for VALUE.
			if (Value != null)
			{
				// VALUE wraps exactly one child element named after the concrete type; a Value of
				// an unlisted type yields an empty VALUE element.
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
				if (Value is ApplicationValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is ArrayValueSpecification)
				{
					xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is ConstantReference)
				{
					xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is NumericalValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is CompositeRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is ApplicationRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is NumericalRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is NotAvailableValueSpecification)
				{
					xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is RecordValueSpecification)
				{
					xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is ReferenceValueSpecification)
				{
					xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Value is TextValueSpecification)
				{
					xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
					Value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Write reference for VALUE-TYPE-TREF.
			if (ValueTypeTref != null && !String.IsNullOrEmpty(ValueTypeTref.TargetPath))
			{
				xmlWriter.WriteStartElement("VALUE-TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
				ValueTypeTref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element from XML format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept; any other attribute is skipped silently.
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
			}
			// Returns the reader from the attributes to the element itself so IsEmptyElement and
			// Read work on the element.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// An empty element has no end tag, so the caller's Read continues after it.
				return;
			}

			// Child elements are expected in a fixed order; one found out of order is not matched
			// and falls through to the end-element check.
			xmlReader.Read();
			// Read aggregation for VALUE.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				xmlReader.Read();

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
				{
					// Each branch replaces Value, so if several kinds appear inside VALUE the last
					// one read wins.
					Value = new ApplicationValueSpecification();
					Value.ReadFromXml(xmlReader);
					// After the child's ReadFromXml the reader sits on that child's end tag; this
					// Read moves past it.
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
				{
					Value = new ArrayValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
				{
					Value = new ConstantReference();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
				{
					Value = new NumericalValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
				{
					Value = new CompositeRuleBasedValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
				{
					Value = new ApplicationRuleBasedValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
				{
					Value = new NumericalRuleBasedValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
				{
					Value = new NotAvailableValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
				{
					Value = new RecordValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
				{
					Value = new ReferenceValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
				{
					Value = new TextValueSpecification();
					Value.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// Anything other than the closing VALUE tag here, including unknown child
				// elements, is reported as a format error.
				if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE")
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VALUE'.");
				}
				xmlReader.Read();
			}

			// Read reference for VALUE-TYPE-TREF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-TYPE-TREF")
			{
				// The getter creates the reference on demand, so no explicit construction is
				// needed before reading.
				ValueTypeTref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Ensure that this reader matches with an EndElement node
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// On return the reader must sit on this element's end tag; the caller's Read moves
				// past it.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
