using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// <professional>
	/// <para>
	/// A CanTpAddress describes an addresses to which a transport protocol may send.
	/// </para>
	/// </professional>
	/// </summary>
	public class CanTpAddress : AutosarIdentifiableObject, ICanTpAddress
	{
		private string _tpAddress;
		private string _tpAddressExtensionValue;
		private VariationPoint _variationPoint;

		public CanTpAddress()
		{
		}

		public CanTpAddress(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public CanTpAddress(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Stereotypes: atpVariation. Role name: TP-ADDRESS. [Recommended, if supported] The TP ID of this CAN TP address. The invidual objects which are
		/// identified/addressed by this transport protocol address are used by external tools only to attach support
		/// information. Restrictions: This value is only applicable if the address is from 0 to 0x700.
		/// </summary>
		public string TpAddress
		{
			get
			{
				return _tpAddress;
			}
			set
			{
				// The value is kept as a string, but only after passing the integer facet check,
				// so a string that fails it throws and leaves the previous value unchanged.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) {
					// The message names the full element path so the faulty value can be located
					// within a large model.
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath +
						".TpAddress is invalid or out of range.");
				}
				_tpAddress = value;
			}
		}

		/// <summary>
		/// Stereotypes: atpVariation. Role name: TP-ADDRESS-EXTENSION-VALUE. [Recommended, if supported] The extension value of this TP ID. This value is only applicable if the TP address is
		/// from 0x800 to 0x7FF. Restrictions: This property has an associated range: irange { min: 0; max: 255 }.
		/// </summary>
		public string TpAddressExtensionValue
		{
			get
			{
				return _tpAddressExtensionValue;
			}
			set
			{
				// Validated the same way as TpAddress; only the integer facet check is applied in
				// the code shown here.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) {
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath +
						".TpAddressExtensionValue is invalid or out of range.");
				}
				_tpAddressExtensionValue = value;
			}
		}

		/// <summary>
		/// <para>
		/// XML element name: VARIATION-POINT. Role name: VariationPoint.
		/// </para>
		/// <professional>
		/// <para>
		/// Variation point description for a CanIdentifier
		/// </para>
		/// </professional>
		/// </summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning also takes ownership by setting the parent link; null simply clears
				// the field.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// <para>
		/// XML element name: VARIATION-POINT. Role name: VariationPoint.
		/// </para>
		/// <professional>
		/// <para>
		/// Sets the VariationPoint property to a new instance of the VariationPoint class and returns it.
		/// </para>
		/// </professional>
		/// </summary>
		/// <returns>New instance of the referenced class.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point rather than returning it, so earlier content
			// is discarded.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// This is part of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Only the inherited documentation parts and the variation point are visited; the two
			// address strings are plain values and are not passed to the visitor.
			visitor.Visit<CanTpAddress>(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.LongName != null) this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.Desc != null) this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel) {
				if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// <para>
		/// Writes this object as XML to the given writer.
		/// </para>
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// The backing fields are tested rather than the properties, so an unset value writes
			// no element at all, while an empty string still writes an empty element.
			if (_tpAddress != null) {
				xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TpAddress);
				xmlWriter.WriteEndElement();
			}
			if (_tpAddressExtensionValue != null) {
				xmlWriter.WriteStartElement("TP-ADDRESS-EXTENSION-VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TpAddressExtensionValue);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// <para>
		/// Reads an XML element with all its descendants and updates the object properties.
		/// </para>
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S, T and UUID attributes are read; others are ignored.
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "UUID") {
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element carries no children, so all properties keep their current
			// values.
			if (xmlReader.IsEmptyElement) {
				return;
			}

			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						Annotation subObj = new Annotation(this);
						this.Annotations.Add(subObj);
						subObj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the validating setter, so a non-integer text in the file throws
					// during reading instead of being stored.
					this.TpAddress = xmlReader.ReadContentAsString();
				}
				// This advances past the end tag, or past the self-closing element when it was
				// empty, which leaves the address unset.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-EXTENSION-VALUE") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Also validated by its setter; bad text fails the whole read.
					this.TpAddressExtensionValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Any unexpected child left at this point, including one out of order, is reported as
			// a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
