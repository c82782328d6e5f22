namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Represents a reference to a ModeDeclarationGroup in an AtomicSwcInstance.
	/// The purpose is to make explicit the mapping from a mode group prototype in an AtomcSwcType to
	/// the ModeDeclarationGroup required in the targeted AtomicSwcInstance. Note that the existence of
	/// this element is similar and based on the existence of DelegationMappingSets in the case of a
	/// delegation connector (refer to DelegationMappingSet for a detailed description).
	/// </summary>
	public class RModeGroupInAtomicSwcInstanceRef: AutosarObject, IRModeGroupInAtomicSwcInstanceRef, IModeAccessPoint_ModeGroupIref
	{
		#region Private data members

		/// <summary>
		/// Both references are created lazily by their getters, so reading a property never returns
		/// null.
		/// </summary>
		private RPortPrototypeObjectRef _contextRPortRef;
		private ModeDeclarationGroupPrototypeObjectRef _targetModeGroupRef;

		#endregion // Private data members

		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public RModeGroupInAtomicSwcInstanceRef()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public RModeGroupInAtomicSwcInstanceRef(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets a reference to the contained ContextRPortRef child object.
		/// </summary>
		public RPortPrototypeObjectRef ContextRPortRef
		{
			get
			{
				if (_contextRPortRef == null)
				{
					_contextRPortRef = new RPortPrototypeObjectRef(this);
				}

				return _contextRPortRef;
			}
		}


		/// <summary>
		/// Gets a reference to the contained TargetModeGroupRef child object.
		/// </summary>
		public ModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef
		{
			get
			{
				if (_targetModeGroupRef == null)
				{
					_targetModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}

				return _targetModeGroupRef;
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
			// The depth limit is checked again before each child, since children at MaxLevel are
			// not visited.
			if (visitor.CurrentLevel < visitor.MaxLevel && ContextRPortRef != null)
			{
				ContextRPortRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && TargetModeGroupRef != null)
			{
				TargetModeGroupRef.AcceptVisitor(visitor);
			}
			// The level is restored so that sibling elements are visited at the same depth as this
			// one.
			visitor.CurrentLevel--;
		}


        /// <summary>
        /// Writes the object's content in XML format.
        /// </summary>
        /// <param name="xmlWriter">XML writer object that controls the writing process.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference with no target path is left out, so a reference only created by a getter
            // writes nothing.
            if (this.ContextRPortRef != null && !string.IsNullOrEmpty(this.ContextRPortRef.TargetPath))
            {
				xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextRPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TargetModeGroupRef != null && !string.IsNullOrEmpty(this.TargetModeGroupRef.TargetPath))
            {
				xmlWriter.WriteStartElement("TARGET-MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Requests the object to read its content in XML format.
        /// </summary>
        /// <param name="xmlReader">XML reader object from which to read the XML definition.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
			while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are read from the attributes; other attributes are ignored.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns to the element node so that the empty-element test and Read below act on the
            // element.
            xmlReader.MoveToElement();

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Reads the first child; for an element without children this lands on the end tag.
			xmlReader.Read(); // Move to element content, if any (otherwise, handled as EndElement).
			

            // Children are matched in a fixed order; a target reference before the context
            // reference is not read and leads to the format error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-REF")
            {
                this.ContextRPortRef.ReadFromXml(xmlReader);
                // Moves past the child's end tag to the next sibling, assuming the child's
                // ReadFromXml stops on its own end tag.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-GROUP-REF")
            {
                this.TargetModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

			// Any unexpected or out-of-order child leaves the reader away from the end tag and is
			// reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
        }

		#endregion // Public methods
	}
}
