/*
 * Models a reference that locates one variable data prototype within a system, built from a list
 * of context component references followed by a composition reference, a port reference and the
 * target reference. Each reference property is created on its first read, so callers never get
 * null. Whether a reference is written depends on the collection's count or on the reference's
 * TargetPath. WriteAsXml emits the elements in a fixed order, and ReadFromXml expects that same
 * order: it reads each optional element at most once and then requires an end element.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class VariableDataPrototypeInSystemInstanceRef : AutosarObject, IVariableDataPrototypeInSystemInstanceRef
	{
		/// <summary>
		/// Stays null until ContextComponentRefs is first read, and the getter fills it in at that
		/// point.
		/// </summary>
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs = null;
		private RootSwCompositionPrototypeObjectRef _contextCompositionRef = null;
		private PortPrototypeObjectRef _contextPortRef = null;
		private VariableDataPrototypeObjectRef _targetDataPrototypeRef = null;

		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototypeInSystemInstanceRef.
		/// </summary>
		public VariableDataPrototypeInSystemInstanceRef()
		{
		}

		/// <summary>
		/// Constructor of Class VariableDataPrototypeInSystemInstanceRef.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototypeInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent)

		{
		}

		#endregion //constructors, destructors

		#region properties

		/// <summary>
		/// Property ContextComponentRefs for the AUTOSAR element CONTEXT-COMPONENT-REF.
		/// </summary>
		[CategoryAttribute("Attributes"), DescriptionAttribute("")]
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			get
			{
				// Creates the collection with this object as its parent, so even a plain read of
				// the property allocates it, and later Add calls need no null check.
				return _contextComponentRefs ?? (_contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this));
			}

		}



		/// <summary>
		/// Property ContextCompositionRef for the AUTOSAR element CONTEXT-COMPOSITION-REF.
		/// </summary>
		[CategoryAttribute("Attributes"), DescriptionAttribute("")]
		public RootSwCompositionPrototypeObjectRef ContextCompositionRef
		{
			get
			{
				return _contextCompositionRef ?? (_contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this));
			}

		}



		/// <summary>
		/// Property ContextPortRef for the AUTOSAR element CONTEXT-PORT-REF.
		/// </summary>
		[CategoryAttribute("Attributes"), DescriptionAttribute("")]
		public PortPrototypeObjectRef ContextPortRef
		{
			get
			{
				return _contextPortRef ?? (_contextPortRef = new PortPrototypeObjectRef(this));
			}

		}



		/// <summary>
		/// Property TargetDataPrototypeRef for the AUTOSAR element TARGET-DATA-PROTOTYPE-REF.
		/// </summary>
		[CategoryAttribute("Attributes"), DescriptionAttribute("")]
		public VariableDataPrototypeObjectRef TargetDataPrototypeRef
		{
			get
			{
				return _targetDataPrototypeRef ?? (_targetDataPrototypeRef = new VariableDataPrototypeObjectRef(this));
			}

		}

		#endregion //properties


		#region IAutosarObject interface implementation


/// <summary>
/// Visits this object, then goes one level down and visits the child references only while
/// CurrentLevel is below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, the increment
/// makes it 1 and no children are visited. The decrement at the end returns the level the caller
/// had.
/// </summary>
public override void AcceptVisitor(IVisitor visitor)
{
	visitor.Visit(this);
	visitor.CurrentLevel++;// go down one level
	if(visitor.CurrentLevel < visitor.MaxLevel && ContextComponentRefs.Count > 0)
	{
		ContextComponentRefs.AcceptVisitor(visitor);
	}
	// The getter creates this reference on demand, so the test passes whenever depth allows, and
	// the reference is visited even when its TargetPath is empty.
	if (visitor.CurrentLevel < visitor.MaxLevel && ContextCompositionRef != null)
	{
		ContextCompositionRef.AcceptVisitor(visitor);
	}
	if (visitor.CurrentLevel < visitor.MaxLevel && ContextPortRef != null)
	{
		ContextPortRef.AcceptVisitor(visitor);
	}
	if (visitor.CurrentLevel < visitor.MaxLevel && TargetDataPrototypeRef != null)
	{
		TargetDataPrototypeRef.AcceptVisitor(visitor);
	}
	visitor.CurrentLevel--;//go up one level
}

		#endregion

		#region IXmlFormat interface implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Attributes including 
			base.WriteAsXml(xmlWriter);


			// Write container index reference
			if (ContextComponentRefs.Count > 0)
			{	
				// Write container content
				System.Collections.IEnumerator ie = ContextComponentRefs.GetEnumerator();
				while (ie.MoveNext())
				{
					// The cast throws InvalidCastException if an entry is not a
					// SwComponentPrototypeObjectRef.
					SwComponentPrototypeObjectRef item = (SwComponentPrototypeObjectRef)ie.Current;
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			// A null or empty TargetPath skips the element, so a reference that was created by the
			// getter but never set writes nothing.
			if (ContextCompositionRef != null && ! string.IsNullOrEmpty(ContextCompositionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.NamespaceUrl);
				ContextCompositionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ContextPortRef != null && ! string.IsNullOrEmpty(ContextPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.NamespaceUrl);
				ContextPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TargetDataPrototypeRef != null && ! string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
				TargetDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are read and any others are ignored. MoveToElement
			// afterwards puts the reader back on the element so that IsEmptyElement tests the
			// element itself.
			while (xmlReader.MoveToNextAttribute())
								{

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
			if (xmlReader.IsEmptyElement) return;
			
			xmlReader.Read();

			// Each item is constructed with this object as its parent before it is read. Its
			// ReadFromXml leaves the reader on the item's end element, and Read then moves on to
			// the next sibling.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
				{
					SwComponentPrototypeObjectRef item = new SwComponentPrototypeObjectRef(this);
					ContextComponentRefs.Add(item);
					item.ReadFromXml(xmlReader);
					xmlReader.Read(); // current element can only be end element or another element
			}
			// Elements must arrive in write order. One that appears out of order matches no branch
			// and is caught by the final end-element check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
			{
				ContextCompositionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
			{
				ContextPortRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
			{
				TargetDataPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// On success the reader is left on this element's end element, and the caller moves
			// past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // IXmlFormat interface implementation
	}
}
