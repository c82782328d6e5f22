using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Defines a group of pins of a Hw element: its content holds pins and nested pin groups.
	/// </summary>
	public partial class HwPinGroup : AutosarIdentifiableObject, IHwPinGroup, IHwPinGroupContent_ChoiceItem
	{

		#region private members
		private HwTypeObjectRef _hwTypeRef;
		private IHwCategoryObjectRefCollection _hwCategoryRefs;
		private IHwAttributeValueCollection _hwAttributeValues;
		private HwPinGroupContent _hwPinGroupContent;
		private VariationPoint _variationPoint;
		#endregion

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinGroup()
		{
		}

		/// <summary>
		/// Constructor with parent
		/// </summary>
		public HwPinGroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region public properties
		/// <summary>
		/// Reference to the type describing this pin group.
		/// </summary>
		public HwTypeObjectRef HwTypeRef
		{
			get
			{
				if (_hwTypeRef == null)
					_hwTypeRef = new HwTypeObjectRef(this);
				return _hwTypeRef;
			}
		}

		/// <summary>
		/// Set of HwCategories referenced by this pin group.
		/// </summary>
		public IHwCategoryObjectRefCollection HwCategoryRefs
		{
			get
			{
				if (_hwCategoryRefs == null)
					_hwCategoryRefs = new HwCategoryObjectRefCollection(this);
				return _hwCategoryRefs;
			}
		}

		/// <summary>
		/// List of attributes of the pin group.
		/// </summary>
		public IHwAttributeValueCollection HwAttributeValues
		{
			get
			{
				if (_hwAttributeValues == null)
					_hwAttributeValues = new HwAttributeValueCollection(this);
				return _hwAttributeValues;
			}
		}

		/// <summary>
		/// The pins and nested pin groups of this group.
		/// </summary>
		public HwPinGroupContent HwPinGroupContent {
			get {
				return _hwPinGroupContent;
			}
			set {
				_hwPinGroupContent = value;
				if (value != null)
					value.ParentElement = this;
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

		/// <summary>
		/// A pin or nested pin group of this group, found by its short name; null if there is none.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (HwPinGroupContent == null)
					return null;
				return HwPinGroupContent.ChoiceItems[shortName];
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
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwTypeRef != null)
				HwTypeRef.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwCategoryRefs.Count > 0)
				HwCategoryRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwAttributeValues.Count > 0)
				HwAttributeValues.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwPinGroupContent != null)
				HwPinGroupContent.AcceptVisitor(visitor);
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
			if (HwTypeRef != null && !string.IsNullOrEmpty(HwTypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
				HwTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HwCategoryRefs.Count > 0) {
				xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach(HwCategoryObjectRef element in HwCategoryRefs)
				{
					xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HwAttributeValues.Count > 0) {
				xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.NamespaceUrl);
				foreach(HwAttributeValue element in HwAttributeValues)
				{
					xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HwPinGroupContent != null) {
				xmlWriter.WriteStartElement("HW-PIN-GROUP-CONTENT", XmlFormatHelpers.NamespaceUrl);
				HwPinGroupContent.WriteAsXml(xmlWriter);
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
				else if (xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();		// Move back to the element node.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the child element node.
			
			#region read SHORT-NAME
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read LONG-NAME
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read DESC
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read CATEGORY
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read ADMIN-DATA
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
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
			#region read ANNOTATIONS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation element = new Annotation(this);
						Annotations.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from ANNOTATION to ANNOTATIONS 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-TYPE-REF
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-TYPE-REF")
			{
				HwTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-CATEGORY-REFS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REFS")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REF")
					{
						HwCategoryObjectRef element = new HwCategoryObjectRef(this);
						HwCategoryRefs.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from HW-CATEGORY-REF to HW-CATEGORY-REFS 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-CATEGORY-REFS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-CATEGORY-REFS'.");
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-ATTRIBUTE-VALUES
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")
					{
						HwAttributeValue element = new HwAttributeValue(this);
						HwAttributeValues.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// cursor must move down from HW-ATTRIBUTE-VALUE to HW-ATTRIBUTE-VALUES 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ATTRIBUTE-VALUES")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ATTRIBUTE-VALUES'.");
				}
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read HW-PIN-GROUP-CONTENT
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-CONTENT")
			{
				HwPinGroupContent = new HwPinGroupContent();
				HwPinGroupContent.ReadFromXml(xmlReader);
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

	}
}
