using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representation of AUTOSAR-XML element HwAttributeValue.
	/// </summary>
	public class HwAttributeValue : AutosarObject, IHwAttributeValue
	{
		#region Data members

		/// <summary>
		/// Gets or sets the value of the Annotation property.
		/// </summary>
		private Annotation _annotation;

		/// <summary>
		/// Gets or sets the value of the HwAttributeDefRef property.
		/// </summary>
		private HwAttributeDefObjectRef _hwAttributeDefRef;

		/// <summary>
		/// Gets or sets the value of the V property.
		/// </summary>
		private NumericalValueVariationPoint _v;

		/// <summary>
		/// Gets or sets the value of the Vt property.
		/// </summary>
		private string _vt;

		/// <summary>
		/// Gets or sets the value of the VariationPoint property.
		/// </summary>
		private VariationPoint _variationPoint;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeValue"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwAttributeValue()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeValue"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of this instance.</param>
		public HwAttributeValue(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Annotation element.
		/// </summary>
		public Annotation Annotation
		{
			get
			{
				return _annotation;
			}
			set
			{
				_annotation = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Gets the HwAttributeDefRef element.
		/// </summary>
		public HwAttributeDefObjectRef HwAttributeDefRef
		{
			// This property never returns null. It creates an empty reference owned by this value
			// on first access.
			get
			{
				if(_hwAttributeDefRef == null)
				{
					// Lazy creation means reading the property, even from a visitor, allocates the
					// reference.
					_hwAttributeDefRef = new HwAttributeDefObjectRef(this);
				}
				return _hwAttributeDefRef;
			}
		}

		/// <summary>
		/// Gets or sets the V element.
		/// </summary>
		public NumericalValueVariationPoint V
		{
			get
			{
				return _v;
			}
			set
			{
				_v = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Vt element.
		/// </summary>
		public string Vt
		{
			get
			{
				return _vt;
			}
			set
			{
				// Invalid text throws AutosarArgumentOutOfRangeException before the field changes,
				// and the same applies to values read from XML.
				if(!DomainClassHelpers.CheckVerbatimStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property HwAttributeValue.Vt is invalid or out of range." );
				}
				_vt = value;
			}
		}

		/// <summary>
		/// Gets or sets the VariationPoint element.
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
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// <para>
		/// Factory method for creating a new instance for element <see cref="Annotation" /> and
		/// initializing the parent element with this instance.
		/// </para>
		/// </summary>
		/// <returns>The created element.</returns>
		public Annotation AddNewAnnotation()
		{
			// Any existing Annotation is replaced, not merged.
			Annotation = new Annotation();
			return Annotation;
		}

		/// <summary>
		/// Factory method for creating a new instance for element <see cref="V" /> and
		/// initializing the parent element with this instance.
		/// </summary>
		/// <returns>The created element.</returns>
		public NumericalValueVariationPoint AddNewV()
		{
			V = new NumericalValueVariationPoint();
			return V;
		}

		/// <summary>
		/// <para>
		/// Factory method for creating a new instance for element <see cref="VariationPoint" /> and
		/// initializing the parent element with this instance.
		/// </para>
		/// </summary>
		/// <returns>The created element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Visitor pattern implementation according to <a href="http://en.wikipedia.org/wiki/Visitor_pattern">GoF</a>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			if(visitor.CurrentLevel < visitor.MaxLevel && Annotation != null)
			{
				Annotation.AcceptVisitor(visitor);
			}
			// HwAttributeDefRef is never null, so an empty reference is visited too.
			if(visitor.CurrentLevel < visitor.MaxLevel && HwAttributeDefRef != null)
			{
				HwAttributeDefRef.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && V != null)
			{
				V.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// Writes the current instance as an XML document.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if(Annotation != null)
			{
				xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
				Annotation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is omitted, even though the getter always supplies
			// an instance.
			if(HwAttributeDefRef != null && !string.IsNullOrEmpty(HwAttributeDefRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEF-REF", XmlFormatHelpers.NamespaceUrl);
				HwAttributeDefRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(V != null)
			{
				xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
				V.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested so that an empty string is still written as an empty VT
			// element, while null writes none.
			if(_vt != null)
			{
				xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Vt);
				xmlWriter.WriteEndElement();
			}
			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the current instance from an XML document.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read data from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
			{
				Annotation = new Annotation();
				Annotation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-DEF-REF")
			{
				// The existing lazily created reference is filled in place, not replaced.
				HwAttributeDefRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
			{
				V = new NumericalValueVariationPoint();
				V.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// A VT element with no text sets Vt to an empty string.
					Vt = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Elements out of schema order are not read and trigger this error.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}
}
