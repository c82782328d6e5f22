namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Represents a reference to a ModeDeclaration which is taken from an
	/// AtomicSwcInstance. AtomicSwcInstance, RPortPrototype,
	/// ModeDeclarationGroupPrototype, and ModeDeclaration are the role.
	/// </summary>
	public class RModeInAtomicSwcInstanceRef: AutosarObject, IRModeInAtomicSwcInstanceRef
	{
		#region Private data members

		/// <summary>
		/// The three references are created on first access, so the getters never return null.
		/// </summary>
		private RPortPrototypeObjectRef _contextPortRef;
		private ModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;
		private ModeDeclarationObjectRef _targetModeDeclarationRef;

		#endregion // Private data members

		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public RModeInAtomicSwcInstanceRef()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public RModeInAtomicSwcInstanceRef(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets a reference to the contained ContextPortRef child object.
		/// </summary>
		public RPortPrototypeObjectRef ContextPortRef
		{
			get
			{
				if (_contextPortRef == null)
				{
					_contextPortRef = new RPortPrototypeObjectRef(this);
				}

				return _contextPortRef;
			}
		}


		/// <summary>
		/// Gets a reference to the contained
		/// ContextModeDeclarationGroupPrototypeRef child object.
		/// </summary>
		public ModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
		{
			get
			{
				if (_contextModeDeclarationGroupPrototypeRef == null)
				{
					_contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}

				return _contextModeDeclarationGroupPrototypeRef;
			}
		}


		/// <summary>
		/// Gets a reference to the contained TargetModeDeclarationRef child object.
		/// </summary>
		public ModeDeclarationObjectRef TargetModeDeclarationRef
		{
			get
			{
				if (_targetModeDeclarationRef == null)
				{
					_targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
				}

				return _targetModeDeclarationRef;
			}
		}

		#endregion // Public properties


		#region Public methods

		/// <summary>
		/// Accepts the visitor interface.
		/// </summary>
		/// <param name="visitor">The visitor interface.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			visitor.CurrentLevel++;
			// Children are visited in the same order as they are written, and only while the depth
			// stays below MaxLevel.
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextPortRef != null)
			{
				ContextPortRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextModeDeclarationGroupPrototypeRef != null)
			{
				ContextModeDeclarationGroupPrototypeRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && TargetModeDeclarationRef != null)
			{
				TargetModeDeclarationRef.AcceptVisitor(visitor);
			}
			// Restoring the level keeps the depth count correct for the parent's next child.
			visitor.CurrentLevel--;
		}


        /// <summary>
        /// Writes the object's content in XML format.
        /// </summary>
        /// <param name="xmlWriter">XML writer object that controls the writing process.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // References without a target path are left out, so unset references write no empty
            // elements.
            if (this.ContextPortRef != null && !string.IsNullOrEmpty(this.ContextPortRef.TargetPath))
            {
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ContextModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(this.ContextModeDeclarationGroupPrototypeRef.TargetPath))
            {
				xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextModeDeclarationGroupPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TargetModeDeclarationRef != null && !string.IsNullOrEmpty(this.TargetModeDeclarationRef.TargetPath))
            {
				xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetModeDeclarationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Requests the object to read its content in XML format.
        /// </summary>
        /// <param name="xmlReader">XML reader object from which to read the XML definition.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
			// Only the S and T attributes are taken; anything else is passed over.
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

			// Lands on the first child, or on the end tag when there is no content.
			xmlReader.Read(); // Move to element content, if any (otherwise, handled as EndElement).
			

            // The three children have to appear in this order; one out of order is not read and
            // ends in the format error below.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
            {
                this.ContextPortRef.ReadFromXml(xmlReader);
                // Steps past the child's end tag so that the next test sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
            {
                this.ContextModeDeclarationGroupPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF")
            {
                this.TargetModeDeclarationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

			// The reader has to be on this element's end tag once all known children are consumed.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
        }

		#endregion // Public methods
	}
}
