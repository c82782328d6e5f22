#pragma warning disable 1591

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	//===================================================================================
	/// <summary>
	/// The element type Tbody.
	/// Contains body rows of a table.
	///
	/// <para>XML element tag name: TBODY</para>
	/// <para>Atp.Status: candidate</para>
	/// <para>Due to version: 4.3.0</para>
	/// <para>Derived from: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/></para>
	/// <para>Base classes: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/>, <see cref="System.IComparable"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat"/>, <see cref="torneTec.DomainClasses.Autosar.V403.ITbody"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AutosarObject Generator", "2.4.100.0")]
	public  partial class Tbody : AutosarObject, ITbody
	{
		// atp-attribute 'valign' of data type 'ValignEnum'
		private ValignEnum _valign;
		/// <summary>
		/// Records whether Valign was assigned, since the enum alone cannot express an unset value.
		/// </summary>
		private bool _hasValign;
		// atp-element 'rows' of data type 'IRowCollection'
		private IRowCollection _rows;

		/// <summary>
		/// Constructor of class Tbody.
		/// </summary>
		public Tbody() : base()
		{
		}

		/// <summary>
		/// Constructor of class Tbody.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object.</param>
		public Tbody(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Use this attribute to specify the vertical alignment of each cell in a row.
		/// Atp.Status: candidate.
		/// </summary>
		public ValignEnum Valign
		{
			get
			{
				if (!HasValign)
				{
					// An unset alignment throws rather than returning the enum default; check
					// HasValign first.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Tbody.Valign' failed. A value must be assigned first.");
				}
				return _valign;
			}
			set
			{
				_valign = value;
				HasValign = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'Valign', otherwise false.
		/// </summary>
		public bool HasValign
		{
			get
			{
				return _hasValign;
			}
			set
			{
				_hasValign = value;
			}
		}

		/// <summary>
		/// XML element 'rows'.
		/// </summary>
		public IRowCollection Rows
		{
			get
			{
				if ( _rows == null )
				{
					// Created on first access, so Rows is never null; reading Count alone
					// allocates an empty collection.
					_rows = new RowCollection(this);
				}
				return _rows;
			}
		}

		/// <summary>
		/// Calls the method VisitTbody() on the specified visitor object.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call the visitor for this object
			visitor.Visit(this);

			// Call the visitor for atp-element child objects
			visitor.CurrentLevel += 1;
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (Rows.Count > 0) )
			    Rows.AcceptVisitor( visitor );
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// The WriteAsXml method writes the content of the complete element to an XML file.
		/// </summary>
		/// <param name="xmlWriter">The XML file to which the element is written.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Write attribute 'Valign'
			if (HasValign)
			{
				xmlWriter.WriteStartAttribute("VALIGN");
				// Valign is written as the plain enum name with no hyphen mapping, matching the
				// Enum.Parse in ReadFromXml.
				xmlWriter.WriteString(Valign.ToString());
				xmlWriter.WriteEndAttribute();
			}

			// Write atp-element 'rows'
			if ( Rows.Count > 0 )
			{
				foreach ( Row rowsItem in Rows )
				{
					xmlWriter.WriteStartElement("ROW", XmlFormatHelpers.NamespaceUrl );
					rowsItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// The ReadFromXml method reads the element from an XML file.
		/// </summary>
		/// <param name="xmlReader">The XML file from which the element is read.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read XML attributes and store it in the this instance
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
				else if (xmlReader.LocalName == "VALIGN")
				{
					// Enum.Parse is case-sensitive and throws on an unknown value, so an
					// unexpected VALIGN aborts the read.
					Valign = (ValignEnum)Enum.Parse(typeof(ValignEnum), xmlReader.ReadContentAsString());
				}
			}

			// Go to the element to read next XML node.
			xmlReader.MoveToElement();

			// If the element is empty, ReadContentXml must not be called.
			if (xmlReader.IsEmptyElement)
				return;

			// Move to the first XML child node.
			xmlReader.Read();

			// Read child elements.
			while ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROW" ) )
			{
				// atp-element 'Rows'
				Row rowsItem = new Row(this);
				// The row is added before its content is read, so a failed read still leaves it in
				// the collection.
				Rows.Add(rowsItem);
				rowsItem.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}

			// If there is not an end element at the end of ReadXml, there is a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
