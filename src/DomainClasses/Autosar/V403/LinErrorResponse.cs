/*
 * Models a LIN error response that pairs a frame-triggering reference, created on first access,
 * with a position value kept as text and checked as an integer when assigned. WriteAsXml emits
 * FRAME-TRIGGERING-REF and then RESPONSE-ERROR-POSITION after the base content, and ReadFromXml
 * reads S and T attributes, then those two elements in that order, leaving the reader on this
 * element's end tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinErrorResponse : AutosarObject, ILinErrorResponse, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private LinFrameTriggeringObjectRef _frameTriggeringRef;
		private string _responseErrorPosition;
		public LinFrameTriggeringObjectRef FrameTriggeringRef
		{
			get
			{
				if (this._frameTriggeringRef == null)
				{
					// Created on first read with this object as owner, so the getter never returns
					// null and the writer's null test always passes.
					this._frameTriggeringRef = new LinFrameTriggeringObjectRef(this);
				}
				return this._frameTriggeringRef;
			}
		}
		public string ResponseErrorPosition
		{
			get
			{
				return this._responseErrorPosition;
			}
			set
			{
				// The exception is thrown before assignment, so a rejected value leaves the
				// previous one in place; ReadFromXml assigns through this setter too.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property LinErrorResponse.ResponseErrorPosition is invalid or out of range.");
				}
				this._responseErrorPosition = value;
			}
		}
		public LinErrorResponse()
		{
		}
		public LinErrorResponse(IAutosarObjectBase parent) : base(parent)
		{
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<LinErrorResponse>(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.FrameTriggeringRef != null)
			{
				this.FrameTriggeringRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// An unassigned reference, with no target path, produces no element.
			if (this.FrameTriggeringRef != null && !string.IsNullOrEmpty(this.FrameTriggeringRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FRAME-TRIGGERING-REF", XmlFormatHelpers.NamespaceUrl);
				this.FrameTriggeringRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Null means the position was never assigned, and the element is then omitted.
			if (this._responseErrorPosition != null)
			{
				xmlWriter.WriteStartElement("RESPONSE-ERROR-POSITION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ResponseErrorPosition);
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
			// A self-closing element has no children; returning leaves the reader on it for the
			// caller to advance past.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERING-REF")
			{
				this.FrameTriggeringRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ERROR-POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ResponseErrorPosition = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the element itself when it was empty, to the
				// next sibling.
				xmlReader.Read();
			}
			// Any child that is unknown or out of order is still under the reader here and is
			// reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
