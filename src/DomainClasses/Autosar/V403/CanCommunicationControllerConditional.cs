using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Holds one CAN controller setting that is either concrete bit timing
	/// (CanControllerConfiguration) or timing limits (CanControllerConfigurationRequirements),
	/// never both, plus an optional variation point.
	/// </summary>
	public class CanCommunicationControllerConditional :
		AutosarObject,
		ICanCommunicationControllerConditional
	{
		#region Private fields

		/// <summary>
		/// backing field for ICanCommunicationControllerConditional.CanControllerAttributes
		/// </summary>
		private IAbstractCanCommunicationControllerContent_CanControllerAttribute _canControllerAttributes;

		/// <summary>
		/// backing field for ICanCommunicationControllerConditional.VariationPoint
		/// </summary>
		private VariationPoint _variationPoint;

		#endregion

		#region Constructors & Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public CanCommunicationControllerConditional() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CanCommunicationControllerConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Implements ICanCommunicationControllerConditional

		/// <summary>
		/// Gets or sets the value of the 'CanControllerAttributes' reference. The property is optional.
		/// </summary>
		public IAbstractCanCommunicationControllerContent_CanControllerAttribute CanControllerAttributes
		{
			get { return this._canControllerAttributes; }
			// Assigning a child re-parents it to this object; null clears the setting without
			// touching the previous child's parent.
			set { this._canControllerAttributes = value; if (value != null) value.ParentElement = this; }
		}
		/// <summary>
		/// Gets or sets the value of the 'CanControllerConfiguration' element of the 'CanControllerAttributes' reference. The property is optional.
		/// </summary>
		public CanControllerConfiguration CanControllerConfiguration
		{
			// The typed views share one slot: reading returns null when the slot holds the other
			// kind, and setting one replaces the other.
			get { return this.CanControllerAttributes as CanControllerConfiguration; }
			set { this.CanControllerAttributes = value; }
		}
		/// <summary>
		/// Gets or sets the value of the 'CanControllerConfigurationRequirements' element of the 'CanControllerAttributes' reference. The property is optional.
		/// </summary>
		public CanControllerConfigurationRequirements CanControllerConfigurationRequirements
		{
			get { return this.CanControllerAttributes as CanControllerConfigurationRequirements; }
			set { this.CanControllerAttributes = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'VariationPoint' aggregation. The property is optional.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get { return this._variationPoint; }
			set { this._variationPoint = value; if (value != null) value.ParentElement = this; }
		}

		#endregion

		#region Implementation of interface extension 'CanControllerConfiguration'

		/// <summary>
		/// Creates and sets a new 'CanControllerConfiguration' instance.
		/// </summary>
		public CanControllerConfiguration AddNewCanControllerConfiguration()
		{
			// Replaces any existing attributes of either kind; the getter re-reads the slot so the
			// returned instance is the one stored.
			this.CanControllerConfiguration = new CanControllerConfiguration();
			return this.CanControllerConfiguration;
		}
		#endregion

		#region Implementation of interface extension 'CanControllerConfigurationRequirements'

		/// <summary>
		/// Creates and sets a new 'CanControllerConfigurationRequirements' instance.
		/// </summary>
		public CanControllerConfigurationRequirements AddNewCanControllerConfigurationRequirements()
		{
			this.CanControllerConfigurationRequirements = new CanControllerConfigurationRequirements();
			return this.CanControllerConfigurationRequirements;
		}
		#endregion

		#region Implementation of interface extension 'VariationPoint'

		/// <summary>
		/// Creates and sets a new 'VariationPoint' instance.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		#endregion
		#region Implementation of IAutosarElement

		#region Implementation of IExplorerElement

		/// <summary>
		/// Accepts a visitor (IVisitor) and calls its Visit() method.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// The level is raised before descending and lowered afterwards so siblings are visited
			// at the same depth; children are skipped once MaxLevel is reached.
			visitor.Visit(this);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.CanControllerAttributes != null)
					this.CanControllerAttributes.AcceptVisitor(visitor);

				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor);
			}

			visitor.CurrentLevel--;
		}

		#endregion

		#region Implementation of IXmlFormat

		/// <summary>
		/// Writes the element or type as XML.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content is written first so the element order matches what ReadFromXml expects:
			// attributes, then variation point.
			base.WriteAsXml(xmlWriter);

			if (this.CanControllerAttributes != null)
			{
				// The wrapper element is always written with exactly one typed child, chosen by
				// the runtime type of the stored attributes.
				xmlWriter.WriteStartElement("CAN-CONTROLLER-ATTRIBUTES", XmlFormatHelpers.NamespaceUrl);

				if (this.CanControllerAttributes is CanControllerConfiguration)
				{
					xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
					this.CanControllerAttributes.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CanControllerAttributes is CanControllerConfigurationRequirements)
				{
					xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
					this.CanControllerAttributes.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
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
		/// Initializes the element or type from an XML string.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
      // Only the S and T attributes are taken; other attributes are skipped silently.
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
      
      // Returns from the attribute axis so IsEmptyElement and Read refer to the element itself.
      xmlReader.MoveToElement();

      // Leave if the element is empty, all descendent elements are optional.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      
      // Steps onto the first child; the checks below rely on children appearing in the fixed
      // schema order, so an out-of-order element falls through to the end-element check.
      xmlReader.Read();

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-ATTRIBUTES")
			{
				xmlReader.Read();
				// At most one of the two typed children is expected; if both appear, the later one
				// overwrites the earlier.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION")
				{
					this.CanControllerAttributes = new CanControllerConfiguration();
					this.CanControllerAttributes.ReadFromXml(xmlReader);
					// Each child reader stops on its own end tag, so one Read moves past it.
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS")
				{
					this.CanControllerAttributes = new CanControllerConfigurationRequirements();
					this.CanControllerAttributes.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// An empty wrapper or an unknown child inside it ends up here as a format error.
				if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CAN-CONTROLLER-ATTRIBUTES")
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CAN-CONTROLLER-ATTRIBUTES'.");
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Leaves the reader on this element's end tag; the caller is responsible for reading
			// past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion

		#endregion
	}
}
