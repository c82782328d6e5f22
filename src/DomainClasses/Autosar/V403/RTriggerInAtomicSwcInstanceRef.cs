using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An AUTOSAR version specific class.
	/// </summary>
	public class RTriggerInAtomicSwcInstanceRef : AutosarObject, IRTriggerInAtomicSwcInstanceRef
	{
		#region Private fields
		// container for child element
		private RPortPrototypeObjectRef _contextRPortRef;
		// container for child element
		private TriggerObjectRef _targetTriggerRef;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RTriggerInAtomicSwcInstanceRef"/> class.
		/// </summary>
		public RTriggerInAtomicSwcInstanceRef()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RTriggerInAtomicSwcInstanceRef"/> class with a specified parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public RTriggerInAtomicSwcInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Gets a reference to a <see cref="RPortPrototype" /> (destination type specified in the property's name).
		/// </summary>
		/// <value><strong>Strong reference</strong> - represents a <strong>&lt;CONTEXT-R-PORT-REF /&gt;</strong> element with the destination type <see cref="RPortPrototype" />. </value>
		/// <remarks>The <strong>&lt;CONTEXT-R-PORT-REF /&gt;</strong> element must be set.</remarks>
		public RPortPrototypeObjectRef ContextRPortRef
		{
			// The reference is created on demand with this object as its parent, so it never
			// returns null.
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
		/// Gets a reference to a <see cref="Trigger" /> (destination type specified in the property's name).
		/// </summary>
		/// <value><strong>Strong reference</strong> - represents a <strong>&lt;TARGET-TRIGGER-REF /&gt;</strong> element with the destination type <see cref="Trigger" />. </value>
		/// <remarks>The <strong>&lt;TARGET-TRIGGER-REF /&gt;</strong> element must be set.</remarks>
		public TriggerObjectRef TargetTriggerRef
		{
			// The reference is created on demand with this object as its parent, so it never
			// returns null.
			get
			{
				if (_targetTriggerRef == null)
				{
					_targetTriggerRef = new TriggerObjectRef(this);
				}
				return _targetTriggerRef;
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Accepts a <see cref="IVisitor"/> object (<see cref="GoF.Design.Patterns.Visitor.Visitor"/> design pattern).
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// The node itself is visited before the depth is increased, so children are visited
			// one level deeper.
			visitor.Visit<RTriggerInAtomicSwcInstanceRef>(this);
			visitor.CurrentLevel++;
			// The depth limit is checked before each child, and the level is decreased after both,
			// so the visitor leaves at the same depth it entered with.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// The getter never returns null, so this check always passes; reading the property
				// here also creates the reference if it did not exist.
				if (ContextRPortRef != null)
					ContextRPortRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (TargetTriggerRef != null)
					TargetTriggerRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Serializes the members of an object to an XML stream.
		/// </summary>
		/// <param name="xmlWriter">The XML stream.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Write Base Attributes
			base.WriteAsXml(xmlWriter);

			// A reference with an empty path is left out entirely, although the documentation says
			// the element must be set.
			if (ContextRPortRef != null && !string.IsNullOrEmpty(ContextRPortRef.TargetPath))
			{
				// Child elements are written in schema order, CONTEXT-R-PORT-REF before
				// TARGET-TRIGGER-REF, and ReadFromXml expects that same order.
				xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.NamespaceUrl);
				ContextRPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TargetTriggerRef != null && !string.IsNullOrEmpty(TargetTriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
				TargetTriggerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes the members of an object from an XML stream.
		/// </summary>
		/// <param name="xmlReader">The XML stream.</param>
		/// <remarks>See implementation notes.</remarks>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read Base Attributes  			
			while (xmlReader.MoveToNextAttribute()) // Read attributes
			{
				// Only S and T are read here; other attributes are skipped.
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
			}

			xmlReader.MoveToElement();

			// A self-closing element leaves both references as they were.
			if (xmlReader.IsEmptyElement)
				return;

			// Next element
			xmlReader.Read();
			// The children are matched in fixed order, so a TARGET-TRIGGER-REF placed before
			// CONTEXT-R-PORT-REF ends up failing the end-element check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-REF")
			{
				ContextRPortRef.ReadFromXml(xmlReader);
				// The child's ReadFromXml stops on its own end element, so one Read moves past it
				// to the next sibling.
				xmlReader.Read();
			}

			// Next element
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF")
			{
				TargetTriggerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Any unexpected child, or one of the two children out of order, is reported as a
			// format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
        #endregion
    }
}
