namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Represents an element 'DATA-FILTER' of the AUTOSAR Meta-model.
	/// </summary>
	public class DataFilter : AutosarObject, IDataFilter
	{
		#region Fields

		private DataFilterTypeEnum _dataFilterType;
		/// <summary>
		/// Presence flag for the enum, since an enum field always holds some value even when
		/// nothing was assigned.
		/// </summary>
		private bool _hasDataFilterType;
		private string _mask;
		private string _max;
		private string _min;
		private string _offset;
		private string _period;
		private string _x;
		#endregion


		#region Constructor

		/// <summary>
		/// Constructor for DataFilter.
		/// </summary>
		public DataFilter()
			: base()
		{
		}

		/// <summary>
		/// Constructor for DataFilter for the given 'parent' element.
		/// </summary>
		/// <param name="parent">The parent element of the new DataFilter. The new element automatically will be added to the parents collection.</param>
		public DataFilter(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Properties


		/// <summary>
		/// The Xml child element 'DATA-FILTER-TYPE'.
		/// </summary>
		public DataFilterTypeEnum DataFilterType
		{
			// Reading the type before it is set throws; check HasDataFilterType first.
			get { if (!HasDataFilterType) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataFilter.DataFilterType' failed. A value must be assigned first."); } return _dataFilterType; }
			set { _dataFilterType = value; HasDataFilterType = true; }
		}

		///<summary>
		///Returns a value indicating whether the 'DataFilterType' property has been set or not.
		///</summary>
		public bool HasDataFilterType
		{
			get { return _hasDataFilterType; }
			set { _hasDataFilterType = value; }
		}

		/// <summary>
		/// The Xml child element 'MASK'.
		/// </summary>
		public string Mask
		{
			get { return _mask; }
			// Mask, Max, Min and X accept any integer of unlimited size as text, while Offset and
			// Period must be positive integers.
			set { if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.Mask is invalid or out of range."); } _mask = value; }
		}

		/// <summary>
		/// The Xml child element 'MAX'.
		/// </summary>
		public string Max
		{
			get { return _max; }
			set { if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.Max is invalid or out of range."); } _max = value; }
		}

		/// <summary>
		/// The Xml child element 'MIN'.
		/// </summary>
		public string Min
		{
			get { return _min; }
			set { if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.Min is invalid or out of range."); } _min = value; }
		}

		/// <summary>
		/// The Xml child element 'OFFSET'.
		/// </summary>
		public string Offset
		{
			get { return _offset; }
			// Stored as strings so values beyond the range of built-in integer types survive a
			// round trip.
			set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.Offset is invalid or out of range."); } _offset = value; }
		}

		/// <summary>
		/// The Xml child element 'PERIOD'.
		/// </summary>
		public string Period
		{
			get { return _period; }
			set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.Period is invalid or out of range."); } _period = value; }
		}

		/// <summary>
		/// The Xml child element 'X'.
		/// </summary>
		public string X
		{
			get { return _x; }
			set { if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value)) { throw new AutosarArgumentOutOfRangeException("The value for property DataFilter.X is invalid or out of range."); } _x = value; }
		}
		#endregion

		#region IXmlFormat Members

		///<summary>
		///Write the Xml definition of this element.
		///</summary>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (HasDataFilterType)
			{
				xmlWriter.WriteStartElement("DATA-FILTER-TYPE", XmlFormatHelpers.NamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens, so A_B is
				// written as A-B.
				xmlWriter.WriteString(this.DataFilterType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// Each optional value is written only when its field is not null, in the same order
			// the reader expects them.
			if (_mask != null)
			{
				xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Mask);
				xmlWriter.WriteEndElement();
			}
			if (_max != null)
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Max);
				xmlWriter.WriteEndElement();
			}
			if (_min != null)
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Min);
				xmlWriter.WriteEndElement();
			}
			if (_offset != null)
			{
				xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Offset);
				xmlWriter.WriteEndElement();
			}
			if (_period != null)
			{
				xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Period);
				xmlWriter.WriteEndElement();
			}
			if (_x != null)
			{
				xmlWriter.WriteStartElement("X", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(X);
				xmlWriter.WriteEndElement();
			}
		}

		///<summary>
		///Read the Xml definition of this element.
		///</summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			// Only the S and T attributes are kept; others are skipped.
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

			// A self-closing DATA-FILTER has no children to read and no end tag to wait for.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Read next element type.
			xmlReader.Read();

			// <DATA-FILTER-TYPE>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-FILTER-TYPE"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Reverses the write mapping: hyphens become underscores before parsing, so
					// A-B parses as A_B. Text matching no member makes Enum.Parse throw.
					this.DataFilterType = (DataFilterTypeEnum)System.Enum.Parse(typeof(DataFilterTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <MASK>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MASK"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the setter, so a value failing the facet check throws during
					// reading.
					this.Mask = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <MAX>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Max = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <MIN>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Min = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <OFFSET>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Offset must pass the positive-integer check, so zero or a negative value in
					// the file is rejected here.
					this.Offset = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <PERIOD>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIOD"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Period = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// <X>
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "X"))
			{
				if (!xmlReader.IsEmptyElement)
				{

					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.X = xmlReader.ReadContentAsString();
				}
				// Read next element type.
				xmlReader.Read();
			}
			// Children must appear in the order MASK, MAX, MIN, OFFSET, PERIOD, X after the type;
			// any other order ends here as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
