/*
 * Identifies a port group inside a composition through a chain of component prototype context
 * references followed by one target port group reference, and converts that to and from XML.
 * ReadFromXml consumes any number of CONTEXT-REF elements and then at most one TARGET-REF.
 * WriteAsXml emits them in the same order, and AcceptVisitor visits the contexts before the
 * target. The context list keeps document order, since entries are appended as they are read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class InnerPortGroupInCompositionInstanceRef.
	/// </summary>
	public class InnerPortGroupInCompositionInstanceRef : AutosarObject, IInnerPortGroupInCompositionInstanceRef
	{

		private ISwComponentPrototypeObjectRefCollection _contextRefs;
		private PortGroupObjectRef _targetRef;

		public InnerPortGroupInCompositionInstanceRef() {}
		public InnerPortGroupInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent) {}

		public ISwComponentPrototypeObjectRefCollection ContextRefs
		{
			get
			{
				// Created on first access, so Count can be read without a null check; passing this
				// object as parent ties the collection to it.
				if(_contextRefs == null)
					_contextRefs = new SwComponentPrototypeObjectRefCollection(this);
				return _contextRefs;
			}
		}
		
		public PortGroupObjectRef TargetRef
		{
			get
			{
				if(_targetRef == null)
					_targetRef = new PortGroupObjectRef(this);
				return _targetRef;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ContextRefs.Count > 0)
				{
					ContextRefs.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (TargetRef != null)
				{
					TargetRef.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			if (ContextRefs.Count > 0)
			{
				System.Collections.IEnumerator tEnum = ContextRefs.GetEnumerator();
				while (tEnum.MoveNext())
				{
					// The cast assumes every entry is a SwComponentPrototypeObjectRef; an entry of
					// any other type throws InvalidCastException.
					SwComponentPrototypeObjectRef item = (SwComponentPrototypeObjectRef)tEnum.Current;
					xmlWriter.WriteStartElement("CONTEXT-REF", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);	
						xmlWriter.WriteEndElement();
				}
			}
			
			// TargetRef always exists once the getter has run, so an empty target path is what
			// suppresses the TARGET-REF element.
			if ((TargetRef != null) && (!String.IsNullOrEmpty(TargetRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.NamespaceUrl);
					TargetRef.WriteAsXml(xmlWriter);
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
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			while(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "CONTEXT-REF"))
			{
				SwComponentPrototypeObjectRef swComponentPrototypeObjectRef = new SwComponentPrototypeObjectRef(this);
				// The reference is added before it reads its content, so it is already in the list
				// if reading throws.
				ContextRefs.Add(swComponentPrototypeObjectRef);
				swComponentPrototypeObjectRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "TARGET-REF"))
			{
				// The existing TargetRef is filled in rather than replaced, so reading twice
				// reuses the same object.
				TargetRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}	
