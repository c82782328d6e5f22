/*
 * Models a table group made of layout settings and child content. The settings are kept as XML
 * attributes: an optional alignment with a presence flag, plus a column count and column and row
 * separators held as validated strings. The content is a column-spec collection created when first
 * needed, plus optional head, foot and body sections, all three held as Tbody objects that the
 * setters parent to this group. WriteAsXml puts the settings on the current element as attributes
 * without a namespace and then writes COLSPEC, THEAD, TFOOT and TBODY in that order. ReadFromXml
 * accepts the attributes in any order but the children only in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	[Serializable]
	public class Tgroup : AutosarObject, ITgroup, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private AlignEnum _align;
		/// <summary>
		/// Presence flag for _align. It is needed because the enum field always holds some value.
		/// </summary>
		private bool _hasAlign;
		/// <summary>
		/// Column count kept as a string. The setter admits only values that pass the integer facet
		/// check, so reading a malformed COLS attribute throws.
		/// </summary>
		private string _cols;
		private string _colsep;
		private string _rowsep;
		private IColspecCollection _colspecs;
		private Tbody _thead;
		private Tbody _tfoot;
		private Tbody _tbody;
		public Tgroup()
		{
		}
		public Tgroup(IAutosarObjectBase parent) : base(parent)
		{
		}
		public AlignEnum Align
		{
			get
			{
				// Reading Align before it is set throws, so check HasAlign first, as WriteAsXml
				// does.
				if (!this.HasAlign)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Tgroup.Align' failed. A value must be assigned first.");
				}
				return this._align;
			}
			set
			{
				this._align = value;
				this.HasAlign = true;
			}
		}
		public bool HasAlign
		{
			get
			{
				return this._hasAlign;
			}
			set
			{
				this._hasAlign = value;
			}
		}
		public string Cols
		{
			get
			{
				return this._cols;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Tgroup.Cols is invalid or out of range.");
				}
				this._cols = value;
			}
		}
		public string Colsep
		{
			get
			{
				return this._colsep;
			}
			set
			{
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Tgroup.Colsep is invalid or out of range.");
				}
				this._colsep = value;
			}
		}
		public string Rowsep
		{
			get
			{
				return this._rowsep;
			}
			set
			{
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Tgroup.Rowsep is invalid or out of range.");
				}
				this._rowsep = value;
			}
		}
		public IColspecCollection Colspecs
		{
			get
			{
				// Created on first use with this group as parent, so Colspecs is never null and
				// its Count can be tested directly.
				if (this._colspecs == null)
				{
					this._colspecs = new ColspecCollection(this);
				}
				return this._colspecs;
			}
		}
		public Tbody Thead
		{
			get
			{
				return this._thead;
			}
			set
			{
				// A non-null section is parented to this group. Null removes the section, so it is
				// neither visited nor written. Tfoot and Tbody follow the same rule.
				this._thead = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public Tbody Tfoot
		{
			get
			{
				return this._tfoot;
			}
			set
			{
				this._tfoot = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public Tbody Tbody
		{
			get
			{
				return this._tbody;
			}
			set
			{
				this._tbody = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Each AddNew method replaces any existing section with a new empty Tbody parented to this
		/// group and returns it.
		/// </summary>
		public Tbody AddNewThead()
		{
			this.Thead = new Tbody();
			return this.Thead;
		}
		public Tbody AddNewTfoot()
		{
			this.Tfoot = new Tbody();
			return this.Tfoot;
		}
		public Tbody AddNewTbody()
		{
			this.Tbody = new Tbody();
			return this.Tbody;
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Children are visited in the writer's order, all at the same raised depth. The level
			// is lowered again only after the last section has been checked.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Colspecs.Count > 0)
			{
				this.Colspecs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Thead != null)
			{
				this.Thead.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Tfoot != null)
			{
				this.Tfoot.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Tbody != null)
			{
				this.Tbody.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// Attributes are written right after the base call and before any child element,
			// because an XmlWriter can add attributes only while the start tag is still open.
			if (this.HasAlign)
			{
				xmlWriter.WriteStartAttribute("ALIGN");
				// The alignment name is written as-is, with no underscore-to-hyphen swap, and
				// ReadFromXml parses it the same way.
				xmlWriter.WriteString(this.Align.ToString());
				xmlWriter.WriteEndAttribute();
			}
			if (this.Cols != null)
			{
				xmlWriter.WriteStartAttribute("COLS");
				xmlWriter.WriteString(this.Cols);
				xmlWriter.WriteEndAttribute();
			}
			if (this.Colsep != null)
			{
				xmlWriter.WriteStartAttribute("COLSEP");
				xmlWriter.WriteString(this.Colsep);
				xmlWriter.WriteEndAttribute();
			}
			if (this.Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(this.Rowsep);
				xmlWriter.WriteEndAttribute();
			}
			// Column specs are written directly as COLSPEC siblings with no wrapper element. Each
			// Colspec writes only its contents.
			if (this.Colspecs.Count > 0)
			{
				foreach (Colspec colspec in this.Colspecs)
				{
					xmlWriter.WriteStartElement("COLSPEC", XmlFormatHelpers.NamespaceUrl);
					colspec.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.Thead != null)
			{
				xmlWriter.WriteStartElement("THEAD", XmlFormatHelpers.NamespaceUrl);
				this.Thead.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Tfoot != null)
			{
				xmlWriter.WriteStartElement("TFOOT", XmlFormatHelpers.NamespaceUrl);
				this.Tfoot.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Tbody != null)
			{
				xmlWriter.WriteStartElement("TBODY", XmlFormatHelpers.NamespaceUrl);
				this.Tbody.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// All attributes are handled in one pass, in whatever order they appear, and unknown
			// ones are skipped. Setters run as each attribute is met. An invalid COLS, COLSEP or
			// ROWSEP throws AutosarArgumentOutOfRangeException, and an unknown ALIGN name makes
			// Enum.Parse throw ArgumentException.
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
				else if (xmlReader.LocalName == "ALIGN")
				{
					this.Align = (AlignEnum)Enum.Parse(typeof(AlignEnum), xmlReader.ReadContentAsString());
				}
				else if (xmlReader.LocalName == "COLS")
				{
					this.Cols = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "COLSEP")
				{
					this.Colsep = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "ROWSEP")
				{
					this.Rowsep = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			// A self-closing group has no children, and the reader stays on it for the caller.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Any number of COLSPEC elements, including none, must come before the sections. Each
			// is constructed with this group as parent, added, then read, and the Read after it
			// moves to the next sibling.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLSPEC")
			{
				Colspec value = new Colspec(this);
				this.Colspecs.Add(value);
				value.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "THEAD")
			{
				// THEAD, TFOOT and TBODY each map to a fresh Tbody that is assigned before
				// reading, so it is already parented here. A section out of this order reaches the
				// end-element check.
				this.Thead = new Tbody();
				this.Thead.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TFOOT")
			{
				this.Tfoot = new Tbody();
				this.Tfoot.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TBODY")
			{
				this.Tbody = new Tbody();
				this.Tbody.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// On success the reader is on the group's end tag, which is left for the caller to
			// move past.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
