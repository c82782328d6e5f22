#pragma warning disable 1591

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	//===================================================================================
	/// <summary>
	/// The element type Table.
	/// Contains a table.
	///
	/// <para>XML element tag name: TABLE</para>
	/// <para>Atp.Splitkey: table.variation</para>
	/// <para>Atp.Status: candidate</para>
	/// <para>Due to version: 3.2.0</para>
	/// <para>Derived from: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/></para>
	/// <para>Base classes: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/>, <see cref="System.IComparable"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat"/>, <see cref="torneTec.DomainClasses.Autosar.V403.ITable"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AutosarObject Generator", "2.9.0")]
	public  partial class Table : AutosarObject, ITable, ITopicContent_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopic1_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapter_ChoiceItem
	{
		// attribute 'si' of data type 'string'
		private string _si;
		// attribute 'view' of data type 'string'
		private string _view;
		// atp-attribute 'break' of data type 'ChapterEnumBreak'
		private ChapterEnumBreak _break;
		/// <summary>
		/// Enum fields cannot hold null, so this flag records whether Break was ever assigned;
		/// WriteAsXml emits BREAK only when it is true.
		/// </summary>
		private bool _hasBreak;
		// atp-attribute 'keep-with-previous' of data type 'KeepWithPreviousEnum'
		private KeepWithPreviousEnum _keepWithPrevious;
		/// <summary>
		/// Same role as _hasBreak, for KeepWithPrevious.
		/// </summary>
		private bool _hasKeepWithPrevious;
		// atp-attribute 'colsep' of data type 'string'
		private string _colsep;
		// atp-attribute 'float' of data type 'FloatEnum'
		private FloatEnum _float;
		/// <summary>
		/// Tracks whether Float was assigned, because a default enum value cannot be told apart
		/// from an unset one.
		/// </summary>
		private bool _hasFloat;
		// atp-attribute 'frame' of data type 'FrameEnum'
		private FrameEnum _frame;
		/// <summary>
		/// Tracks whether Frame was assigned; Frame is written without the underscore-to-hyphen
		/// mapping.
		/// </summary>
		private bool _hasFrame;
		// atp-attribute 'help-entry' of data type 'string'
		private string _helpEntry;
		// atp-attribute 'orient' of data type 'OrientEnum'
		private OrientEnum _orient;
		/// <summary>
		/// Tracks whether Orient was assigned.
		/// </summary>
		private bool _hasOrient;
		// atp-attribute 'pgwide' of data type 'string'
		private string _pgwide;
		// atp-attribute 'rowsep' of data type 'string'
		private string _rowsep;
		// atp-attribute 'tabstyle' of data type 'string'
		private string _tabstyle;
		// atp-element 'tableCaption' of data type 'Caption'
		private Caption _tableCaption;
		// atp-element 'tgroups' of data type 'ITgroupCollection'
		private ITgroupCollection _tgroups;
		// atp-element 'variationPoint' of data type 'VariationPoint'
		private VariationPoint _variationPoint;

		/// <summary>
		/// Constructor of class Table.
		/// </summary>
		public Table() : base()
		{
		}

		/// <summary>
		/// Constructor of class Table.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object.</param>
		public Table(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// XML attribute 'si'.
		/// </summary>
		public string Si
		{
			get
			{
				return _si;
			}
			set
			{
				_si = value;
			}
		}

		/// <summary>
		/// XML attribute 'view'.
		/// </summary>
		public string View
		{
			get
			{
				return _view;
			}
			set
			{
				// The facet check runs on every assignment, including the one made by ReadFromXml,
				// so an invalid VIEW attribute in a file throws while reading.
				if (!DomainClassHelpers.CheckViewTokensFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Table.View is invalid or out of range.");
				}
				_view = value;
			}
		}

		/// <summary>
		/// Use this attribute to specify a preferred chapter break before a figure object.
		/// Atp.Status: appDef.
		/// </summary>
		public ChapterEnumBreak Break
		{
			get
			{
				// Reading an unset optional enum throws instead of returning the default value;
				// check HasBreak first.
				if (!HasBreak)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Table.Break' failed. A value must be assigned first.");
				}
				return _break;
			}
			set
			{
				_break = value;
				// Setting any value, including the enum default, marks the property as present so
				// it is written out.
				HasBreak = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'Break', otherwise false.
		/// </summary>
		public bool HasBreak
		{
			get
			{
				return _hasBreak;
			}
			// Setting this to false makes the property unset again and drops BREAK from the
			// output, but leaves the old value in the field.
			set
			{
				_hasBreak = value;
			}
		}

		/// <summary>
		/// Encodes the same floating semantics as the WordML attribute &quot;&lt;w:keepNext/&gt;&quot;. A truthful value is same as the latter present and keeps the table to the previous page. If the element is empty or the value is &quot;false&quot; the attribute is not present.
		/// Atp.Status: candidate.
		/// </summary>
		public KeepWithPreviousEnum KeepWithPrevious
		{
			get
			{
				if (!HasKeepWithPrevious)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Table.KeepWithPrevious' failed. A value must be assigned first.");
				}
				return _keepWithPrevious;
			}
			set
			{
				_keepWithPrevious = value;
				HasKeepWithPrevious = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'KeepWithPrevious', otherwise false.
		/// </summary>
		public bool HasKeepWithPrevious
		{
			get
			{
				return _hasKeepWithPrevious;
			}
			set
			{
				_hasKeepWithPrevious = value;
			}
		}

		/// <summary>
		/// Use this attribute to define the column separation option.
		/// Atp.Status: candidate.
		/// </summary>
		public string Colsep
		{
			get
			{
				return _colsep;
			}
			set
			{
				// Colsep and Rowsep share the same separator facet check, so a value that fails it
				// throws here as well as when read from XML.
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Table.Colsep is invalid or out of range.");
				}
				_colsep = value;
			}
		}

		/// <summary>
		/// Use this attribute to specify the float position for the figure object.
		/// Atp.Status: candidate.
		/// </summary>
		public FloatEnum Float
		{
			get
			{
				if (!HasFloat)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Table.Float' failed. A value must be assigned first.");
				}
				return _float;
			}
			set
			{
				_float = value;
				HasFloat = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'Float', otherwise false.
		/// </summary>
		public bool HasFloat
		{
			get
			{
				return _hasFloat;
			}
			set
			{
				_hasFloat = value;
			}
		}

		/// <summary>
		/// Use this attribute to define the Frame option.
		/// Atp.Status: candidate.
		/// </summary>
		public FrameEnum Frame
		{
			get
			{
				if (!HasFrame)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Table.Frame' failed. A value must be assigned first.");
				}
				return _frame;
			}
			set
			{
				_frame = value;
				HasFrame = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'Frame', otherwise false.
		/// </summary>
		public bool HasFrame
		{
			get
			{
				return _hasFrame;
			}
			set
			{
				_hasFrame = value;
			}
		}

		/// <summary>
		/// Use this attribute to specify an optional name which is used instead of the object's name to implement references from titles in other chapters.
		/// Atp.Status: candidate.
		/// </summary>
		public string HelpEntry
		{
			get
			{
				return _helpEntry;
			}
			set
			{
				_helpEntry = value;
			}
		}

		/// <summary>
		/// Use this attribute to specify cell dimension stretch out.
		/// Atp.Status: candidate.
		/// </summary>
		public OrientEnum Orient
		{
			get
			{
				if (!HasOrient)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Table.Orient' failed. A value must be assigned first.");
				}
				return _orient;
			}
			set
			{
				_orient = value;
				HasOrient = true;
			}
		}

		/// <summary>
		/// True if a value has been assigned to property 'Orient', otherwise false.
		/// </summary>
		public bool HasOrient
		{
			get
			{
				return _hasOrient;
			}
			set
			{
				_hasOrient = value;
			}
		}

		/// <summary>
		/// Use this attribute to specify size of the width of the table to occupy on the page.
		/// Atp.Status: candidate.
		/// </summary>
		public string Pgwide
		{
			get
			{
				return _pgwide;
			}
			set
			{
				_pgwide = value;
			}
		}

		/// <summary>
		/// Use this attribute to define the row separation option.
		/// Atp.Status: candidate.
		/// </summary>
		public string Rowsep
		{
			get
			{
				return _rowsep;
			}
			set
			{
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property Table.Rowsep is invalid or out of range.");
				}
				_rowsep = value;
			}
		}

		/// <summary>
		/// Use this attribute to refer to the optional stylesheet information.
		/// Atp.Status: candidate.
		/// </summary>
		public string Tabstyle
		{
			get
			{
				return _tabstyle;
			}
			set
			{
				_tabstyle = value;
			}
		}

		/// <summary>
		/// XML element 'tableCaption'.
		/// </summary>
		public Caption TableCaption
		{
			get
			{
				return _tableCaption;
			}
			set
			{
				_tableCaption = value;
				// Assigning a caption reparents it to this table; assigning null only clears the
				// reference.
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// XML element 'tgroups'.
		/// </summary>
		public ITgroupCollection Tgroups
		{
			get
			{
				// Created lazily on first access, so Tgroups is never null and callers can use
				// Count or Add directly.
				if ( _tgroups == null )
				{
					_tgroups = new TgroupCollection(this);
				}
				return _tgroups;
			}
		}

		/// <summary>
		/// XML element 'variationPoint'.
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
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Creates a new attribute element of type 'TableCaption' and assigns it to the property 'TableCaption'.
		/// </summary>
		/// <returns>The created attribute element.</returns>
		public Caption AddNewTableCaption()
		{
			// Create the object
			TableCaption = new Caption();
			// Be sure that the parent is correctly set.
			return TableCaption;
		}

		/// <summary>
		/// Creates a new attribute element of type 'VariationPoint' and assigns it to the property 'VariationPoint'.
		/// </summary>
		/// <returns>The created attribute element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Create the object
			this.VariationPoint = new VariationPoint();
			// Be sure that the parent is correctly set.
			return this.VariationPoint;
		}

		/// <summary>
		/// Calls the method VisitTable() on the specified visitor object.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call the visitor for this object
			visitor.Visit(this);

			// Call the visitor for atp-element child objects
			visitor.CurrentLevel += 1;
			// Children are visited only while the incremented level stays below MaxLevel, which
			// bounds the traversal depth; the level is restored afterwards.
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (TableCaption != null)  )
			    TableCaption.AcceptVisitor( visitor );
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (Tgroups.Count > 0) )
			    Tgroups.AcceptVisitor( visitor );
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null)  )
			    this.VariationPoint.AcceptVisitor( visitor );
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// The WriteAsXml method writes the content of the complete element to an XML file.
		/// </summary>
		/// <param name="xmlWriter">The XML file to which the element is written.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base attributes are written first, then this element's attributes, and only then
			// the child elements, because XML attributes must come before any child content.
			base.WriteAsXml(xmlWriter);

			// Write attribute 'Si'
			if (Si != null)
			{
				xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(Si);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'View'
			if (View != null)
			{
				xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(View);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Break'
			if (HasBreak)
			{
				xmlWriter.WriteStartAttribute("BREAK");
				// Enum member names use underscores where the XML values use hyphens; ReadFromXml
				// reverses this mapping, so both sides must stay in step.
				xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'KeepWithPrevious'
			if (HasKeepWithPrevious)
			{
				xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Colsep'
			if (Colsep != null)
			{
				xmlWriter.WriteStartAttribute("COLSEP");
				xmlWriter.WriteString(Colsep);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Float'
			if (HasFloat)
			{
				xmlWriter.WriteStartAttribute("FLOAT");
				xmlWriter.WriteString(Float.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Frame'
			if (HasFrame)
			{
				xmlWriter.WriteStartAttribute("FRAME");
				// Frame and Orient are written as plain enum names with no hyphen mapping,
				// matching how ReadFromXml parses them.
				xmlWriter.WriteString(Frame.ToString());
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'HelpEntry'
			if (HelpEntry != null)
			{
				xmlWriter.WriteStartAttribute("HELP-ENTRY");
				xmlWriter.WriteString(HelpEntry);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Orient'
			if (HasOrient)
			{
				xmlWriter.WriteStartAttribute("ORIENT");
				xmlWriter.WriteString(Orient.ToString());
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Pgwide'
			if (Pgwide != null)
			{
				xmlWriter.WriteStartAttribute("PGWIDE");
				xmlWriter.WriteString(Pgwide);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Rowsep'
			if (Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(Rowsep);
				xmlWriter.WriteEndAttribute();
			}

			// Write attribute 'Tabstyle'
			if (Tabstyle != null)
			{
				xmlWriter.WriteStartAttribute("TABSTYLE");
				xmlWriter.WriteString(Tabstyle);
				xmlWriter.WriteEndAttribute();
			}

			// Write atp-element 'tableCaption'
			if ( TableCaption != null )
			{
				xmlWriter.WriteStartElement("TABLE-CAPTION", XmlFormatHelpers.NamespaceUrl );
				TableCaption.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write atp-element 'tgroups'
			if ( Tgroups.Count > 0 )
			{
				foreach ( Tgroup tgroupsItem in Tgroups )
				{
					xmlWriter.WriteStartElement("TGROUP", XmlFormatHelpers.NamespaceUrl );
					tgroupsItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			// Write atp-element 'variationPoint'
			if ( this.VariationPoint != null )
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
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
				// S and T are handled here rather than by the base class, so each reader repeats
				// them.
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "SI")
				{
					Si = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "VIEW")
				{
					View = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BREAK")
				{
					// Enum.Parse throws on a value that matches no member, so an unknown BREAK
					// value aborts the read.
					Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
				{
					KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				else if (xmlReader.LocalName == "COLSEP")
				{
					Colsep = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "FLOAT")
				{
					Float = (FloatEnum)Enum.Parse(typeof(FloatEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				else if (xmlReader.LocalName == "FRAME")
				{
					Frame = (FrameEnum)Enum.Parse(typeof(FrameEnum), xmlReader.ReadContentAsString());
				}
				else if (xmlReader.LocalName == "HELP-ENTRY")
				{
					HelpEntry = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "ORIENT")
				{
					Orient = (OrientEnum)Enum.Parse(typeof(OrientEnum), xmlReader.ReadContentAsString());
				}
				else if (xmlReader.LocalName == "PGWIDE")
				{
					Pgwide = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "ROWSEP")
				{
					Rowsep = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "TABSTYLE")
				{
					Tabstyle = xmlReader.ReadContentAsString();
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
			if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TABLE-CAPTION" ) )
			{
				// atp-element 'TableCaption'
				TableCaption = new Caption();
				TableCaption.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}
			while ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TGROUP" ) )
			{
				// atp-element 'Tgroups'
				Tgroup tgroupsItem = new Tgroup(this);
				// The group is added before it is read, so it is already in the collection if its
				// ReadFromXml fails partway through.
				Tgroups.Add(tgroupsItem);
				tgroupsItem.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}
			if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT" ) )
			{
				// atp-element 'VariationPoint'
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}

			// If there is not an end element at the end of ReadXml, there is a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Reached when an unknown or misordered child remains; what happens next depends
				// on HandleXmlFormatError.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
