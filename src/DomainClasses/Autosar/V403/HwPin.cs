using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Defines an ECU pin of a Hw module.
	/// </summary>
	public partial class HwPin : AutosarIdentifiableObject, IHwPin, IHwPinGroupContent_ChoiceItem
	{

		#region private members
		/// <summary>
		/// Created lazily by the HwTypeRef getter, so it is read and filled in place rather than
		/// replaced.
		/// </summary>
		private HwTypeObjectRef _hwTypeRef;
		/// <summary>
		/// Created lazily by its getter, so callers and the reader always get a collection and can
		/// test Count without a null check.
		/// </summary>
		private IHwCategoryObjectRefCollection _hwCategoryRefs;
		private IHwAttributeValueCollection _hwAttributeValues;
		private string _pinNumber;
		private VariationPoint _variationPoint;
		#endregion

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPin()
		{
		}


		/// <summary>
		/// Constructor with parent
		/// </summary>
		public HwPin(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor with short name
		/// </summary>
		public HwPin(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region public properties
		/// <summary>
		/// Reference to the type describing this ECU pin.
		/// </summary>
		public HwTypeObjectRef HwTypeRef
		{
			// The first call creates an empty reference whose parent is this pin. Later calls
			// return that same instance.
			get
			{
				if (_hwTypeRef == null)
					_hwTypeRef = new HwTypeObjectRef(this);
				return _hwTypeRef;
			}
		}

		/// <summary>
		/// Set of HwCategories referenced by this HwPin Element.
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
		/// List of attributes of the contained HW pin.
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
		/// Pin number for the given ECU pin (defined in the datasheet). Mandatory for IC pins.
		/// </summary>
		public string PinNumber {
			get {
				return _pinNumber;
			}
			set {
				// Every assignment goes through the integer facet check, including the one made
				// while reading XML. A value that fails makes ReadFromXml throw and leaves the old
				// value in place.
				if (DomainClassHelpers.CheckIntegerFacets(value))
					_pinNumber = value;
				else
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".PinNumber is invalid or out of range.");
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
				// The parent link is set only for a non-null value. Assigning null leaves the old
				// point's ParentElement pointing at this pin.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion

		/// <returns>VariationPoint</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Goes through the property setter so the new point gets this pin as its parent. Any
			// existing point is replaced.
			VariationPoint = new VariationPoint();
			return VariationPoint;	
		}
		#region public methods
		/// <summary>
		/// Accept a visitor performing an action (e.g. file generation).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{

			// The pin itself is always visited. Its children are visited one level deeper, and
			// only while CurrentLevel stays below MaxLevel.
			visitor.Visit(this);
			// CurrentLevel is raised before the children are visited and lowered at the end, so
			// sibling objects see the level they started with. MaxLevel 1 therefore visits only
			// this pin.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor);
			// Empty collections are skipped, so the visitor never receives a collection node with
			// no items.
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwTypeRef != null)
				HwTypeRef.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwCategoryRefs.Count > 0)
				HwCategoryRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwAttributeValues.Count > 0)
				HwAttributeValues.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor);
			// Restores the level raised above. The visit is left unbalanced if a child visit
			// throws.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes all the element properties in XML-format to a stream. The result can be validated with the schema "AUTOSAR_4-0-3.XSD".
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used for the serialization.</param>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base writes the inherited identifiable content first. The fields below follow in
			// the fixed schema order that ReadFromXml expects back.
			base.WriteAsXml(xmlWriter);
			// A reference with no target path is left out entirely rather than written as an empty
			// HW-TYPE-REF element.
			if (HwTypeRef != null && !string.IsNullOrEmpty(HwTypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
				HwTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The wrapper element is written only when there are items, so an empty collection
			// leaves no trace in the output.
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
			// Tests the field, not the property, and writes only a value that was set. An empty
			// string still produces an empty PIN-NUMBER element.
			if (_pinNumber != null) {
				xmlWriter.WriteStartElement("PIN-NUMBER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(PinNumber);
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
			// Only the S, T and UUID attributes are taken. Any other attribute is ignored.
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
			// A self-closing element has no children and no end tag, so reading stops here with
			// only the attributes applied.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the child element node.
			
			#region read SHORT-NAME
			// Each child is optional but must appear in this order. A child out of order is not
			// matched by any later block and is reported by the end-element check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				// Runs for both empty and non-empty elements. It steps past the end tag or past
				// the self-closing node to the next sibling.
				xmlReader.Read();		// Move down to the next element node or to the EndElement node.
			}
			#endregion
			#region read LONG-NAME
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// A fresh object replaces any existing long name, so reading into a populated pin
				// overwrites rather than merges.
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
						// Added to the collection before it is read. If reading throws, the partly
						// read annotation stays in the collection.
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
				// Reads into the lazily created reference instead of replacing it, so the existing
				// parent link is kept.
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
						// Added before reading, as with annotations, so a failed read leaves a
						// partial reference behind.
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
						// Added before reading, so a failed read leaves a partial attribute value
						// in the collection.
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
			#region read PIN-NUMBER
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PIN-NUMBER")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// Goes through the PinNumber setter, so a value that fails the integer facet
					// check throws here.
					PinNumber = xmlReader.ReadContentAsString();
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
			// At this point every known child must have been consumed. The cursor should be on
			// this pin's own end tag.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
