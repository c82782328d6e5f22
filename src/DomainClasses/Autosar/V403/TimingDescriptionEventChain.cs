using torneTec.DomainClasses.Autosar.Foundation;using TimingDescriptionEventChain=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChain;using ITimingDescriptionEventChain=torneTec.DomainClasses.Autosar.V403.ITimingDescriptionEventChain;using MultilanguageLongName=torneTec.DomainClasses.Autosar.V403.MultilanguageLongName;using MultiLanguageOverviewParagraph=torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph;using AdminData=torneTec.DomainClasses.Autosar.V403.AdminData;using DocumentationBlock=torneTec.DomainClasses.Autosar.V403.DocumentationBlock;using Annotation=torneTec.DomainClasses.Autosar.V403.Annotation;using VariationPoint=torneTec.DomainClasses.Autosar.V403.VariationPoint;using TimingDescriptionEventObjectRef=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventObjectRef;using ITimingDescriptionEventChainObjectRefCollection=torneTec.DomainClasses.Autosar.V403.ITimingDescriptionEventChainObjectRefCollection;using TimingDescriptionEventChainObjectRefCollection=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChainObjectRefCollection;using TimingDescriptionEventChainObjectRef=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChainObjectRef;using System.Xml;namespace torneTec.DomainClasses.Autosar.V403{
	/// <summary>
	/// Diese Klasse repraesentiert ein TIMING-DESCRIPTION-EVENT-CHAIN. 
	/// </summary>
	public class TimingDescriptionEventChain : AutosarIdentifiableObject, ITimingDescriptionEventChain, ITimingExtension_TimingDescription {
		#region Members
		private VariationPoint _variationPoint = default(VariationPoint);
		private TimingDescriptionEventObjectRef _stimulusRef = default(TimingDescriptionEventObjectRef);
		private TimingDescriptionEventObjectRef _responseRef = default(TimingDescriptionEventObjectRef);
		private ITimingDescriptionEventChainObjectRefCollection _segmentRefs = default(ITimingDescriptionEventChainObjectRefCollection);
		#endregion
		#region Constructors
		public TimingDescriptionEventChain() : base() {}
		public TimingDescriptionEventChain(IAutosarObjectBase parent) : base(parent) {}
		public TimingDescriptionEventChain(string shortName) : base(shortName) {}
		#endregion
		#region Properties
		public VariationPoint VariationPoint {
			get { return _variationPoint; }
			set {
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Created on first read, so this getter never returns null and the null checks on it
		/// always pass.
		/// </summary>
		public TimingDescriptionEventObjectRef StimulusRef {
			get {
				if (_stimulusRef == null)
				{
					_stimulusRef = new TimingDescriptionEventObjectRef(this);
				}
				return _stimulusRef;
			}
		}
		public TimingDescriptionEventObjectRef ResponseRef {
			get {
				if (_responseRef == null)
				{
					_responseRef = new TimingDescriptionEventObjectRef(this);
				}
				return _responseRef;
			}
		}
		/// <summary>
		/// Created on first read, so Count can be used without a null check.
		/// </summary>
		public ITimingDescriptionEventChainObjectRefCollection SegmentRefs {
			get {
				if (_segmentRefs == null)
				{
					_segmentRefs = new TimingDescriptionEventChainObjectRefCollection(this);
				}
				return _segmentRefs;
			}
		}
		#endregion
		public VariationPoint AddNewVariationPoint() {
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		#region IVisitable Members
		/// <summary>
		/// Implements the AcceptVisitor method of the IVisitable interface to call the Visit method of a Visitor object (C#)/for Visitor objects (C++).
		/// Do not call this method directly (C#)/from a smart pointer of this class (C++).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {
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
			// Only Annotations and SegmentRefs are guarded by Count; the lazily created refs are
			// always visited.
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor);
			}
			// Reading StimulusRef here creates an empty reference if none existed.
			if (visitor.CurrentLevel < visitor.MaxLevel && StimulusRef != null) {
				StimulusRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ResponseRef != null) {
				ResponseRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && SegmentRefs.Count > 0) {
				SegmentRefs.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		#endregion
		#region IXmlFormat Members
		/// <summary>
		/// Implements the IXmlFormat.WriteAsXml method to serialize the object to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter that is used for serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty target path is skipped, so an empty auto-created
			// reference is not written.
			if ((StimulusRef != null) && (!string.IsNullOrEmpty(StimulusRef.TargetPath))) {
				xmlWriter.WriteStartElement("STIMULUS-REF", XmlFormatHelpers.NamespaceUrl);
				StimulusRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ResponseRef != null) && (!string.IsNullOrEmpty(ResponseRef.TargetPath))) {
				xmlWriter.WriteStartElement("RESPONSE-REF", XmlFormatHelpers.NamespaceUrl);
				ResponseRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
				// An empty segment list writes no SEGMENT-REFS wrapper at all.
				if (SegmentRefs.Count > 0) {
					xmlWriter.WriteStartElement("SEGMENT-REFS", XmlFormatHelpers.NamespaceUrl);
					foreach (TimingDescriptionEventChainObjectRef current in SegmentRefs) {
						xmlWriter.WriteStartElement("SEGMENT-REF", XmlFormatHelpers.NamespaceUrl);
						current.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}
		}
		/// <summary>
		/// Implements the IXmlFormat.ReadFromXml method to deserialize the object from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader that is used for deserialization.</param>
		public override void ReadFromXml(XmlReader xmlReader) {
			// Implementation based on the state of XmlReader:
			// XmlReader instance is positioned at StartElement node
			// once this method has been called.

			// Read Attributes of startElement
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "UUID") {
					Uuid = xmlReader.ReadContentAsString();
				}
			}

			xmlReader.MoveToElement();
			// A self-closing element carries no child values, so only attributes are taken.
			if (xmlReader.IsEmptyElement) return;

			// Read next node
			xmlReader.Read();

				// Optional element node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
					if (!xmlReader.IsEmptyElement) {
						// Move to next node
						xmlReader.Read();

						// Test on Text node
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						
						ShortName = xmlReader.ReadContentAsString();
					}
					// Move to next node
					xmlReader.Read();
				}
				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
					LongName = new MultilanguageLongName();
					LongName.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}
				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")) {
					Desc = new MultiLanguageOverviewParagraph();
					Desc.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}
				// Optional element node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")) {
					if (!xmlReader.IsEmptyElement) {
						// Move to next node
						xmlReader.Read();

						// Test on Text node
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						
						Category = xmlReader.ReadContentAsString();
					}
					// Move to next node
					xmlReader.Read();
				}
				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")) {
					AdminData = new AdminData();
					AdminData.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}
				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")) {
					Introduction = new DocumentationBlock();
					Introduction.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}
				// Optional element node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")) {
					// An empty ANNOTATIONS element adds no items, and the Read below steps past
					// it.
					if (!xmlReader.IsEmptyElement) {
						// Move to next node
						xmlReader.Read();
						// Complex start node
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")) {
							Annotation item = new Annotation(this);
							Annotations.Add(item);
							// Read Object
							item.ReadFromXml(xmlReader);
							// Move to next node
							xmlReader.Read();
						}
						// Test on EndElement node
						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS")) {
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
						}
					}
					// Move to next node
					xmlReader.Read();
				}
				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
					VariationPoint = new VariationPoint();
					VariationPoint.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}

				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STIMULUS-REF")) {
					// The existing lazily created reference is filled in rather than a new one
					// being assigned.
					StimulusRef.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}

				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESPONSE-REF")) {
					ResponseRef.ReadFromXml(xmlReader);
					// Move to next node
					xmlReader.Read();
				}

					// Optional element node
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEGMENT-REFS")) {
						if (!xmlReader.IsEmptyElement) {
							// Move to next node
							xmlReader.Read();
							// Complex start node
							while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEGMENT-REF")) {
								// Each item is added before it is read, so it already has its
								// parent while reading.
								TimingDescriptionEventChainObjectRef item = new TimingDescriptionEventChainObjectRef(this);
								SegmentRefs.Add(item);
								// Read Object
								item.ReadFromXml(xmlReader);
								// Move to next node
								xmlReader.Read();
							}
							// Test on EndElement node
							if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SEGMENT-REFS")) {
								// Any child other than SEGMENT-REF stops the loop and is reported
								// here.
								XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SEGMENT-REFS'.");
							}
						}
						// Move to next node
						xmlReader.Read();
					}

			// Anything left after the last recognized child, including out-of-order elements, is
			// reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
