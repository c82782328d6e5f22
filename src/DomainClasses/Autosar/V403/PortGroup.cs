using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a PortGroup.
	/// </summary>
	public class PortGroup : AutosarIdentifiableObject, IPortGroup
	{
		/// <summary>
		/// Both collections are created on first access, so their Count checks never see null.
		/// </summary>
		private IInnerPortGroupInCompositionInstanceRefCollection _innerGroupIrefs;
		private IPortPrototypeRefConditionalCollection _outerPorts;
		private VariationPoint _variationPoint;

		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortGroup()
			: base()
		{
		}
		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortGroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Constructor if the object has a Shortname.
		/// </summary>
		/// <param name="shortName">Shortname for the object.</param>
		public PortGroup(string shortName)
			: base(shortName)
		{
		}


		/// <summary>
		/// Property for the DomainClass to access the contained collection of IInnerPortGroupInCompositionInstanceRef objects. The collection is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="IInnerPortGroupInCompositionInstanceRefCollection">The collection contains objects of this type.</value>
		public IInnerPortGroupInCompositionInstanceRefCollection InnerGroupIrefs
		{
			get
			{
				// Lazy initialization
				if (_innerGroupIrefs == null)
				{
					_innerGroupIrefs = new InnerPortGroupInCompositionInstanceRefCollection(this);
				}
				return _innerGroupIrefs;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained collection of IPortPrototypeRefConditional objects. The collection is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="IPortPrototypeRefConditionalCollection">The collection contains objects of this type.</value>
		public IPortPrototypeRefConditionalCollection OuterPorts
		{
			get
			{
				// Lazy initialization
				if (_outerPorts == null)
				{
					_outerPorts = new PortPrototypeRefConditionalCollection(this);
				}
				return _outerPorts;
			}
		}

		/// <summary>
		/// Property for the DomainClass to access the contained VariationPoint.
		/// </summary>
		/// <value type="VariationPoint">The object is of this type.</value>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Sets the parent property only if a new object is provided.
				_variationPoint = value;
				if (value != null)
				{
					// Assigning null leaves the previous object's ParentElement unchanged.
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Adds a new VariationPoint. Any existing VariationPoint object is overwritten.
		/// </summary>
		/// <returns>The new VariationPoint.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing VariationPoint rather than adding alongside it.
			VariationPoint newObject = new VariationPoint();
			this.VariationPoint = newObject;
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
			// Children are visited one level deeper and only while that level stays below
			// MaxLevel; the level is restored before returning.
			visitor.CurrentLevel++;
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{
				// Empty collections are skipped so the visitor is not called for them.
				this.Annotations.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.InnerGroupIrefs.Count > 0)
			{
				this.InnerGroupIrefs.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.OuterPorts.Count > 0)
			{
				this.OuterPorts.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes the element in XML format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes the identifiable fields; the collections follow in the order the
			// reader expects them.
			base.WriteAsXml(xmlWriter);

			// Write collection INNER-GROUP-IREFS.
			if (this.InnerGroupIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INNER-GROUP-IREFS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.InnerGroupIrefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The cast assumes every item is the concrete type; an item of another type
					// implementing the interface would throw here.
					InnerPortGroupInCompositionInstanceRef child = (InnerPortGroupInCompositionInstanceRef)enumerator.Current;
					xmlWriter.WriteStartElement("INNER-GROUP-IREF", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection OUTER-PORTS.
			if (this.OuterPorts.Count > 0)
			{
				xmlWriter.WriteStartElement("OUTER-PORTS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.OuterPorts.GetEnumerator();
				while (enumerator.MoveNext())
				{
					PortPrototypeRefConditional child = (PortPrototypeRefConditional)enumerator.Current;
					xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Write aggregation for VARIATION-POINT.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element from XML format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S, T and UUID are taken from the attributes; others are skipped.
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
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();
			// Read element SHORT-NAME.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// An empty SHORT-NAME leaves ShortName unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement here means empty content written with an explicit end tag;
					// ReadContentAsString then yields an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Read aggregation for LONG-NAME.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read aggregation for DESC.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read element CATEGORY.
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
			// Read aggregation for ADMIN-DATA.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read aggregation for INTRODUCTION.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read collection ANNOTATIONS.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// The item is added before being read, so it is already in the collection
						// if reading it fails.
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element other than ANNOTATION inside the wrapper ends the loop and is
					// reported by this check.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// For an empty wrapper this single Read skips it; otherwise it moves past the
				// closing tag.
				xmlReader.Read();
			}

			// Read collection INNER-GROUP-IREFS.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INNER-GROUP-IREFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INNER-GROUP-IREF")
					{
						InnerPortGroupInCompositionInstanceRef item = new InnerPortGroupInCompositionInstanceRef(this);
						this.InnerGroupIrefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INNER-GROUP-IREFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INNER-GROUP-IREFS'.");
					}
				}
				xmlReader.Read();
			}
			// Read collection OUTER-PORTS.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OUTER-PORTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF-CONDITIONAL")
					{
						PortPrototypeRefConditional item = new PortPrototypeRefConditional(this);
						this.OuterPorts.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OUTER-PORTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OUTER-PORTS'.");
					}
				}
				xmlReader.Read();
			}
			// Read aggregation for VARIATION-POINT.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Ensure that this reader matches with an EndElement node
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Elements that do not match the expected order end up here and are reported as a
				// format error.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
