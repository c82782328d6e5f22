/*
 * Holds two optional references to an array element, one application-level and one
 * implementation-level, plus an integer index kept as text, and converts them to and from XML.
 * Both references are created on first access, so whether they appear in XML depends on a
 * non-empty TargetPath rather than on null. ReadFromXml expects children in the fixed order
 * APPLICATION-ARRAY-ELEMENT-REF, IMPLEMENTATION-ARRAY-ELEMENT-REF, INDEX, and WriteAsXml emits
 * them in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IndexedArrayElement.
	/// </summary>
	public class IndexedArrayElement : AutosarObject, IIndexedArrayElement
	{

		private ApplicationArrayElementObjectRef _applicationArrayElementRef;
		private ImplementationDataTypeElementObjectRef _implementationArrayElementRef;
		/// <summary>
		/// Assigned only through Index, so any stored value has passed CheckIntegerFacets.
		/// </summary>
		private string _index;

		public IndexedArrayElement() {}
		public IndexedArrayElement(IAutosarObjectBase parent) : base(parent) {}

		public ApplicationArrayElementObjectRef ApplicationArrayElementRef
		{
			get
			{
				if(_applicationArrayElementRef == null)
					_applicationArrayElementRef = new ApplicationArrayElementObjectRef(this);
				return _applicationArrayElementRef;
			}
		}
		
		public ImplementationDataTypeElementObjectRef ImplementationArrayElementRef
		{
			get
			{
				if(_implementationArrayElementRef == null)
					_implementationArrayElementRef = new ImplementationDataTypeElementObjectRef(this);
				return _implementationArrayElementRef;
			}
		}
		
		public string Index
		{
			get { return _index; }
			set 
			{ 
				// A value that fails the check throws and leaves the previous index in place; this
				// also applies to text read from INDEX in ReadFromXml.
				if(DomainClassHelpers.CheckIntegerFacets(value) == false)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property IndexedArrayElement.Index is invalid or out of range.");
				} 
				_index = value; 
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// The getter creates the reference if it is absent, so this check passes and the
				// child is visited whenever depth allows.
				if (ApplicationArrayElementRef != null)
				{
					ApplicationArrayElementRef.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ImplementationArrayElementRef != null)
				{
					ImplementationArrayElementRef.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			// An untouched reference has no target path and is skipped, so reading the property
			// here does not produce an empty element.
			if ((ApplicationArrayElementRef != null) && (!String.IsNullOrEmpty(ApplicationArrayElementRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("APPLICATION-ARRAY-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
					ApplicationArrayElementRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
			
			if ((ImplementationArrayElementRef != null) && (!String.IsNullOrEmpty(ImplementationArrayElementRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-ARRAY-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
					ImplementationArrayElementRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
			
			if (_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(Index);
					xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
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
			
			if (xmlReader.IsEmptyElement == true)
			{
				// A self-closing element has no end tag; the reader stays on it, and the caller's
				// following Read moves past it.
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "APPLICATION-ARRAY-ELEMENT-REF"))
			{
				ApplicationArrayElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "IMPLEMENTATION-ARRAY-ELEMENT-REF"))
			{
				ImplementationArrayElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// A child that appears out of the expected order is not matched here and ends up at
			// the EndElement check below.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "INDEX"))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// On a text node this reads the text and stops on the end tag of INDEX, which
					// the next Read skips.
					Index = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}	
