using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Limits a controller setting must meet; the integer quanta counts use null for unset, the
	/// double values use separate Has flags.
	/// </summary>
	public class CanControllerConfigurationRequirements :
		AutosarObject,
		ICanControllerConfigurationRequirements, IAbstractCanCommunicationControllerContent_CanControllerAttribute
	{
		#region Private fields

		/// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MaxNumberOfTimeQuantaPerBit
		/// </summary>
		private string _maxNumberOfTimeQuantaPerBit;

		/// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MaxSamplePoint
		/// </summary>
		private double _maxSamplePoint;

	    /// <summary>
	    /// backing field for ICanControllerConfigurationRequirements.HasMaxSamplePoint
	    /// </summary>
	    private bool _hasMaxSamplePoint;

	    /// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MaxSyncJumpWidth
		/// </summary>
		private double _maxSyncJumpWidth;

	    /// <summary>
	    /// backing field for ICanControllerConfigurationRequirements.HasMaxSyncJumpWidth
	    /// </summary>
	    private bool _hasMaxSyncJumpWidth;

	    /// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MinNumberOfTimeQuantaPerBit
		/// </summary>
		private string _minNumberOfTimeQuantaPerBit;

		/// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MinSamplePoint
		/// </summary>
		private double _minSamplePoint;

	    /// <summary>
	    /// backing field for ICanControllerConfigurationRequirements.HasMinSamplePoint
	    /// </summary>
	    private bool _hasMinSamplePoint;

	    /// <summary>
		/// backing field for ICanControllerConfigurationRequirements.MinSyncJumpWidth
		/// </summary>
		private double _minSyncJumpWidth;

	    /// <summary>
	    /// backing field for ICanControllerConfigurationRequirements.HasMinSyncJumpWidth
	    /// </summary>
	    private bool _hasMinSyncJumpWidth;

	    #endregion

		#region Constructors & Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public CanControllerConfigurationRequirements() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CanControllerConfigurationRequirements(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Implements ICanControllerConfigurationRequirements

		/// <summary>
		/// Gets or sets the value of the 'MaxNumberOfTimeQuantaPerBit' attribute. The property is optional.
		/// </summary>
		public string MaxNumberOfTimeQuantaPerBit
		{
			get { return this._maxNumberOfTimeQuantaPerBit; }
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property CanControllerConfigurationRequirements.MaxNumberOfTimeQuantaPerBit is invalid or out of range."); this._maxNumberOfTimeQuantaPerBit = value; }
		}
		/// <summary>
		/// Gets or sets the value of the 'MaxSamplePoint' attribute. The property is optional.
		/// </summary>
		public double MaxSamplePoint
		{
            // Double values have no null, so reading an unset value throws instead of returning 0.
            get { if (!HasMaxSamplePoint) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MaxSamplePoint' failed. A value must be assigned first."); } else { return this._maxSamplePoint; } }
			// Any assignment, including 0, marks the value as set; clearing it takes
			// HasMaxSamplePoint = false, which keeps the stored number.
			set { this._maxSamplePoint = value; this.HasMaxSamplePoint = true; }
		}
        /// <summary>
        /// Indicates whether the optional 'MaxSamplePoint' property has a value.
        /// </summary>
        public bool HasMaxSamplePoint
        {
            get { return this._hasMaxSamplePoint; }
            // Setting this true without assigning a value makes the getter return the default 0.
            set { this._hasMaxSamplePoint = value; }
        }
		/// <summary>
		/// Gets or sets the value of the 'MaxSyncJumpWidth' attribute. The property is optional.
		/// </summary>
		public double MaxSyncJumpWidth
		{
            get { if (!HasMaxSyncJumpWidth) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MaxSyncJumpWidth' failed. A value must be assigned first."); } else { return this._maxSyncJumpWidth; } }
			set { this._maxSyncJumpWidth = value; this.HasMaxSyncJumpWidth = true; }
		}
        /// <summary>
        /// Indicates whether the optional 'MaxSyncJumpWidth' property has a value.
        /// </summary>
        public bool HasMaxSyncJumpWidth
        {
            get { return this._hasMaxSyncJumpWidth; }
            set { this._hasMaxSyncJumpWidth = value; }
        }
		/// <summary>
		/// Gets or sets the value of the 'MinNumberOfTimeQuantaPerBit' attribute. The property is optional.
		/// </summary>
		public string MinNumberOfTimeQuantaPerBit
		{
			get { return this._minNumberOfTimeQuantaPerBit; }
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property CanControllerConfigurationRequirements.MinNumberOfTimeQuantaPerBit is invalid or out of range."); this._minNumberOfTimeQuantaPerBit = value; }
		}
		/// <summary>
		/// Gets or sets the value of the 'MinSamplePoint' attribute. The property is optional.
		/// </summary>
		public double MinSamplePoint
		{
            get { if (!HasMinSamplePoint) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MinSamplePoint' failed. A value must be assigned first."); } else { return this._minSamplePoint; } }
			set { this._minSamplePoint = value; this.HasMinSamplePoint = true; }
		}
        /// <summary>
        /// Indicates whether the optional 'MinSamplePoint' property has a value.
        /// </summary>
        public bool HasMinSamplePoint
        {
            get { return this._hasMinSamplePoint; }
            set { this._hasMinSamplePoint = value; }
        }
		/// <summary>
		/// Gets or sets the value of the 'MinSyncJumpWidth' attribute. The property is optional.
		/// </summary>
		public double MinSyncJumpWidth
		{
            get { if (!HasMinSyncJumpWidth) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MinSyncJumpWidth' failed. A value must be assigned first."); } else { return this._minSyncJumpWidth; } }
			set { this._minSyncJumpWidth = value; this.HasMinSyncJumpWidth = true; }
		}
        /// <summary>
        /// Indicates whether the optional 'MinSyncJumpWidth' property has a value.
        /// </summary>
        public bool HasMinSyncJumpWidth
        {
            get { return this._hasMinSyncJumpWidth; }
            set { this._hasMinSyncJumpWidth = value; }
        }
  
		#endregion

		#region Implementation of IAutosarElement

		#region Implementation of IExplorerElement

		#endregion

		#region Implementation of IXmlFormat

		/// <summary>
		/// Writes the element or type as XML.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if (this._maxNumberOfTimeQuantaPerBit != null)
			{
				xmlWriter.WriteStartElement("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MaxNumberOfTimeQuantaPerBit);
				xmlWriter.WriteEndElement();
			}
			// Doubles are written only when flagged, through the shared Float64ToString helper so
			// reading back with ReadContentAsDouble gives the same value.
			if (this.HasMaxSamplePoint)
			{
				xmlWriter.WriteStartElement("MAX-SAMPLE-POINT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxSamplePoint));
				xmlWriter.WriteEndElement();
			}
			if (this.HasMaxSyncJumpWidth)
			{
				xmlWriter.WriteStartElement("MAX-SYNC-JUMP-WIDTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxSyncJumpWidth));
				xmlWriter.WriteEndElement();
			}
			if (this._minNumberOfTimeQuantaPerBit != null)
			{
				xmlWriter.WriteStartElement("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MinNumberOfTimeQuantaPerBit);
				xmlWriter.WriteEndElement();
			}
			if (this.HasMinSamplePoint)
			{
				xmlWriter.WriteStartElement("MIN-SAMPLE-POINT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinSamplePoint));
				xmlWriter.WriteEndElement();
			}
			if (this.HasMinSyncJumpWidth)
			{
				xmlWriter.WriteStartElement("MIN-SYNC-JUMP-WIDTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinSyncJumpWidth));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Initializes the element or type from an XML string.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          this.S= xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          this.T= xmlReader.ReadContentAsString();
        }
      }
      
      xmlReader.MoveToElement();

      // Leave if the element is empty, all descendent elements are optional.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      
      xmlReader.Read();

			// Children are matched in the fixed order MAX quanta, MAX sample point, MAX sync jump
			// width, then the three MIN values; out-of-order elements end in the end-element
			// error.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MaxNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SAMPLE-POINT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsDouble throws on text that is not a valid double, and on an
					// empty open/close pair, which the string properties would accept.
					this.MaxSamplePoint = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SYNC-JUMP-WIDTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MaxSyncJumpWidth = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MinNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-SAMPLE-POINT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MinSamplePoint = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-SYNC-JUMP-WIDTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MinSyncJumpWidth = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion

		#endregion
	}
}
