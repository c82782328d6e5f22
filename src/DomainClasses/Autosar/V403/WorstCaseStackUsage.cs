/*
 * Models a worst-case stack usage record and moves it to and from XML. The record ties a memory
 * consumption figure to references, a hardware configuration, a software context and a variation
 * point. Child objects assigned through setters get this instance as ParentElement, while the two
 * reference properties are created on first read instead. WriteAsXml writes the inherited content
 * and then the children, in the same fixed order that ReadFromXml expects. AcceptVisitor walks the
 * same children, limited in depth by the visitor's MaxLevel.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	public class WorstCaseStackUsage : AutosarIdentifiableObject, IWorstCaseStackUsage, IResourceConsumption_StackUsage, IStackUsage, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// This field and _hwElementRef are never assigned outside their getters, which create them
		/// with this object as owner on first access.
		/// </summary>
		private ExecutableEntityObjectRef _executableEntityRef;
		private HardwareConfiguration _hardwareConfiguration;
		private HwElementObjectRef _hwElementRef;
		private SoftwareContext _softwareContext;
		private VariationPoint _variationPoint;
		/// <summary>
		/// Null, the default, keeps MEMORY-CONSUMPTION out of the XML; any other value has passed
		/// the setter's facet check.
		/// </summary>
		private string _memoryConsumption;

		public WorstCaseStackUsage() { }
		public WorstCaseStackUsage(IAutosarObjectBase parent) : base(parent) { }
		public WorstCaseStackUsage(string shortName) : base(shortName) { }
		
		/// <summary>
		/// Never returns null: the first read builds an empty reference owned by this object, so
		/// callers and ReadFromXml can fill it in place.
		/// </summary>
		public ExecutableEntityObjectRef ExecutableEntityRef
		{
			get
			{
				if (_executableEntityRef == null)
				{
					_executableEntityRef = new ExecutableEntityObjectRef(this);
				}
				return _executableEntityRef;
			}
		}

		public HardwareConfiguration HardwareConfiguration
		{
			get { return _hardwareConfiguration; }
			// A new configuration gets this object as its parent; assigning null only clears the
			// field and leaves the old child's ParentElement as it was.
			set
			{
				_hardwareConfiguration = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		
		public HwElementObjectRef HwElementRef
		{
			get
			{
				if (_hwElementRef == null)
				{
					_hwElementRef = new HwElementObjectRef(this);
				}
				return _hwElementRef;
			}
		}

		public SoftwareContext SoftwareContext
		{
			get { return _softwareContext; }
			set
			{
				_softwareContext = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public string MemoryConsumption
		{
			get { return _memoryConsumption; }
			set
			{
				// The check runs before the store, so a rejected value throws and leaves the
				// previous value in place; the message carries this element's path.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".MemoryConsumption is invalid or out of range.");
				}
				_memoryConsumption = value;
			}
		}
		
		/// <summary>
		/// Replaces any existing configuration with a fresh one through the setter, so the new
		/// object is parented here and the old one is dropped.
		/// </summary>
		public HardwareConfiguration AddNewHardwareConfiguration()
		{
			this.HardwareConfiguration = new HardwareConfiguration();
			return this.HardwareConfiguration;
		}

		public SoftwareContext AddNewSoftwareContext()
		{
			this.SoftwareContext = new SoftwareContext();
			return this.SoftwareContext;
		}

		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Visits this object before its children, raises CurrentLevel for them and restores it at
		/// the end. For example, with CurrentLevel 0 and MaxLevel 1, the increment makes it 1,
		/// every guard below fails and only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<WorstCaseStackUsage>(this);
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
			// Reading ExecutableEntityRef creates it if needed, so this null test always passes;
			// the same holds for HwElementRef below.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ExecutableEntityRef != null) {
				this.ExecutableEntityRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HardwareConfiguration != null) {
				this.HardwareConfiguration.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HwElementRef != null) {
				this.HwElementRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.SoftwareContext != null) {
				this.SoftwareContext.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
				this.VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Inherited content goes out first, then the children in the order ReadFromXml checks for
		/// them; a different order here would make ReadFromXml stop at its final end-tag check.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// The ref always exists once read, so it is written only when it carries a non-empty
			// TargetPath; an unfilled ref produces no element.
			if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath)) { 
				xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
				this.ExecutableEntityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HardwareConfiguration != null) {
				xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
				this.HardwareConfiguration.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath)) { 
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
				this.HwElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SoftwareContext != null) {
				xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
				this.SoftwareContext.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Tests the backing field, so a null value writes nothing.
			if (this._memoryConsumption != null) {
				xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.MemoryConsumption);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the matching end tag, so
		/// the caller does the Read that moves past it; each child branch below keeps the same
		/// contract with its own trailing Read.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes other than S, T and UUID are skipped without error.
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
			// Moves back from the attributes to the element so IsEmptyElement tests the element; a
			// self-closing element ends reading here with the reader still on it.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				return;
			}
			
			// Steps to the first child; each optional block below matches only in sequence, so a
			// child out of order falls through to the final end-tag check.
			xmlReader.Read();
			// 1. ShortName
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// On a text node ReadContentAsString consumes the text and stops on the
					// closing tag, which the Read after this block steps past.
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
						// Each annotation is parented to this object and added to the collection
						// before its own content is read.
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// The loop ends at the first node that is not an ANNOTATION element, and that
					// node must be the closing ANNOTATIONS tag.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			// 8. ExecutableEntityRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF") {
				// Fills the lazily created ref in place rather than replacing it, so it keeps this
				// object as owner.
				this.ExecutableEntityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 9. HardwareConfiguration
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION") {
				// Assigned through the setter, so the parent is set before the child reads its
				// content.
				this.HardwareConfiguration = new HardwareConfiguration();
				this.HardwareConfiguration.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 10. HwElementRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF") {
				this.HwElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 11. SoftwareContext
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT") {
				this.SoftwareContext = new SoftwareContext();
				this.SoftwareContext.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 12. VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 13. MemoryConsumption
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-CONSUMPTION") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the validating setter, so text that fails the facet check
					// throws while reading.
					this.MemoryConsumption = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// After the last optional block the reader must be on this element's end tag; an
			// unknown, repeated or misplaced child is reported through HandleXmlFormatError.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
