/*
 * Models a PDU whose own data are an optional variation point and a length held as text, and moves
 * it to and from XML. The Length setter checks every assignment, including the one made while
 * reading. WriteAsXml writes the inherited content, then VARIATION-POINT, then LENGTH, which is
 * the same order ReadFromXml accepts. AcceptVisitor goes down into the inherited children and the
 * variation point for as long as the visitor's level limit allows.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	public class XcpPdu : AutosarIdentifiableObject, IPdu, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private VariationPoint _variationPoint;
		/// <summary>
		/// Null, the default, keeps LENGTH out of the XML; any other value has passed the Length
		/// setter's check.
		/// </summary>
		private string _length;

		public XcpPdu() { }
		public XcpPdu(IAutosarObjectBase parent) : base(parent) { }
		public XcpPdu(string shortName) : base(shortName) { }

		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// The assigned point gets this object as its parent; assigning null clears only the
			// field.
			set
			{
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public string Length
		{
			get { return _length; }
			set
			{
				// A value rejected by CheckIntegerFacets throws AutosarArgumentOutOfRangeException
				// before the store, so the old length survives a failed assignment.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Length is invalid or out of range.");
				}
				_length = value;
			}
		}
		
		/// <summary>
		/// Drops any current variation point in favour of a fresh one, parented through the setter.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Each child is visited only while CurrentLevel, already raised by one, stays below
		/// MaxLevel; the closing decrement gives the caller back its level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<XcpPdu>(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) {
				this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) {
				this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) {
				this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) {
				this.Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) {
				this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
				this.VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Element order must match ReadFromXml: VARIATION-POINT before LENGTH, and both after the
		/// base content.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._length != null) {
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.Length);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads only the S, T and UUID attributes, then the optional children in fixed order, and
		/// leaves the reader on this element's end tag for the caller to step past.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute()) {
				switch (xmlReader.LocalName) {
					case "S":
						this.S = xmlReader.ReadContentAsString();
						break;
					case "T":
						this.T = xmlReader.ReadContentAsString();
						break;
					case "UUID":
						this.Uuid = xmlReader.ReadContentAsString();
						break;
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element has no children, so reading stops with the reader still on
			// it.
			if (xmlReader.IsEmptyElement) {
				return;
			}
			
			xmlReader.Read();
			// 1. ShortName
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 2. LongName
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 3. Desc
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 4. Category
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 5. AdminData
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 6. Introduction
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 7. Annotations
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						// Each annotation gets this object as parent and joins the collection
						// before its content is parsed.
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			// 8. VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 9. Length
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Checked by the Length setter, so text that fails CheckIntegerFacets throws
					// during parsing and is not stored.
					this.Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// A child that is out of order, repeated or unknown leaves the reader away from the
			// end tag and is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
