using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Defines a set of hardware pins where certain constraints have to apply. For instance, a short between two pins in the given connectors shall be allowed or forbidden (excluded).
	/// </summary>
	public partial class HwPinConnector : AutosarObject, IHwPinConnector
	{

		#region private members
		/// <summary>
		/// Unlike HwPin, which inherits these, a connector keeps its own documentation fields.
		/// </summary>
		private MultiLanguageOverviewParagraph _desc;
		private DocumentationBlock _introduction;
		private IHwPinObjectRefCollection _hwPinRefs;
		private VariationPoint _variationPoint;
		#endregion

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinConnector()
		{
		}


		/// <summary>
		/// Constructor with parent
		/// </summary>
		public HwPinConnector(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region public properties
		/// <summary>
		/// Provides a detailed description about this client HwPinConnector set.
		/// </summary>
		public MultiLanguageOverviewParagraph Desc {
			get {
				return _desc;
			}
			set {
				// Assigning a value makes this connector its parent. Null clears the field but
				// leaves the old object's ParentElement as it was.
				_desc = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// The documentation of the whole component type. This is given by information not directly related to specific model elements.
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
		/// Provides reference to the set of HwPins where a set of constraints applies.
		/// </summary>
		public IHwPinObjectRefCollection HwPinRefs
		{
			get
			{
				// Created on first access with this connector as parent, so the getter never
				// returns null.
				if (_hwPinRefs == null)
					_hwPinRefs = new HwPinObjectRefCollection(this);
				return _hwPinRefs;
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

		/// <returns>MultiLanguageOverviewParagraph</returns>
		public MultiLanguageOverviewParagraph AddNewDesc()
		{
			// Replaces any existing description. The setter makes the new paragraph a child of
			// this connector.
			Desc = new MultiLanguageOverviewParagraph();
			return Desc;	
		}
		
		/// <returns>DocumentationBlock</returns>
		public DocumentationBlock AddNewIntroduction()
		{
			Introduction = new DocumentationBlock();
			return Introduction;	
		}
		
		/// <returns>VariationPoint</returns>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;	
		}
		#region public methods
		/// <summary>
		/// Accept a visitor performing an action (e.g. file generation).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{

			// The connector is always visited. Its children are visited one level deeper, and only
			// while below MaxLevel.
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwPinRefs.Count > 0)
				HwPinRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor);
			// Restores the level for the caller's remaining siblings.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes all the element properties in XML-format to a stream. The result can be validated with the schema "AUTOSAR_4-0-3.XSD".
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used for the serialization.</param>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base content comes first. DESC, INTRODUCTION, HW-PIN-REFS and VARIATION-POINT
			// then follow in the order the reader requires.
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
			// An empty reference collection writes no HW-PIN-REFS wrapper.
			if (HwPinRefs.Count > 0) {
				xmlWriter.WriteStartElement("HW-PIN-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach(HwPinObjectRef element in HwPinRefs)
				{
					xmlWriter.WriteStartElement("HW-PIN-REF", XmlFormatHelpers.NamespaceUrl);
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
			// Only S and T are read here. This object has no UUID or short name.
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
			// A self-closing connector has no children to read.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the child element node.
			
			#region read DESC
			// Children are optional but order-dependent. One that is out of place ends up failing
			// the final end-element check.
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
			#region read HW-PIN-REFS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-REFS")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-REF")
					{
						// Added before reading, so a failed read leaves a partial reference in
						// HwPinRefs.
						HwPinObjectRef element = new HwPinObjectRef(this);
						HwPinRefs.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from HW-PIN-REF to HW-PIN-REFS 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-PIN-REFS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-REFS'.");
				}
				// Steps past the wrapper's end tag, or past a self-closing wrapper, to the next
				// sibling.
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
			// The cursor must now be on the connector's own end tag.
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
