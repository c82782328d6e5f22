using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representation of AUTOSAR-XML element HwCategory.
	/// </summary>
	public class HwCategory : AutosarIdentifiableObject, IHwCategory, IArPackage_Element
	{
		#region Data members

		/// <summary>
		/// Gets or sets the value of the VariationPoint property.
		/// </summary>
		private VariationPoint _variationPoint;

		/// <summary>
		/// Gets or sets the value of the HwAttributeDefs collection.
		/// </summary>
		private IHwAttributeDefCollection _hwAttributeDefs;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwCategory"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwCategory()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwCategory"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of this instance.</param>
		public HwCategory(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HwCategory" /> class with a user-defined short name.
		/// </summary>
		/// <param name="shortName">The short name of this element.</param>
		public HwCategory(string shortName) : base(shortName)
		{
		}
		
		#endregion

		#region Properties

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

		/// <summary>
		/// Gets the HwAttributeDef elements.
		/// </summary>
		public IHwAttributeDefCollection HwAttributeDefs
		{
			get
			{
				// The collection is created on first access and owned by this category. Both
				// visiting and writing trigger this.
				if(_hwAttributeDefs == null)
				{
					_hwAttributeDefs = new HwAttributeDefCollection(this);
				}
				return _hwAttributeDefs;
			}
		}
		
		/// <summary>
		/// Gets the sub-element with the given short name.
		/// </summary>
		/// <param name="shortName">The short name of the element to get.</param>
		/// <returns>The sub-element with the given short name if such an element is stored within this instance. <c>Null</c> otherwise.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Name lookup searches only the attribute definitions, and returns null when the
				// name is absent.
				return HwAttributeDefs[shortName];
			}
		}

		#endregion

		#region Methods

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
			// The level goes up once for all children and is restored afterwards, so MaxLevel
			// bounds depth uniformly.
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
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
			if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && HwAttributeDefs.Count > 0)
			{
				HwAttributeDefs.AcceptVisitor(visitor);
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
			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The first MoveNext decides whether HW-ATTRIBUTE-DEFS is written at all, so an empty
			// collection produces no wrapper element. The do-while then reuses that first item.
			var hwAttributeDefsEnum = HwAttributeDefs.GetEnumerator();
			if(hwAttributeDefsEnum.MoveNext())
			{
				xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEFS", XmlFormatHelpers.NamespaceUrl);
				do
				{
					HwAttributeDef item = (HwAttributeDef)hwAttributeDefsEnum.Current;
					xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} while(hwAttributeDefsEnum.MoveNext());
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
				else if(xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
				return;
			}
			// Children are matched in fixed schema order: SHORT-NAME, LONG-NAME, DESC, CATEGORY,
			// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, HW-ATTRIBUTE-DEFS.
			xmlReader.Read();
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// This Read moves past the SHORT-NAME end tag, or past a self-closing SHORT-NAME
				// element.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation child = new Annotation(this);
						Annotations.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-DEFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-DEF")
					{
						// The definition is created with this category as its parent. Add then
						// reassigns the parent to the collection before the content is read.
						HwAttributeDef child = new HwAttributeDef(this);
						HwAttributeDefs.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// An unexpected child inside HW-ATTRIBUTE-DEFS stops the loop and is reported
					// here.
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ATTRIBUTE-DEFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ATTRIBUTE-DEFS'.");
					}
				}
				xmlReader.Read();
			}
			// The reader must finish on this category's end tag, and the caller consumes it.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}
}
