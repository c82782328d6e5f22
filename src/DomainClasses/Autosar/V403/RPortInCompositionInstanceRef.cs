namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// RPortInCompositionInstanceRef
	/// </summary>
	public class RPortInCompositionInstanceRef : AutosarObject, IRPortInCompositionInstanceRef, IDelegationSwConnector_InnerPortIref
	{
		#region Member fields

		SwComponentPrototypeObjectRef _contextComponentRef;
		RPortPrototypeObjectRef _targetRPortRef;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortInCompositionInstanceRef"/> class.
		/// </summary>
		public RPortInCompositionInstanceRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortInCompositionInstanceRef"/> class.
		/// </summary>
		/// <param name="parent">Specifies the parent element of the new instance. Pass <see langword="Nothing"/> if no parent exists.</param>
		public RPortInCompositionInstanceRef(IAutosarObjectBase parent)
				: base(parent)
		{
		}

		#endregion

		#region IRPortInCompositionInstanceRef implementation

		/// <summary>
		/// Gets the CONTEXT-COMPONENT-REF.
		/// </summary>
		/// <value>The 'CONTEXT-COMPONENT-REF'.</value>
		public SwComponentPrototypeObjectRef ContextComponentRef
		{
			// Lazily created, so it is never null. Reading it from AcceptVisitor or WriteAsXml
			// creates an empty reference.
			get
			{
				if (this._contextComponentRef == null)
				{
					this._contextComponentRef = new SwComponentPrototypeObjectRef(this);
				}
				return this._contextComponentRef;
			}
		}

		/// <summary>
		/// Gets the TARGET-R-PORT-REF.
		/// </summary>
		/// <value>The 'TARGET-R-PORT-REF'.</value>
		public RPortPrototypeObjectRef TargetRPortRef
		{
			get
			{
				if (this._targetRPortRef == null)
				{
					this._targetRPortRef = new RPortPrototypeObjectRef(this);
				}
				return this._targetRPortRef;
			}
		}

		#endregion

		#region IVisitable Members

		/// <summary>
		/// Wrapper method for the visited pattern implementation.
		/// </summary>
		/// <seealso cref="IVisitable"/>
		/// <seealso cref="IVisitor"/>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Both references always exist, so both are always visited while the level is below
			// MaxLevel.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ContextComponentRef != null)
			{this.ContextComponentRef.AcceptVisitor(visitor);}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TargetRPortRef != null)
			{this.TargetRPortRef.AcceptVisitor(visitor);}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IXmlFormat implementation

		/// <summary>
		/// Writes this instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// A reference is only written when its TargetPath is non-empty, so an unfilled lazy
			// reference leaves no element behind.
			if (this.ContextComponentRef != null && !string.IsNullOrEmpty(this.ContextComponentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.ContextComponentRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.TargetRPortRef != null && !string.IsNullOrEmpty(this.TargetRPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-R-PORT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
				this.TargetRPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Fills the data fields of the object with data from an XML-Reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S and T are read; any other attribute is ignored.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Go to the first node which is relevant for us
			xmlReader.Read();

			// The context reference has to come before the target reference; reversed order fails
			// the EndElement check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				this.ContextComponentRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-R-PORT-REF")
			{
				this.TargetRPortRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The reader must now be on this element's end tag. Any extra child is reported
			// through HandleXmlFormatError.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}

}
