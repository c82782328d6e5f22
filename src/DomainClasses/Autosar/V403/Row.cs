namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Row
	/// </summary>
	public class Row : AutosarObject, IRow
	{
		#region Member fields

		string _rowsep;
		ValignEnum _valign;
		bool _hasValign;

        IEntryCollection _entrys;
		VariationPoint _variationPoint;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Row"/> class.
		/// </summary>
		public Row()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Row"/> class.
		/// </summary>
		/// <param name="parent">Specifies the parent element of the new instance. Pass <see langword="Nothing"/> if no parent exists.</param>
		public Row(IAutosarObjectBase parent)
				: base(parent)
		{
		}

		#endregion

		#region IRow implementation

		/// <summary>
		/// Gets or sets the rowsep.
		/// </summary>
        /// <remarks>
        /// Optional.
        /// </remarks>
		/// <value>The rowsep.</value>
		public string Rowsep
		{
			get
			{
				return this._rowsep;
			}
			set
			{
				// Validated by CheckTableSeparatorStringFacets before storing; a rejected value
				// throws and the old value is kept.
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Row.Rowsep is invalid or out of range.");
				}
				this._rowsep = value;
			}
		}

		/// <summary>
		/// Gets or sets the valign.
		/// </summary>
		/// <returns>The valign.</returns>
		public ValignEnum Valign
		{
			get
			{
				// Valign is a value type, so HasValign records whether it was ever assigned.
				// Reading it before that throws instead of returning the enum's default.
				if (!this.HasValign)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Row.Valign' failed. A value must be assigned first.");
				}
				return this._valign;
			}
			set
			{
				this._valign = value;
				// Any assignment marks the value present. Setting HasValign to false afterwards
				// hides the value again without clearing it.
				this.HasValign = true;
			}
		}

		/// <summary>
		/// Indicates whether valign is supported or not.
		/// </summary>
		/// <returns><see langword="true"></see> if valign is supported; otherwise, <see langword="false"></see>.</returns>
		public bool HasValign
		{
			get
			{
				return this._hasValign;
			}
			set
			{
				this._hasValign = value;
			}
		}

		/// <summary>
		/// Gets the ENTRYs.
		/// </summary>
		/// <value>The 'ENTRY' child element.</value>
		public IEntryCollection Entrys
		{
			get
			{
				if (this._entrys == null)
				{
					this._entrys = new EntryCollection(this);
				}
				return this._entrys;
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
			// Entrys creates an empty collection on first access, so the Count test never sees
			// null.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Entrys.Count > 0)
			{this.Entrys.AcceptVisitor(visitor);}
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
			base.WriteAsXml(xmlWriter);

			// Attributes must be written before any child element, while the writer is still on
			// the start tag.
			if (this.Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(this.Rowsep);
				xmlWriter.WriteEndAttribute();
			}

			if (this.HasValign)
			{
				xmlWriter.WriteStartAttribute("VALIGN");
				// Written as the enum member's name, which is the form Enum.Parse expects when the
				// attribute is read back.
				xmlWriter.WriteString(this.Valign.ToString());
				xmlWriter.WriteEndAttribute();
			}

			if (this.Entrys.Count > 0)
			{
				System.Collections.IEnumerator iter = this.Entrys.GetEnumerator();
				while (iter.MoveNext())
				{
					Entry item = (Entry)iter.Current;
					xmlWriter.WriteStartElement("ENTRY", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Fills the data fields of the object with data from an XML-Reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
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
				else if (xmlReader.LocalName == "ROWSEP")
				{
					this.Rowsep = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "VALIGN")
				{
					// Enum.Parse is case-sensitive here and throws on an unknown name. Because
					// this goes through the setter, HasValign also becomes true.
					this.Valign = (ValignEnum)Enum.Parse(typeof(ValignEnum), xmlReader.ReadContentAsString());
				}
			}
			xmlReader.MoveToElement();

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Go to the first node which is relevant for us
			xmlReader.Read();
			// Any number of ENTRY children is accepted, zero included, and they must come before
			// VARIATION-POINT.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY")
			{
				Entry item = new Entry(this);
				this.Entrys.Add(item);
				item.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}


	/// <summary>
	/// RowCollection
	/// </summary>
	public class RowCollection : AutosarObjectCollection<Row>, IRowCollection
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RowCollection"/> class.
		/// </summary>
		public RowCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RowCollection"/> class.
		/// </summary>
		/// <param name="parent">Specifies the parent element of the new instance. Pass <see langword="Nothing"/> if no parent exists.</param>
		public RowCollection(IAutosarObjectBase parent)
				: base(parent)
		{
		}

		#endregion

		#region IList<Row>

		/// <summary>
		/// Adds the specified item to the collection.
		/// </summary>
		/// <param name="item">The item to add:.</param>
		new public void Add(Row item)
		{
			base.Add(item);
			// Parent is set after insertion so the item points at the collection itself, not at
			// the Row that owns it.
			item.ParentElement = this;
		}

		/// <summary>
		/// Initializes and adds a new item to the collection.
		/// </summary>
		/// <returns>The new <see cref="Row"/> object.</returns>
		public Row AddNew()
		{
			Row newItem = new Row();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The item to insert.</param>
		new public void Insert(int index, Row item)
		{
			base.Insert(index, item);
			// Same reparenting as Add; the index range is enforced by the base Insert.
			item.ParentElement = this;
		}

		#endregion
	}
}
