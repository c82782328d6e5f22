/*
 * Models a LIN frame triggering that a visitor can walk and that can be written to or read from
 * XML. The frame reference and all three child collections are created on first access, with this
 * object as parent, so callers and the XML code never see them as null. The optional checksum is
 * kept with a separate flag, and its getter throws until a value has been set. ReadFromXml expects
 * child elements in the same fixed order that WriteAsXml writes them. After each nested read it
 * calls Read once to step past that child before it tests the next element name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinFrameTriggering : AutosarIdentifiableObject, ILinFrameTriggering, IPhysicalChannel_FrameTriggering, IFrameTriggering, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		#region Private Members
		private IFramePortObjectRefCollection _framePortRefs;
		private FrameObjectRef _frameRef;
		private IPduTriggeringRefConditionalCollection _pduTriggerings;
		private VariationPoint _variationPoint;
		private string _identifier;
		private LinChecksumType _linChecksum;
		/// <summary>
		/// Records whether _linChecksum holds an assigned value, since a default enum value cannot
		/// be told apart from one that was set; the LinChecksum setter turns it on.
		/// </summary>
		private bool _hasLinChecksum;
		#endregion

		#region Constructors
		public LinFrameTriggering() {}

		public LinFrameTriggering(IAutosarObjectBase parent)
			: base(parent) {}

		public LinFrameTriggering(string shortName)
			: base(shortName) {}
		#endregion

		#region Implementation of ILinFrameTriggering
		#region Properties
		public IFramePortObjectRefCollection FramePortRefs {
			get {
				// Created on first read with this object as parent. AcceptVisitor and WriteAsXml
				// read Count here, so they create the collection even when nothing was ever added.
				if (_framePortRefs == null) {
					_framePortRefs = new FramePortObjectRefCollection(this);
				}
				return _framePortRefs;
			}
		}
		#endregion
		#endregion

		#region Implementation of IPhysicalChannel_FrameTriggering
		#region Properties
		public FrameObjectRef FrameRef {
			get {
				// Created lazily like the collections, so this getter never returns null and
				// ReadFromXml can read a FRAME-REF straight into it.
				if (_frameRef == null) {
					_frameRef = new FrameObjectRef(this);
				}
				return _frameRef;
			}
		}
		#endregion
		#endregion

		#region Implementation of IFrameTriggering
		#region Properties
		public IPduTriggeringRefConditionalCollection PduTriggerings {
			get {
				if (_pduTriggerings == null) {
					_pduTriggerings = new PduTriggeringRefConditionalCollection(this);
				}
				return _pduTriggerings;
			}
		}
		#endregion
		#endregion

		#region Additional Members
		#region Properties
		public VariationPoint VariationPoint {
			get { return _variationPoint; }
			// The new variation point is adopted by pointing its ParentElement here; assigning
			// null clears the field and leaves the previous object untouched.
			set {
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public string Identifier {
			get { return _identifier; }
			set {
				// Every assignment is checked, including the one ReadFromXml makes for an
				// IDENTIFIER element, so an invalid value throws during reading; a rejected value
				// leaves the old one in place.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Identifier is invalid or out of range.");
				}
				_identifier = value;
			}
		}

		public LinChecksumType LinChecksum {
			get {
				// Reading before any assignment, or after HasLinChecksum has been set back to
				// false, throws instead of returning the enum default.
				if (!HasLinChecksum)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinFrameTriggering.LinChecksum' failed. A value must be assigned first.");
				}
				return _linChecksum;
			}
			set {
				// Any assignment also raises the flag, so WriteAsXml writes LIN-CHECKSUM from then
				// on.
				_linChecksum = value;
				HasLinChecksum = true;
			}
		}

		public bool HasLinChecksum {
			get { return _hasLinChecksum; }
			set { _hasLinChecksum = value; }
		}
		#endregion

		public VariationPoint AddNewVariationPoint() {
			// Goes through the property setter, so the new object already has its ParentElement
			// set when it is returned.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		#endregion

		#region Base Class Overrides
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visits this object first, then its children one level deeper, entering each child
			// only while CurrentLevel is below MaxLevel. With CurrentLevel 0 and MaxLevel 1, the
			// increment makes it 1 and no child is visited.
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && FramePortRefs.Count > 0) {
				FramePortRefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && FrameRef != null) {
				FrameRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && PduTriggerings.Count > 0) {
				PduTriggerings.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor);
			}

			// Restores the level so that siblings visited after this object start at the same
			// depth.
			visitor.CurrentLevel--;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Inherited content is written first, so the elements below follow it in the order
			// ReadFromXml expects.
			base.WriteAsXml(xmlWriter);

			if (FramePortRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach (FramePortObjectRef framePortRef in FramePortRefs)
				{
					xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.NamespaceUrl);
					framePortRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// A reference with no target path is left out entirely rather than written as an empty
			// FRAME-REF.
			if (FrameRef != null && !String.IsNullOrEmpty(FrameRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
				FrameRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (PduTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (PduTriggeringRefConditional pduTriggering in PduTriggerings)
				{
					xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
					pduTriggering.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tests the field rather than the property and writes the string unchanged, because
			// the value was already checked when it was set.
			if (_identifier != null) {
				xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Identifier);
				xmlWriter.WriteEndElement();
			}

			if (HasLinChecksum) {
				xmlWriter.WriteStartElement("LIN-CHECKSUM", XmlFormatHelpers.NamespaceUrl);
				// Writes the enum member name, which is the form that Enum.Parse in ReadFromXml
				// turns back into a value.
				xmlWriter.WriteString(LinChecksum.ToString());
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are taken; any other attribute is skipped without
			// error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "UUID") { Uuid = xmlReader.ReadContentAsString(); continue; }
			}

			// Moves back from the last attribute to the element so that IsEmptyElement and Read
			// act on it. A self-closing element leaves every property at its current value.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) return;
			xmlReader.Read();
			// Optional children are matched in a fixed order. An element that is out of order or
			// unknown is not consumed and makes the final end-tag check report a format error.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Text or an end tag is accepted. With text, ReadContentAsString consumes it
					// and stops on the end tag; with an empty pair it returns an empty string
					// without moving. In both cases the Read below steps past the end tag.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is added before it is read, so it is already in
						// Annotations, with this object as parent, while its own ReadFromXml runs.
						// A failure midway leaves it in the collection.
						Annotation annotation = new Annotation(this);
						Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must sit on the ANNOTATIONS end tag; any other
					// element inside the list is reported here.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REF")
					{
						FramePortObjectRef framePortRef = new FramePortObjectRef(this);
						FramePortRefs.Add(framePortRef);
						framePortRef.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FRAME-PORT-REFS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-PORT-REFS'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
			{
				// Reads into the existing lazily created reference instead of replacing it, so a
				// reference taken earlier from FrameRef sees the loaded path.
				FrameRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
					{
						PduTriggeringRefConditional pduTriggering = new PduTriggeringRefConditional(this);
						PduTriggerings.Add(pduTriggering);
						pduTriggering.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PDU-TRIGGERINGS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TRIGGERINGS'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Assigned through the setter before reading, so the new variation point already
				// has this object as ParentElement.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTIFIER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Identifier = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CHECKSUM")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// The text must match a LinChecksumType member name exactly or Enum.Parse
					// throws; a successful parse also sets HasLinChecksum.
					LinChecksum = (LinChecksumType)Enum.Parse(typeof(LinChecksumType), xmlReader.ReadContentAsString());
				}
				xmlReader.Read();
			}
			// Every expected child has been tried by now, so the reader must rest on this
			// element's own end tag.
			if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
		#endregion
	}
}
