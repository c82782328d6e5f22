using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Defines the connections between the pins of connected pin groups: the pin connections and the pin groups they join.
	/// </summary>
	public partial class HwPinGroupConnector : AutosarObject, IHwPinGroupConnector
	{

		#region private members
		private MultiLanguageOverviewParagraph _desc;
		private DocumentationBlock _introduction;
		private IHwPinConnectorCollection _hwPinConnections;
		private IHwPinGroupObjectRefCollection _hwPinGroupRefs;
		private VariationPoint _variationPoint;
		#endregion

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinGroupConnector()
		{
		}


		/// <summary>
		/// Constructor with parent
		/// </summary>
		public HwPinGroupConnector(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region public properties
		/// <summary>
		/// Provides a detailed description about this HwPinGroupConnector.
		/// </summary>
		public MultiLanguageOverviewParagraph Desc {
			get {
				return _desc;
			}
			set {
				_desc = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Documentation of the connector that is not related to specific model elements.
		/// </summary>
		public DocumentationBlock Introduction {
			get {
				return _introduction;
			}
			set {
				_introduction = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// The connections between single pins of the connected pin groups.
		/// </summary>
		public IHwPinConnectorCollection HwPinConnections
		{
			get
			{
				if (_hwPinConnections == null)
					_hwPinConnections = new HwPinConnectorCollection(this);
				return _hwPinConnections;
			}
		}

		/// <summary>
		/// References to the pin groups connected by this connector.
		/// </summary>
		public IHwPinGroupObjectRefCollection HwPinGroupRefs
		{
			get
			{
				if (_hwPinGroupRefs == null)
					_hwPinGroupRefs = new HwPinGroupObjectRefCollection(this);
				return _hwPinGroupRefs;
			}
		}

		/// <summary>
		/// The VariationPoint containing properties of a variable element in a variant system description.
		/// </summary>
		public VariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Accept a visitor performing an action (e.g. file generation).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwPinConnections.Count > 0)
				HwPinConnections.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwPinGroupRefs.Count > 0)
				HwPinGroupRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor);
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes all the element properties in XML-format to a stream. The result can be validated with the schema "AUTOSAR_4-0-3.XSD".
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used for the serialization.</param>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (Desc != null) {
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
				Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Introduction != null) {
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HwPinConnections.Count > 0) {
				xmlWriter.WriteStartElement("HW-PIN-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
				foreach(HwPinConnector element in HwPinConnections)
				{
					xmlWriter.WriteStartElement("HW-PIN-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HwPinGroupRefs.Count > 0) {
				xmlWriter.WriteStartElement("HW-PIN-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach(HwPinGroupObjectRef element in HwPinGroupRefs)
				{
					xmlWriter.WriteStartElement("HW-PIN-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>
		/// Reads all the element properties from an XML representation.
		/// </summary>
		/// <param name="xmlReader">The XML reader to be used for deserialization.</param>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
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
			}
			xmlReader.MoveToElement();		// Move back to the element node.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the child element node.
			
			#region read DESC
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read INTRODUCTION
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-PIN-CONNECTIONS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTIONS")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-CONNECTOR")
					{
						HwPinConnector element = new HwPinConnector(this);
						HwPinConnections.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from HW-PIN-CONNECTOR to HW-PIN-CONNECTIONS 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-PIN-CONNECTIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-CONNECTIONS'.");
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-PIN-GROUP-REFS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-REF")
					{
						HwPinGroupObjectRef element = new HwPinGroupObjectRef(this);
						HwPinGroupRefs.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from HW-PIN-GROUP-REF to HW-PIN-GROUP-REFS 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-PIN-GROUP-REFS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-GROUP-REFS'.");
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read VARIATION-POINT
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion


		/// <summary>
		/// Administrative data of this element.
		/// </summary>
		public AdminData AdminData
		{
			get { return _adminData; }
			set { _adminData = value; }
		}
		private AdminData _adminData;

		/// <summary>
		/// The category of this element.
		/// </summary>
		public string Category
		{
			get { return _category; }
			set { _category = value; }
		}
		private string _category;
	}
}
