using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a PortGroupInSystemInstanceRef.
	/// </summary>
	public class PortGroupInSystemInstanceRef : AutosarObject, IPortGroupInSystemInstanceRef
	{
		/// <summary>
		/// ContextCompositionRef and TargetRef are created on first access, so they are never null
		/// once read.
		/// </summary>
		private RootSwCompositionPrototypeObjectRef _contextCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private PortGroupObjectRef _targetRef;

		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortGroupInSystemInstanceRef()
			: base()
		{
		}
		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortGroupInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Property for the DomainClass to access the contained RootSwCompositionPrototypeObjectRef. The object is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="RootSwCompositionPrototypeObjectRef">The object is of this type.</value>
		public RootSwCompositionPrototypeObjectRef ContextCompositionRef
		{
			get
			{
				// Lazy initialization
				if (_contextCompositionRef == null)
				{
					_contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
				}
				return _contextCompositionRef;
			}
		}
		/// <summary>
		/// Property for the DomainClass to access the contained collection of ISwComponentPrototypeObjectRef objects. The collection is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="ISwComponentPrototypeObjectRefCollection">The collection contains objects of this type.</value>
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			get
			{
				// Lazy initialization
				if (_contextComponentRefs == null)
				{
					_contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return _contextComponentRefs;
			}
		}

		/// <summary>
		/// Property for the DomainClass to access the contained PortGroupObjectRef. The object is created automatically, if it does not already exist, when accessing the property.
		/// </summary>
		/// <value type="PortGroupObjectRef">The object is of this type.</value>
		public PortGroupObjectRef TargetRef
		{
			get
			{
				// Lazy initialization
				if (_targetRef == null)
				{
					_targetRef = new PortGroupObjectRef(this);
				}
				return _targetRef;
			}
		}


		/// <summary>
		/// Used for Visitor implementations. References are not followed.
		/// </summary>
		/// <param name="visitor">A reference to a IVisitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call this first so Visitors know about stuff this element contains.
			visitor.Visit(this);
			// Children are visited one level deeper while below MaxLevel; the level is restored
			// afterwards.
			visitor.CurrentLevel++;
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ContextCompositionRef != null)
			{
				// The null check always passes, as the getter creates the reference on demand.
				this.ContextCompositionRef.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ContextComponentRefs.Count > 0)
			{
				this.ContextComponentRefs.AcceptVisitor(visitor);
			}
			// The level of recursion is constrained by the maximum level.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TargetRef != null)
			{
				this.TargetRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes the element in XML format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// References are written in the order the reader expects: composition, components,
			// then target.
			base.WriteAsXml(xmlWriter);

			// Write reference for CONTEXT-COMPOSITION-REF.
			if (ContextCompositionRef != null && !String.IsNullOrEmpty(ContextCompositionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.NamespaceUrl);
				ContextCompositionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write ISwComponentPrototypeObjectRef collection for CONTEXT-COMPONENT-REF.
			if (ContextComponentRefs.Count > 0)
			{
				// Unlike the other collections, these references are written without a wrapper
				// element, one CONTEXT-COMPONENT-REF each.
				IEnumerator enumerator = ContextComponentRefs.GetEnumerator(); 
				while (enumerator.MoveNext()) 
				{ 
					SwComponentPrototypeObjectRef refObject = (SwComponentPrototypeObjectRef)enumerator.Current;
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
					refObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			// Write reference for TARGET-REF.
			if (TargetRef != null && !String.IsNullOrEmpty(TargetRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.NamespaceUrl);
				TargetRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element from XML format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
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

			xmlReader.Read();
			// Read reference for CONTEXT-COMPOSITION-REF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
			{
				ContextCompositionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read ISwComponentPrototypeObjectRef collection for CONTEXT-COMPONENT-REF.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				// Added before reading, so a failure leaves a partial reference in the collection.
				SwComponentPrototypeObjectRef element = new SwComponentPrototypeObjectRef(this);
				this.ContextComponentRefs.Add(element);
				element.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read reference for TARGET-REF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
			{
				TargetRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Ensure that this reader matches with an EndElement node
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// The reader must end on this element's closing tag; anything else, including
				// out-of-order elements, is reported.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
