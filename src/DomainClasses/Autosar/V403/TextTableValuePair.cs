/*
 * Pairs two optional numerical values, each a NumericalValueVariationPoint owned by this object.
 * The setters and AddNew methods make this object the parent of whatever they store. The XML
 * reader builds each value through those setters, so ownership is set before the child reads its
 * content. Writing and reading both use the fixed order FIRST-VALUE, then SECOND-VALUE.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	[Serializable]
	public class TextTableValuePair : AutosarObject, ITextTableValuePair, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private NumericalValueVariationPoint _firstValue;
		private NumericalValueVariationPoint _secondValue;
		public TextTableValuePair()
		{
		}
		public TextTableValuePair(IAutosarObjectBase parent) : base(parent)
		{
		}
		public NumericalValueVariationPoint FirstValue
		{
			get
			{
				return this._firstValue;
			}
			set
			{
				// Assigning null just clears the slot. A non-null value is re-parented to this
				// pair, while the value it replaces keeps its parent link to this pair.
				this._firstValue = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public NumericalValueVariationPoint SecondValue
		{
			get
			{
				return this._secondValue;
			}
			set
			{
				this._secondValue = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public NumericalValueVariationPoint AddNewFirstValue()
		{
			// Replaces any existing first value with a new empty one and returns it.
			// AddNewSecondValue does the same for the second slot.
			this.FirstValue = new NumericalValueVariationPoint();
			return this.FirstValue;
		}
		public NumericalValueVariationPoint AddNewSecondValue()
		{
			this.SecondValue = new NumericalValueVariationPoint();
			return this.SecondValue;
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// The level is not changed between the two checks, so both children are tested against
			// the same raised depth and only a null slot is skipped on its own.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.FirstValue != null)
			{
				this.FirstValue.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.SecondValue != null)
			{
				this.SecondValue.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.FirstValue != null)
			{
				xmlWriter.WriteStartElement("FIRST-VALUE", XmlFormatHelpers.NamespaceUrl);
				this.FirstValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SecondValue != null)
			{
				xmlWriter.WriteStartElement("SECOND-VALUE", XmlFormatHelpers.NamespaceUrl);
				this.SecondValue.WriteAsXml(xmlWriter);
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
			// Steps into the children. Each present child is read into a fresh value, and the Read
			// after it moves past that child's end tag. A SECOND-VALUE placed before FIRST-VALUE
			// is not matched and reaches the end-element check.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-VALUE")
			{
				this.FirstValue = new NumericalValueVariationPoint();
				this.FirstValue.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-VALUE")
			{
				this.SecondValue = new NumericalValueVariationPoint();
				this.SecondValue.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Reached on the pair's end tag when all children matched. Any other node, such as an
			// unknown or misordered child, is reported.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
