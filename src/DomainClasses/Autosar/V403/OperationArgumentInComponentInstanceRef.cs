/*
 * Models an instance reference that locates an argument of a client-server operation. The path
 * runs through a base component type, a chain of component prototypes, a port, the operation, the
 * root argument and nested data prototypes, and ends at a target data prototype. Every single
 * reference and collection is created lazily on first read, so the properties never return null.
 * AcceptVisitor walks the parts in one fixed order under the visitor's depth limit. WriteAsXml and
 * ReadFromXml emit and accept the same child elements in that same order, so a change to one must
 * be mirrored in the other.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// <para>Reference to an argument of an operation of a port in a component instance. This element is
	/// used to describe the arguments accessed by calls. The argument can be hierarchical data
	/// types referenced via their root element and the path to a subelement.</para>
	/// </summary>
	/// <remarks>
	/// <para>Tags: atp.Status=candidate</para>
	/// </remarks>
	public class OperationArgumentInComponentInstanceRef:AutosarObject, IOperationArgumentInComponentInstanceRef 	{
		/// <summary>
		/// Each backing field stays null until its property getter first runs; the getters pass
		/// this object as the parent of what they create.
		/// </summary>
		private SwComponentTypeObjectRef _baseRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private PortPrototypeObjectRef _contextPortPrototypeRef;
		private ClientServerOperationObjectRef _contextOperationRef;
		private ArgumentDataPrototypeObjectRef _rootArgumentDataPrototypeRef;
		private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
		private DataPrototypeObjectRef _targetDataPrototypeRef;

		#region Constructor
		public OperationArgumentInComponentInstanceRef()
			: base() {
		}

		public OperationArgumentInComponentInstanceRef(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reading the property allocates the reference on first access, so even a plain read has
		/// the side effect of creating an empty reference.
		/// </summary>
		public SwComponentTypeObjectRef BaseRef {
			get {
				if (this._baseRef == null) {
					this._baseRef = new SwComponentTypeObjectRef(this);
				}
				return (this._baseRef);
			}
		}

		/// <summary>
		/// <para>Sequence of component prototypes describing the path of the AbsoluteAccessPoint.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: atp.Status=candidate</para>
		/// </remarks>
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs {
			get {
				if (this._contextComponentRefs == null) {
					this._contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return (this._contextComponentRefs);
			}
		}

		/// <summary>
		/// <para>Reference to the PortPrototype that specifies the root for the path to target DataElement or ParameterData.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: atp.Status=candidate</para>
		/// </remarks>
		public PortPrototypeObjectRef ContextPortPrototypeRef {
			get {
				if (this._contextPortPrototypeRef == null) {
					this._contextPortPrototypeRef = new PortPrototypeObjectRef(this);
				}
				return (this._contextPortPrototypeRef);
			}
		}

		/// <summary>
		/// <para>Reference to the operation of InterfacePrototype that specifies the root for the path to.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: xml.sequenceOffset=60; atp.Status=candidate</para>
		/// </remarks>
		public ClientServerOperationObjectRef ContextOperationRef {
			get {
				if (this._contextOperationRef == null) {
					this._contextOperationRef = new ClientServerOperationObjectRef(this);
				}
				return (this._contextOperationRef);
			}
		}

		public ArgumentDataPrototypeObjectRef RootArgumentDataPrototypeRef {
			get {
				if (this._rootArgumentDataPrototypeRef == null) {
					this._rootArgumentDataPrototypeRef = new ArgumentDataPrototypeObjectRef(this);
				}
				return (this._rootArgumentDataPrototypeRef);
			}
		}

		/// <summary>
		/// <para>Sequence of data prototypes for describing a sequence of nested nonimplementation data types which are accessed via the root base type.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: atp.Status=candidate</para>
		/// </remarks>
		public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs {
			get {
				if (this._contextDataPrototypeRefs == null) {
					this._contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
				}
				return (this._contextDataPrototypeRefs);
			}
		}

		public DataPrototypeObjectRef TargetDataPrototypeRef {
			get {
				if (this._targetDataPrototypeRef == null) {
					this._targetDataPrototypeRef = new DataPrototypeObjectRef(this);
				}
				return (this._targetDataPrototypeRef);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Visits this object, then its parts one level deeper, and restores CurrentLevel on exit
		/// so siblings see the same depth. Entered at CurrentLevel 0 with MaxLevel 1, the level
		/// becomes 1 and no part is visited; with MaxLevel 2, each single reference and each
		/// non-empty collection is visited at level 1.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			visitor.CurrentLevel++;

			// The getters create missing references, so these null tests always pass and every
			// single reference is visited even when it points nowhere; collections are skipped
			// when empty.
			if (visitor.CurrentLevel < visitor.MaxLevel && BaseRef != null) {
				BaseRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextComponentRefs.Count > 0) {
				ContextComponentRefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextPortPrototypeRef != null) {
				ContextPortPrototypeRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextOperationRef != null) {
				ContextOperationRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && RootArgumentDataPrototypeRef != null) {
				RootArgumentDataPrototypeRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0) {
				ContextDataPrototypeRefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && TargetDataPrototypeRef != null) {
				TargetDataPrototypeRef.AcceptVisitor(visitor);
			}

			// Must stay paired with the increment above, or the visitor would stay one level
			// deeper for everything visited after this object.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes the parts after the base class output, in the order ReadFromXml accepts them. A
		/// single reference is written only when its TargetPath is non-empty, so a reference that
		/// was only created by a getter produces no element.
		/// </summary>
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			if (this.BaseRef != null && !string.IsNullOrEmpty(this.BaseRef.TargetPath)) {
				xmlWriter.WriteStartElement("BASE-REF", XmlFormatHelpers.NamespaceUrl);
				// Writing through the field is valid because the BaseRef getter in the condition
				// has already created it; the same holds for the other single references below.
				this._baseRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Collection entries become repeated CONTEXT-COMPONENT-REF siblings with no wrapper
			// element, matching the while loop in ReadFromXml, and are written without any
			// TargetPath test.
			if (this.ContextComponentRefs.Count > 0) {
				foreach(SwComponentPrototypeObjectRef item in ContextComponentRefs) {
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.ContextPortPrototypeRef != null && !string.IsNullOrEmpty(this.ContextPortPrototypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				this._contextPortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ContextOperationRef != null && !string.IsNullOrEmpty(this.ContextOperationRef.TargetPath)) {
				xmlWriter.WriteStartElement("CONTEXT-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
				this._contextOperationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.RootArgumentDataPrototypeRef != null && !string.IsNullOrEmpty(this.RootArgumentDataPrototypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("ROOT-ARGUMENT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				this._rootArgumentDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ContextDataPrototypeRefs.Count > 0) {
				foreach(ApplicationCompositeElementDataPrototypeObjectRef item in ContextDataPrototypeRefs) {
					xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.TargetDataPrototypeRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				this._targetDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the S and T attributes, then the optional child elements in the order WriteAsXml
		/// produces. It returns with the reader on this element's end tag, or on the element itself
		/// when it is self-closing, so the caller's next Read moves past it.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				}
			}
			// Moves the reader from the last attribute back to the element node, so IsEmptyElement
			// and the next Read act on the element.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so every part keeps its
			// default.
			if (xmlReader.IsEmptyElement) {
				return;
			}

			xmlReader.Read();
			// Each child's ReadFromXml leaves the reader on that child's end tag, so the Read
			// after it steps to the next sibling before the next test.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BASE-REF") {
				this.BaseRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Consumes repeated elements until another name appears; each new item is added to the
			// collection before it is filled, keeping document order.
			while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF") {
				SwComponentPrototypeObjectRef newItem = new SwComponentPrototypeObjectRef(this);
				this.ContextComponentRefs.Add(newItem);
				newItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF") {
				this.ContextPortPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-OPERATION-REF") {
				this.ContextOperationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ROOT-ARGUMENT-DATA-PROTOTYPE-REF") {
				this.RootArgumentDataPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF") {
				ApplicationCompositeElementDataPrototypeObjectRef newItem = new ApplicationCompositeElementDataPrototypeObjectRef(this);
				this.ContextDataPrototypeRefs.Add(newItem);
				newItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF") {
				this.TargetDataPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// A child out of order or with an unknown name stops the matching above and lands
			// here, for example BASE-REF appearing after TARGET-DATA-PROTOTYPE-REF.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
