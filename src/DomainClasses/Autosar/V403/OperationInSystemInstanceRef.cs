/*
 * Models a reference to a client-server operation as it is instantiated in a system. The path runs
 * through a root composition, a chain of component prototypes and a port to the target operation.
 * All four parts are created lazily by their getters, and the visitor walk, XML writing and XML
 * reading handle them in the same fixed order. The writer skips references whose TargetPath is
 * empty, and the reader accepts each part only in that order, so the two must change together.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// <para>Reference to an Operation in a System Instance, i.e. to a swComponent in a system context.</para>
	/// </summary>
	/// <remarks>
	/// <para>Tags: atp.Status=draft</para>
	/// </remarks>
	public class OperationInSystemInstanceRef:AutosarObject, IOperationInSystemInstanceRef 	{
		/// <summary>
		/// Null until the matching getter first runs; the getters pass this object as the parent of
		/// what they create.
		/// </summary>
		private RootSwCompositionPrototypeObjectRef _contextCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private PortPrototypeObjectRef _contextPortRef;
		private ClientServerOperationObjectRef _targetOperationRef;

		#region Constructor
		public OperationInSystemInstanceRef()
			: base() {
		}

		public OperationInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion

		#region Properties
		/// <summary>
		/// <para>Reference to the root composition prototype after the port prototype must be instantiated.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: atp.Status=draft</para>
		/// </remarks>
		public RootSwCompositionPrototypeObjectRef ContextCompositionRef {
			get {
				if (this._contextCompositionRef == null) {
					this._contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
				}
				return (this._contextCompositionRef);
			}
		}

		/// <summary>
		/// <para>Reference to the sequence of component prototypes that relates to the property values of the port prototype.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: atp.Status=draft</para>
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
		/// <para>Reference to the PortPrototype.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: xml.sequenceOffset=60; atp.Status=draft</para>
		/// </remarks>
		public PortPrototypeObjectRef ContextPortRef {
			get {
				if (this._contextPortRef == null) {
					this._contextPortRef = new PortPrototypeObjectRef(this);
				}
				return (this._contextPortRef);
			}
		}

		/// <summary>
		/// <para>Reference to the ClientServerOperation that is defined in the AtomicSwComponentType.</para>
		/// </summary>
		/// <remarks>
		/// <para>Tags: xml.sequenceOffset=90; atp.Status=candidate</para>
		/// </remarks>
		public ClientServerOperationObjectRef TargetOperationRef {
			get {
				if (this._targetOperationRef == null) {
					this._targetOperationRef = new ClientServerOperationObjectRef(this);
				}
				return (this._targetOperationRef);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Visits this object, then its parts one level deeper while CurrentLevel stays below
		/// MaxLevel. Entered at CurrentLevel 2 with MaxLevel 3, the level becomes 3 and no part is
		/// visited; the level is put back to 2 on exit.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			visitor.CurrentLevel++;

			// The getters create missing references, so these null tests never fail and the
			// composition, port and operation references are visited whenever the depth allows.
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextCompositionRef != null) {
				ContextCompositionRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextComponentRefs.Count > 0) {
				ContextComponentRefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextPortRef != null) {
				ContextPortRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && TargetOperationRef != null) {
				TargetOperationRef.AcceptVisitor(visitor);
			}

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Emits the parts after the base class output. References with an empty TargetPath are
		/// left out, and component prototypes become repeated CONTEXT-COMPONENT-REF siblings
		/// without a wrapper.
		/// </summary>
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			if (this.ContextCompositionRef != null && !string.IsNullOrEmpty(this.ContextCompositionRef.TargetPath)) {
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.NamespaceUrl);
				this._contextCompositionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ContextComponentRefs.Count > 0) {
				foreach(SwComponentPrototypeObjectRef item in ContextComponentRefs) {
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.ContextPortRef != null && !string.IsNullOrEmpty(this.ContextPortRef.TargetPath)) {
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.NamespaceUrl);
				this._contextPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TargetOperationRef != null && !string.IsNullOrEmpty(this.TargetOperationRef.TargetPath)) {
				xmlWriter.WriteStartElement("TARGET-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
				this._targetOperationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the S and T attributes and returns at once for a self-closing element. Otherwise
		/// it reads the optional children in the order WriteAsXml writes them and leaves the reader
		/// on this element's end tag.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				return;
			}

			xmlReader.Read();
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF") {
				this.ContextCompositionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Each CONTEXT-COMPONENT-REF becomes a new item appended in document order, so the
			// prototype chain keeps its sequence.
			while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF") {
				SwComponentPrototypeObjectRef newItem = new SwComponentPrototypeObjectRef(this);
				this.ContextComponentRefs.Add(newItem);
				newItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF") {
				this.ContextPortRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-OPERATION-REF") {
				this.TargetOperationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// A child out of order or unknown here stops the reading above and is reported through
			// the format error helper, for example CONTEXT-COMPOSITION-REF after CONTEXT-PORT-REF.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
