using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Concrete CAN bit timing: sync jump width and the two time segments, each stored as integer
	/// text.
	/// </summary>
	public class CanControllerConfiguration :
		AutosarObject,
		ICanControllerConfiguration, IAbstractCanCommunicationControllerContent_CanControllerAttribute
	{
		#region Private fields

		/// <summary>
		/// backing field for ICanControllerConfiguration.SyncJumpWidth
		/// </summary>
		private string _syncJumpWidth;

		/// <summary>
		/// backing field for ICanControllerConfiguration.TimeSeg1
		/// </summary>
		private string _timeSeg1;

		/// <summary>
		/// backing field for ICanControllerConfiguration.TimeSeg2
		/// </summary>
		private string _timeSeg2;

		#endregion

		#region Constructors & Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public CanControllerConfiguration() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CanControllerConfiguration(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Implements ICanControllerConfiguration

		/// <summary>
		/// Gets or sets the value of the 'SyncJumpWidth' attribute. The property is optional.
		/// </summary>
		public string SyncJumpWidth
		{
			get { return this._syncJumpWidth; }
			// Values are kept as strings so they round-trip unchanged; the facet check rejects
			// text that is not an acceptable integer before it is stored.
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property CanControllerConfiguration.SyncJumpWidth is invalid or out of range."); this._syncJumpWidth = value; }
		}
		/// <summary>
		/// Gets or sets the value of the 'TimeSeg1' attribute. The property is optional.
		/// </summary>
		public string TimeSeg1
		{
			get { return this._timeSeg1; }
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property CanControllerConfiguration.TimeSeg1 is invalid or out of range."); this._timeSeg1 = value; }
		}
		/// <summary>
		/// Gets or sets the value of the 'TimeSeg2' attribute. The property is optional.
		/// </summary>
		public string TimeSeg2
		{
			get { return this._timeSeg2; }
			set { if (!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property CanControllerConfiguration.TimeSeg2 is invalid or out of range."); this._timeSeg2 = value; }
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

			// Null means unset and the element is omitted; writing order must match the reading
			// order below.
			if (this._syncJumpWidth != null)
			{
				xmlWriter.WriteStartElement("SYNC-JUMP-WIDTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SyncJumpWidth);
				xmlWriter.WriteEndElement();
			}
			if (this._timeSeg1 != null)
			{
				xmlWriter.WriteStartElement("TIME-SEG-1", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TimeSeg1);
				xmlWriter.WriteEndElement();
			}
			if (this._timeSeg2 != null)
			{
				xmlWriter.WriteStartElement("TIME-SEG-2", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TimeSeg2);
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

			// Each child is optional but must come in the order SYNC-JUMP-WIDTH, TIME-SEG-1,
			// TIME-SEG-2; a child out of order is not matched and leads to the end-element error.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-JUMP-WIDTH")
			{
				// An empty child element leaves the property unset instead of setting an empty
				// value.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is accepted here so that a child with open and close tags but
					// no text reads as an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Reading the content passes the text node, leaving the reader on the child's
					// end tag for the Read below; invalid text throws from the setter.
					this.SyncJumpWidth = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SEG-1")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.TimeSeg1 = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SEG-2")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.TimeSeg2 = xmlReader.ReadContentAsString();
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
