using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Class representing the concrete autosar object TtcanCommunicationControllerConditional.
	/// Element 'TIME-MASTER-TRIGGERED-CAN-CONTROLLER-CONDITIONAL' in M2.
	/// </summary>
	public class TtcanCommunicationControllerConditional : AutosarObject, ITtcanCommunicationControllerConditional
	{
		/// <summary>
		/// Creates a new instance without parent element.
		/// </summary>
		public TtcanCommunicationControllerConditional()
		{
		}

		/// <summary>
		/// Creates a new instance with the given parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public TtcanCommunicationControllerConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Holds either a CanControllerConfiguration or a CanControllerConfigurationRequirements;
		/// the two typed properties below are views onto this one field, so setting one replaces
		/// the other.
		/// </summary>
		private IAbstractCanCommunicationControllerContent_CanControllerAttribute _canControllerAttributes;
		/// <summary>
		/// Gets or sets aggregated element 'CAN-CONTROLLER-ATTRIBUTES'.
		/// </summary>
		/// <value>The value of aggregated element 'CAN-CONTROLLER-ATTRIBUTES'.</value>
		public IAbstractCanCommunicationControllerContent_CanControllerAttribute CanControllerAttributes
		{
			get { return _canControllerAttributes; }
			// Re-parents the assigned child to this object; a null value clears the field without
			// touching the previous child's parent.
			set { _canControllerAttributes = value; if (value != null) value.ParentElement = this; }
		}

		/// <summary>
		/// Gets or sets the choice type 'CanControllerConfiguration'.
		/// </summary>
		/// <value>The value of choice type 'CanControllerConfiguration'.</value>
		public CanControllerConfiguration CanControllerConfiguration
		{
			get
			{
				// Returns null when the stored choice is the other type, so a null result does not
				// by itself mean no attributes are set.
				return CanControllerAttributes as CanControllerConfiguration;
			}
			set
			{
				// Assigning null here clears the shared field even if it currently holds the
				// requirements variant.
				CanControllerAttributes = value;
			}
		}

		/// <summary>
		/// Gets or sets the choice type 'CanControllerConfigurationRequirements'.
		/// </summary>
		/// <value>The value of choice type 'CanControllerConfigurationRequirements'.</value>
		public CanControllerConfigurationRequirements CanControllerConfigurationRequirements
		{
			get
			{
				// Returns null when the stored choice is a CanControllerConfiguration.
				return CanControllerAttributes as CanControllerConfigurationRequirements;
			}
			set
			{
				CanControllerAttributes = value;
			}
		}

		private string _applWatchdogLimit;
		/// <summary>
		/// Gets or sets attribute 'APPL-WATCHDOG-LIMIT'.
		/// </summary>
		/// <value>The value of attribute 'APPL-WATCHDOG-LIMIT'.</value>
		public string ApplWatchdogLimit
		{
			get { return _applWatchdogLimit; }
			set
			{
				// The value stays a string so it round-trips unchanged through XML; it is only
				// checked against the integer facets, and an invalid value throws before the field
				// is changed.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.ApplWatchdogLimit is invalid or out of range.");
				_applWatchdogLimit = value;
			}
		}
		private string _expectedTxTrigger;
		/// <summary>
		/// Gets or sets attribute 'EXPECTED-TX-TRIGGER'.
		/// </summary>
		/// <value>The value of attribute 'EXPECTED-TX-TRIGGER'.</value>
		public string ExpectedTxTrigger
		{
			get { return _expectedTxTrigger; }
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.ExpectedTxTrigger is invalid or out of range.");
				_expectedTxTrigger = value;
			}
		}
		private string _externalClockSynchronisation;
		/// <summary>
		/// Gets or sets attribute 'EXTERNAL-CLOCK-SYNCHRONISATION'.
		/// </summary>
		/// <value>The value of attribute 'EXTERNAL-CLOCK-SYNCHRONISATION'.</value>
		public string ExternalClockSynchronisation
		{
			get { return _externalClockSynchronisation; }
			set
			{
				// Boolean attributes are also kept as strings and checked against the boolean
				// facets rather than parsed.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.ExternalClockSynchronisation is invalid or out of range.");
				_externalClockSynchronisation = value;
			}
		}
		private string _initialRefOffset;
		/// <summary>
		/// Gets or sets attribute 'INITIAL-REF-OFFSET'.
		/// </summary>
		/// <value>The value of attribute 'INITIAL-REF-OFFSET'.</value>
		public string InitialRefOffset
		{
			get { return _initialRefOffset; }
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.InitialRefOffset is invalid or out of range.");
				_initialRefOffset = value;
			}
		}
		private string _master;
		/// <summary>
		/// Gets or sets attribute 'MASTER'.
		/// </summary>
		/// <value>The value of attribute 'MASTER'.</value>
		public string Master
		{
			get { return _master; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.Master is invalid or out of range.");
				_master = value;
			}
		}
		private string _timeMasterPriority;
		/// <summary>
		/// Gets or sets attribute 'TIME-MASTER-PRIORITY'.
		/// </summary>
		/// <value>The value of attribute 'TIME-MASTER-PRIORITY'.</value>
		public string TimeMasterPriority
		{
			get { return _timeMasterPriority; }
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.TimeMasterPriority is invalid or out of range.");
				_timeMasterPriority = value;
			}
		}
		private string _timeTriggeredCanLevel;
		/// <summary>
		/// Gets or sets attribute 'TIME-TRIGGERED-CAN-LEVEL'.
		/// </summary>
		/// <value>The value of attribute 'TIME-TRIGGERED-CAN-LEVEL'.</value>
		public string TimeTriggeredCanLevel
		{
			get { return _timeTriggeredCanLevel; }
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.TimeTriggeredCanLevel is invalid or out of range.");
				_timeTriggeredCanLevel = value;
			}
		}
		private string _txEnableWindowLength;
		/// <summary>
		/// Gets or sets attribute 'TX-ENABLE-WINDOW-LENGTH'.
		/// </summary>
		/// <value>The value of attribute 'TX-ENABLE-WINDOW-LENGTH'.</value>
		public string TxEnableWindowLength
		{
			get { return _txEnableWindowLength; }
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanCommunicationControllerConditional.TxEnableWindowLength is invalid or out of range.");
				_txEnableWindowLength = value;
			}
		}
		private VariationPoint _variationPoint;
		/// <summary>
		/// Gets or sets aggregated element 'VARIATION-POINT'.
		/// </summary>
		/// <value>The value of aggregated element 'VARIATION-POINT'.</value>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set { _variationPoint = value; if (value != null) value.ParentElement = this; }
		}
		/// <summary>
		/// Creates a new instance of type CanControllerConfiguration and sets it as the new value of choice type 'CanControllerConfiguration'.
		/// </summary>
		/// <returns>A new instance of type CanControllerConfiguration.</returns>
		public CanControllerConfiguration AddNewCanControllerConfiguration()
		{
			// Goes through the choice setter so the new object gets this as its parent and
			// replaces whichever variant was stored before.
			CanControllerConfiguration = new CanControllerConfiguration();
			return CanControllerConfiguration;
		}
		/// <summary>
		/// Creates a new instance of type CanControllerConfigurationRequirements and sets it as the new value of choice type 'CanControllerConfigurationRequirements'.
		/// </summary>
		/// <returns>A new instance of type CanControllerConfigurationRequirements.</returns>
		public CanControllerConfigurationRequirements AddNewCanControllerConfigurationRequirements()
		{
			CanControllerConfigurationRequirements = new CanControllerConfigurationRequirements();
			return CanControllerConfigurationRequirements;
		}
		/// <summary>
		/// Creates a new instance of type VariationPoint and sets it as the new value of aggregated element 'VARIATION-POINT'.
		/// </summary>
		/// <returns>A new instance of type VariationPoint.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Accepts an IVisitor instance conforming to visitor design pattern.
		/// </summary>
		/// <param name="visitor">The IVisitor to accept.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Children are visited one level deeper; the level is restored afterwards so siblings
			// visited later see the same depth.
			visitor.CurrentLevel++;
			// Children are visited only while the current level is below MaxLevel, which bounds
			// the traversal depth.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (CanControllerAttributes != null))
				CanControllerAttributes.AcceptVisitor(visitor);
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
				this.VariationPoint.AcceptVisitor(visitor);
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Writes the object as an Xml element with the given writer.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes its own content first, so the element order is base content, then
			// the fields in the order the reader expects them.
			base.WriteAsXml(xmlWriter);
			if (CanControllerAttributes != null)
			{
				// The choice is written as a wrapper element holding one inner element named after
				// the concrete type; an object of neither type would leave the wrapper empty.
				xmlWriter.WriteStartElement("CAN-CONTROLLER-ATTRIBUTES", XmlFormatHelpers.NamespaceUrl);
				if (CanControllerAttributes is CanControllerConfiguration)
				{
					xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
					CanControllerAttributes.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (CanControllerAttributes is CanControllerConfigurationRequirements)
				{
					xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
					CanControllerAttributes.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Null fields are omitted entirely, while an empty string still produces an empty
			// element.
			if (_applWatchdogLimit != null)
			{
				xmlWriter.WriteStartElement("APPL-WATCHDOG-LIMIT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ApplWatchdogLimit);
				xmlWriter.WriteEndElement();
			}
			if (_expectedTxTrigger != null)
			{
				xmlWriter.WriteStartElement("EXPECTED-TX-TRIGGER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ExpectedTxTrigger);
				xmlWriter.WriteEndElement();
			}
			if (_externalClockSynchronisation != null)
			{
				xmlWriter.WriteStartElement("EXTERNAL-CLOCK-SYNCHRONISATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ExternalClockSynchronisation);
				xmlWriter.WriteEndElement();
			}
			if (_initialRefOffset != null)
			{
				xmlWriter.WriteStartElement("INITIAL-REF-OFFSET", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(InitialRefOffset);
				xmlWriter.WriteEndElement();
			}
			if (_master != null)
			{
				xmlWriter.WriteStartElement("MASTER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Master);
				xmlWriter.WriteEndElement();
			}
			if (_timeMasterPriority != null)
			{
				xmlWriter.WriteStartElement("TIME-MASTER-PRIORITY", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(TimeMasterPriority);
				xmlWriter.WriteEndElement();
			}
			if (_timeTriggeredCanLevel != null)
			{
				xmlWriter.WriteStartElement("TIME-TRIGGERED-CAN-LEVEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(TimeTriggeredCanLevel);
				xmlWriter.WriteEndElement();
			}
			if (_txEnableWindowLength != null)
			{
				xmlWriter.WriteStartElement("TX-ENABLE-WINDOW-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(TxEnableWindowLength);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Read the xml formatted data within <paramref name="xmlReader"/> and initialize object properties with it.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be used.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only attributes S and T are taken over; any other attribute is skipped without
			// error.
			while (xmlReader.MoveToNextAttribute())
				switch (xmlReader.LocalName)
				{
					case "S":
						S = xmlReader.ReadContentAsString();
						break;
					case "T":
						T = xmlReader.ReadContentAsString();
						break;
				}
			// Returns the reader to the element node so that IsEmptyElement refers to the element
			// itself and not to its last attribute.
			xmlReader.MoveToElement();
			// A self-closing element has no child nodes, and reading further would step past the
			// end of this element.
			if (xmlReader.IsEmptyElement)
				return;
			// Children are matched in one fixed sequence; an element that is out of order is not
			// picked up by its own branch and ends at the final EndElement check.
			xmlReader.Read();
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-CONTROLLER-ATTRIBUTES"))
			{
				// Steps into the wrapper; at most one of the two choice elements is expected
				// inside it.
				xmlReader.Read();
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION"))
				{
					CanControllerAttributes = new CanControllerConfiguration();
					CanControllerAttributes.ReadFromXml(xmlReader);
					// Moves past the child's end tag, assuming the child's ReadFromXml leaves the
					// reader on that end tag.
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS"))
				{
					CanControllerAttributes = new CanControllerConfigurationRequirements();
					CanControllerAttributes.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// The wrapper must close right after its choice; anything else, such as two
				// choices or an unknown child, is reported as a format error.
				if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "CAN-CONTROLLER-ATTRIBUTES"))
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CAN-CONTROLLER-ATTRIBUTES'.");
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPL-WATCHDOG-LIMIT"))
			{
				// An empty element such as <MASTER/> leaves the property null rather than setting
				// an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// EndElement is also accepted so that <X></X> gives an empty string;
					// ReadContentAsString then moves onto the end tag, which the Read below skips.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// This runs through the property setter, so an invalid value throws here
					// during reading.
					ApplWatchdogLimit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXPECTED-TX-TRIGGER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ExpectedTxTrigger = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXTERNAL-CLOCK-SYNCHRONISATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ExternalClockSynchronisation = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INITIAL-REF-OFFSET"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					InitialRefOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MASTER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Master = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-MASTER-PRIORITY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					TimeMasterPriority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-TRIGGERED-CAN-LEVEL"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					TimeTriggeredCanLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-ENABLE-WINDOW-LENGTH"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					TxEnableWindowLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// After all optional children the reader must be on this element's end tag, which the
			// caller is expected to consume.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
	}
}
