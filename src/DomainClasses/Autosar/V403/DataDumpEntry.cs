namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using System.Collections;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Represents an element 'DATA-DUMP-ENTRY' of the AUTOSAR Meta-model.
	/// </summary>
	public class DataDumpEntry : AutosarObject, IDataDumpEntry, ILinScheduleTable_TableEntry
	{
		#region Fields

		/// <summary>
		/// Set only through the Introduction setter or AddNewIntroduction, so the block gets this
		/// entry as its parent.
		/// </summary>
		private DocumentationBlock _introduction;
		private double _delay;
		/// <summary>
		/// Tracks presence separately because a double has no null; a stored 0.0 can still mean
		/// "not set" when this is false.
		/// </summary>
		private bool _hasDelay;
		private string _positionInTable;
		private LinSlaveObjectRef _assignedControllerRef;
		private System.Collections.Generic.IList<string> _byteValues;
		#endregion


		#region Constructor

		/// <summary>
		/// Constructor for DataDumpEntry.
		/// </summary>
		public DataDumpEntry()
			: base()
		{
		}

		/// <summary>
		/// Constructor for DataDumpEntry for the given 'parent' element.
		/// </summary>
		/// <param name="parent">The parent element of the new DataDumpEntry. The new element automatically will be added to the parents collection.</param>
		public DataDumpEntry(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Properties


		/// <summary>
		/// The Xml child element 'INTRODUCTION'.
		/// </summary>
		public DocumentationBlock Introduction
		{
			get { return _introduction; }
			set { _introduction = value; if (value != null) { value.ParentElement = this; } }
		}

		/// <summary>
		/// The Xml child element 'DELAY'. This an optional element. Use 'HasDelay' to determine of this instance exists.
		/// </summary>
		public double Delay
		{
			// Reading Delay before it is set throws rather than returning a default, so callers
			// must check HasDelay first.
			get { if (!HasDelay) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataDumpEntry.Delay' failed. A value must be assigned first."); } return _delay; }
			// Any assignment marks the value present; setting HasDelay to false later hides the
			// stored number without clearing it.
			set { _delay = value; HasDelay = true; }
		}

		///<summary>
		///Returns a value indicating whether the 'Delay' property has been set or not.
		///</summary>
		public bool HasDelay
		{
			get { return _hasDelay; }
			set { _hasDelay = value; }
		}

		/// <summary>
		/// The Xml child element 'POSITION-IN-TABLE'.
		/// </summary>
		public string PositionInTable
		{
			get { return _positionInTable; }
			// The value is kept as text and must pass the integer facet check, so input from XML
			// is rejected here if it is not a valid integer.
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataDumpEntry.PositionInTable is invalid or out of range."); } _positionInTable = value; }
		}

		/// <summary>
		/// The Xml child element 'ASSIGNED-CONTROLLER-REF'.
		/// </summary>
		public LinSlaveObjectRef AssignedControllerRef
		{
			get
			{
				// Created on first access, so this getter never returns null and the null checks
				// on it elsewhere always pass.
				if (_assignedControllerRef == null)
				{
					_assignedControllerRef = new LinSlaveObjectRef(this);
				}
				return _assignedControllerRef;
			}
		}

		/// <summary>
		/// The Xml child element 'BYTE-VALUES'.
		/// </summary>
		public System.Collections.Generic.IList<string> ByteValues
		{
			get
			{
				// The list is created on first access; callers can add to it directly without any
				// allocation step.
				if (_byteValues == null)
				{
					_byteValues = new System.Collections.Generic.List<string>();
				}
				return _byteValues;
			}
		}
		#endregion

		#region Methods


		///<summary>
		///Creates a new instance of Xml child element for this element.
		///</summary>
		public DocumentationBlock AddNewIntroduction()
		{
			Introduction = new DocumentationBlock();
			return Introduction;
		}
		#endregion

		#region IVisitable Members

		///<summary>
		///Enables the external use of the visitor pattern.
		///</summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<DataDumpEntry>(this);
			visitor.CurrentLevel++;

			// Each child is visited only while the depth stays below MaxLevel, so a visitor can
			// limit how deep the walk goes.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor);
			}
			// Reading AssignedControllerRef here creates an empty reference if none existed, so
			// visiting has that side effect.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AssignedControllerRef != null))
			{
				AssignedControllerRef.AcceptVisitor(visitor);
			}
			// The depth is restored before returning so sibling elements are visited at the same
			// level.
			visitor.CurrentLevel--;
		}
		#endregion

		#region IXmlFormat Members

		///<summary>
		///Write the Xml definition of this element.
		///</summary>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasDelay)
			{
				xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
				xmlWriter.WriteEndElement();
			}
			// Checks the field so that an unset position produces no element at all.
			if (_positionInTable != null)
			{
				xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(PositionInTable);
				xmlWriter.WriteEndElement();
			}
			// An empty reference with no target path is skipped, so the lazily created placeholder
			// is never written out.
			if (AssignedControllerRef != null && !string.IsNullOrEmpty(AssignedControllerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
				AssignedControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Nothing is written for an empty list, so an empty BYTE-VALUES wrapper never appears
			// in the output.
			if (ByteValues.Count > 0)
			{
				xmlWriter.WriteStartElement("BYTE-VALUES", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = ByteValues.GetEnumerator();

				while (enumerator.MoveNext())
				{
					string item = (string)enumerator.Current;
					xmlWriter.WriteStartElement("BYTE-VALUE", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(item);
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
			// Only the S and T attributes are kept; any other attribute is passed over without
			// error.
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

			// A self-closing element has no children and no end tag, so reading further would
			// consume the next sibling.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Read next element type.
			xmlReader.Read();

			// <INTRODUCTION>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);

				// Read next element type.
				xmlReader.Read();
			}
			// <DELAY>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
			{
				// An empty DELAY element leaves Delay unset and HasDelay false.
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the property also sets HasDelay to true.
					this.Delay = xmlReader.ReadContentAsDouble();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <POSITION-IN-TABLE>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the setter, so a non-integer position in the file raises an
					// out-of-range exception during reading.
					this.PositionInTable = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <ASSIGNED-CONTROLLER-REF>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF"))
			{
				// The reference reads its own element content; the following Read steps past its
				// end tag.
				this.AssignedControllerRef.ReadFromXml(xmlReader);

				// Read next element type.
				xmlReader.Read();
			}
			// <BYTE-VALUES>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUE"))
					{
						// Reads the text and leaves the reader on the BYTE-VALUE end tag, which
						// the next Read steps past. A self-closing BYTE-VALUE reads as an empty string.
						string value = string.Empty;
						if (!xmlReader.IsEmptyElement)
						{
							xmlReader.Read();
							value = xmlReader.ReadContentAsString();
						}
						this.ByteValues.Add(value);

						xmlReader.Read();
					}

					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BYTE-VALUES")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'BYTE-VALUES'.");
					}

				}
				// Read next element type.
				xmlReader.Read();
			}
			// Children must appear in this fixed order; one out of order or unknown stops the
			// chain here and is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
