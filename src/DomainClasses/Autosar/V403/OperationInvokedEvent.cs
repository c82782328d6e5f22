/*
 * Models an event raised when a server operation is invoked. It carries identity data, the modes
 * that disable the event, the runnable it starts, an optional variation point and the operation
 * instance reference. The disabled modes and the runnable reference are created lazily, while the
 * variation point and the operation reference stay null until set, and their setters make this
 * event their parent. AcceptVisitor walks the inherited descriptive parts and then these four
 * parts. ReadFromXml reads the inherited identity elements and then these parts in one fixed
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// <para>(Synchronous or asynchronous) Client-Server Operation invocation (client-server
	/// communication between AtomicSwComponent instances inside a composition or
	/// between a service component and a client).</para>
	/// <para>This class represents an Event triggered whenever the runtime environment
	/// receives an invocation for a server (PortPrototype) operation.</para>
	/// </summary>
	/// <remarks>
	/// <para>Tags: atp.Status=candidate; atp.recommendedPackage=SwcInternalBehavior; atp.ManifestKind=SwcConfiguration</para>
	/// </remarks>
	public class OperationInvokedEvent:AutosarIdentifiableObject, IOperationInvokedEvent, ISwcInternalBehavior_Event 	{
		/// <summary>
		/// Created on the first read of DisabledModeIrefs, so the property never returns null.
		/// </summary>
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
		private RunnableEntityObjectRef _startOnEventRef;
		/// <summary>
		/// Unlike the lazily created parts, this field and the next stay null until assigned, and
		/// null means the element is absent from the XML.
		/// </summary>
		private VariationPoint _variationPoint;
		private POperationInAtomicSwcInstanceRef _operationIref;

		#region Constructor
		public OperationInvokedEvent()
			: base() {
		}

		public OperationInvokedEvent(IAutosarObjectBase parent)
			: base(parent) {
		}

		public OperationInvokedEvent(string shortName)
			: base(shortName) {
		}
		#endregion

		#region Properties
		public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs {
			get {
				if (this._disabledModeIrefs == null) {
					this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
				}
				return (this._disabledModeIrefs);
			}
		}

		public RunnableEntityObjectRef StartOnEventRef {
			get {
				if (this._startOnEventRef == null) {
					this._startOnEventRef = new RunnableEntityObjectRef(this);
				}
				return (this._startOnEventRef);
			}
		}

		public VariationPoint VariationPoint {
			get {
				return this._variationPoint;
			}
			// Assigning also makes this event the parent; a null value only clears the field and
			// leaves the previous object's parent as it was.
			set {
				this._variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public POperationInAtomicSwcInstanceRef OperationIref {
			get {
				return this._operationIref;
			}
			set {
				this._operationIref = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces any existing variation point with a fresh one, and going through the property
		/// setter makes this event its parent.
		/// </summary>
		public VariationPoint AddNewVariationPoint() {
			VariationPoint = new VariationPoint();
			return (this.VariationPoint);
		}

		/// <summary>
		/// Replaces any existing operation reference in the same way, with this event as its
		/// parent.
		/// </summary>
		public POperationInAtomicSwcInstanceRef AddNewOperationIref() {
			OperationIref = new POperationInAtomicSwcInstanceRef();
			return (OperationIref);
		}

		/// <summary>
		/// Visits the inherited descriptive parts first and then the event's own parts, each only
		/// while CurrentLevel is below MaxLevel. Empty collections are skipped, and because the
		/// StartOnEventRef getter creates the reference, it is visited even when no runnable is
		/// named.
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
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && DisabledModeIrefs.Count > 0) {
				DisabledModeIrefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && StartOnEventRef != null) {
				StartOnEventRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && OperationIref != null) {
				OperationIref.AcceptVisitor(visitor);
			}

			// Restores the level so the next sibling is visited at the same depth as this event.
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			// Unlike the plain reference collections, disabled modes are wrapped in a
			// DISABLED-MODE-IREFS element holding one DISABLED-MODE-IREF per item; nothing is
			// written when the collection is empty.
			if (this.DisabledModeIrefs.Count > 0) {
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
				foreach(RModeInAtomicSwcInstanceRef item in DisabledModeIrefs) {
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.StartOnEventRef != null && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath)) {
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
				this._startOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The variation point and the operation reference are written whenever they are set,
			// with no TargetPath test.
			if ((this.VariationPoint) != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this._variationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.OperationIref) != null) {
				xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
				this._operationIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the S, T and UUID attributes, then the optional children in a fixed order:
		/// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, and then
		/// this event's parts. The reader ends on this element's end tag, or on the element itself
		/// when it is self-closing.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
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
			if (xmlReader.IsEmptyElement) {
				return;
			}

			xmlReader.Read();
			// For a non-empty SHORT-NAME the reader moves to its text, and the test also lets an
			// immediate end tag through. ReadContentAsString consumes the text, and the final Read
			// steps past the end tag; a self-closing SHORT-NAME leaves ShortName unchanged.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				// Each descriptive element replaces any value already present with a new object
				// filled from the XML.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The ANNOTATIONS wrapper may hold only ANNOTATION children; anything else leaves the
			// reader off the wrapper's end tag and is reported as a format error.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						Annotation newItem = new Annotation(this);
						Annotations.Add(newItem);
						newItem.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			// Read like the annotations: each item is added to the collection before it is filled,
			// then the wrapper's end tag is checked by name.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF") {
						RModeInAtomicSwcInstanceRef newItem = new RModeInAtomicSwcInstanceRef(this);
						this.DisabledModeIrefs.Add(newItem);
						newItem.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS") {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF") {
				// Filled in place through the lazy getter rather than replaced by a new reference.
				this.StartOnEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// Setting the property makes this event the parent of the new object before it is
				// filled.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF") {
				// Assigned through the property so the setter makes this event its parent before
				// reading.
				OperationIref = new POperationInAtomicSwcInstanceRef();
				this.OperationIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Reached with another node when a child is out of order or unknown, for example
			// ANNOTATIONS after DISABLED-MODE-IREFS.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
