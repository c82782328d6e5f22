/*
 * Models one configurable-frame entry that pairs a frame reference, created on first access, with
 * a message id kept as text and checked as a positive integer when assigned. WriteAsXml emits
 * FRAME-REF and then MESSAGE-ID after the base content, and ReadFromXml reads S and T attributes,
 * then those two elements in that order, stopping on this element's end tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinConfigurableFrame : AutosarObject, ILinConfigurableFrame, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private LinFrameObjectRef _frameRef;
		private string _messageId;
		public LinFrameObjectRef FrameRef
		{
			get
			{
				// Created on first read with this frame as owner, so the getter never returns null
				// and ReadFromXml fills the same instance.
				if (this._frameRef == null)
				{
					this._frameRef = new LinFrameObjectRef(this);
				}
				return this._frameRef;
			}
		}
		public string MessageId
		{
			get
			{
				return this._messageId;
			}
			set
			{
				// A value failing the positive-integer check throws before assignment, so the
				// previous id is kept; the reader below hits the same check.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property LinConfigurableFrame.MessageId is invalid or out of range.");
				}
				this._messageId = value;
			}
		}
		public LinConfigurableFrame()
		{
		}
		public LinConfigurableFrame(IAutosarObjectBase parent) : base(parent)
		{
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<LinConfigurableFrame>(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.FrameRef != null)
			{
				this.FrameRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.FrameRef != null && !string.IsNullOrEmpty(this.FrameRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
				this.FrameRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Null means no id was ever assigned, and the element is then omitted.
			if (this._messageId != null)
			{
				xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MessageId);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "T")
					{
						this.T = xmlReader.ReadContentAsString();
					}
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
			{
				this.FrameRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The check also admits an end tag, so an element with no text between its
					// tags is not reported here.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MessageId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// A child other than FRAME-REF or MESSAGE-ID, or one out of order, is not consumed and
			// is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
