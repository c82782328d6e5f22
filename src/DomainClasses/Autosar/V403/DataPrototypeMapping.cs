/*
 * Models one DATA-PROTOTYPE-MAPPING element: two data prototype references and two collections of
 * sub-element and text-table mappings, each created on first access with this object as parent.
 * WriteAsXml writes the base content and then the children in a fixed order, leaving out
 * references with an empty TargetPath and empty collections. ReadFromXml expects that same order,
 * treats each child as optional, and finishes with the reader on this element's end tag.
 * AcceptVisitor walks the same children one level deeper, as long as that level is below the
 * visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using System.Collections;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Represents an element 'DATA-PROTOTYPE-MAPPING' of the AUTOSAR Meta-model.
	/// </summary>
	public class DataPrototypeMapping : AutosarObject, IDataPrototypeMapping
	{
		#region Fields

		/// <summary>
		/// Each reference stays null until its getter first runs. The getter then creates it with
		/// this object as parent, so the getter's result is never null.
		/// </summary>
		private AutosarDataPrototypeObjectRef _firstDataPrototypeRef;
		private AutosarDataPrototypeObjectRef _secondDataPrototypeRef;
		/// <summary>
		/// The collections are also created on first access. Count is the test for whether they are
		/// visited or written.
		/// </summary>
		private ISubElementMappingCollection _subElementMappings;
		private ITextTableMappingCollection _textTableMappings;
		#endregion


		#region Constructor

		/// <summary>
		/// Constructor for DataPrototypeMapping.
		/// </summary>
		public DataPrototypeMapping()
			: base()
		{
		}

		/// <summary>
		/// Constructor for DataPrototypeMapping for the given 'parent' element.
		/// </summary>
		/// <param name="parent">The parent element of the new DataPrototypeMapping. The new element automatically will be added to the parents collection.</param>
		public DataPrototypeMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Properties


		/// <summary>
		/// The Xml child element 'FIRST-DATA-PROTOTYPE-REF'.
		/// </summary>
		public AutosarDataPrototypeObjectRef FirstDataPrototypeRef
		{
			get
			{
				if (_firstDataPrototypeRef == null)
				{
					_firstDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
				}
				return _firstDataPrototypeRef;
			}
		}

		/// <summary>
		/// The Xml child element 'SECOND-DATA-PROTOTYPE-REF'.
		/// </summary>
		public AutosarDataPrototypeObjectRef SecondDataPrototypeRef
		{
			get
			{
				if (_secondDataPrototypeRef == null)
				{
					_secondDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
				}
				return _secondDataPrototypeRef;
			}
		}

		/// <summary>
		/// The Xml collection 'SUB-ELEMENT-MAPPINGS'.
		/// </summary>
		public ISubElementMappingCollection SubElementMappings
		{
			get
			{
				if (_subElementMappings == null)
				{
					_subElementMappings = new SubElementMappingCollection(this);
				}
				return _subElementMappings;
			}
		}

		/// <summary>
		/// The Xml collection 'TEXT-TABLE-MAPPINGS'.
		/// </summary>
		public ITextTableMappingCollection TextTableMappings
		{
			get
			{
				if (_textTableMappings == null)
				{
					_textTableMappings = new TextTableMappingCollection(this);
				}
				return _textTableMappings;
			}
		}
		#endregion

		#region IVisitable Members

		///<summary>
		///Enables the external use of the visitor pattern.
		///</summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// This element is visited before the level is raised. With CurrentLevel 0 and MaxLevel
			// 1, the level becomes 1, and since 1 < 1 is false, no child is visited.
			visitor.Visit<DataPrototypeMapping>(this);
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (FirstDataPrototypeRef != null))
			{
				FirstDataPrototypeRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (SecondDataPrototypeRef != null))
			{
				SecondDataPrototypeRef.AcceptVisitor(visitor);
			}
			// References are visited whenever the getter returns them, but collections are visited
			// only when they hold at least one item.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (SubElementMappings.Count > 0))
			{
				SubElementMappings.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (TextTableMappings.Count > 0))
			{
				TextTableMappings.AcceptVisitor(visitor);
			}
			// Lowering the level restores the caller's depth for its sibling elements.
			visitor.CurrentLevel--;
		}
		#endregion

		#region IXmlFormat Members

		///<summary>
		///Write the Xml definition of this element.
		///</summary>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base content is written first, so it comes ahead of every child element.
			base.WriteAsXml(xmlWriter);
			// The getter always returns an object, so the TargetPath test decides. A reference
			// that was created only by reading the property, with no target set, writes nothing.
			if (FirstDataPrototypeRef != null && !string.IsNullOrEmpty(FirstDataPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				FirstDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SecondDataPrototypeRef != null && !string.IsNullOrEmpty(SecondDataPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				SecondDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The wrapper element is written only for a non-empty collection. The cast inside the
			// loop expects every item to be a SubElementMapping.
			if (SubElementMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("SUB-ELEMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = SubElementMappings.GetEnumerator();

				while (enumerator.MoveNext())
				{
					SubElementMapping item = (SubElementMapping)enumerator.Current;
					xmlWriter.WriteStartElement("SUB-ELEMENT-MAPPING", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TextTableMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TEXT-TABLE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = TextTableMappings.GetEnumerator();

				while (enumerator.MoveNext())
				{
					TextTableMapping item = (TextTableMapping)enumerator.Current;
					xmlWriter.WriteStartElement("TEXT-TABLE-MAPPING", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		///<summary>
		///Read the Xml definition of this element.
		///</summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			// Only the S and T attributes are copied; any other attribute is stepped over.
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
			}

			// Move to the element that contains the attributes
			xmlReader.MoveToElement();

			// A self-closing element has no children, so the method returns with the reader still
			// on it.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Read next element type.
			xmlReader.Read();

			// <FIRST-DATA-PROTOTYPE-REF>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-DATA-PROTOTYPE-REF"))
			{
				// The getter creates the reference if needed, so the content is read into that
				// object.
				this.FirstDataPrototypeRef.ReadFromXml(xmlReader);

				// Read next element type.
				xmlReader.Read();
			}
			// <SECOND-DATA-PROTOTYPE-REF>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-DATA-PROTOTYPE-REF"))
			{
				this.SecondDataPrototypeRef.ReadFromXml(xmlReader);

				// Read next element type.
				xmlReader.Read();
			}
			// <SUB-ELEMENT-MAPPINGS>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENT-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each item is added, and so gets this collection as parent, before it reads
					// its own content. The Read that follows moves from the item's last node to
					// the next sibling.
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENT-MAPPING"))
					{
						SubElementMapping item = new SubElementMapping(this);
						this.SubElementMappings.Add(item);
						item.ReadFromXml(xmlReader);

						xmlReader.Read();
					}

					// After the items, anything other than the SUB-ELEMENT-MAPPINGS end tag is
					// reported through HandleXmlFormatError.
					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-ELEMENT-MAPPINGS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-ELEMENT-MAPPINGS'.");
					}

				}
				// Read next element type.
				xmlReader.Read();
			}
			// <TEXT-TABLE-MAPPINGS>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-TABLE-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// This loop works like the sub-element loop: add, read, then step to the next
					// TEXT-TABLE-MAPPING.
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-TABLE-MAPPING"))
					{
						TextTableMapping item = new TextTableMapping(this);
						this.TextTableMappings.Add(item);
						item.ReadFromXml(xmlReader);

						xmlReader.Read();
					}

					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TEXT-TABLE-MAPPINGS'.");
					}

				}
				// Read next element type.
				xmlReader.Read();
			}
			// Children out of order end up here. For example, if TEXT-TABLE-MAPPINGS comes before
			// SUB-ELEMENT-MAPPINGS, it is read, but the later SUB-ELEMENT-MAPPINGS is left unread
			// and is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
