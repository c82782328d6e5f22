/*
 * Represents a text value specification that can be used wherever any of its many declared role
 * interfaces is expected. It holds an optional short label, an optional variation point it owns,
 * and the text value itself. Both strings are validated by facet checks in their setters, so
 * either direct assignment or XML reading can throw AutosarArgumentOutOfRangeException. WriteAsXml
 * writes SHORT-LABEL, VARIATION-POINT and VALUE in that order, and ReadFromXml accepts only that
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	[Serializable]
	public class TextValueSpecification : AutosarObject, ITextValueSpecification, IPortPrototypeBlueprintInitValue_Value, IISignal_InitValue, IConstantSpecification_ValueSpec, ICalibrationParameterValue_ImplInitValue, ICalibrationParameterValue_ApplInitValue, IPortDefinedArgumentValue_Value, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IParameterRequireComSpec_InitValue, INvRequireComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, IParameterProvideComSpec_InitValue, INvProvideComSpec_RomBlockInitValue, INvProvideComSpec_RamBlockInitValue, INonqueuedSenderComSpec_InitValue, IRecordValueSpecification_Field, IArrayValueSpecification_Element, ISwDataDefPropsContent_InvalidValue, IValueSpecification, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Null means the SHORT-LABEL element is omitted. Any non-null value has passed the
		/// identifier facet check.
		/// </summary>
		private string _shortLabel;
		private VariationPoint _variationPoint;
		private string _value;
		public TextValueSpecification()
		{
		}
		public TextValueSpecification(IAutosarObjectBase parent) : base(parent)
		{
		}
		public string ShortLabel
		{
			get
			{
				return this._shortLabel;
			}
			set
			{
				// Validation happens before assignment, so a rejected label leaves the old one in
				// place.
				if (!DomainClassHelpers.CheckIdentifierFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TextValueSpecification.ShortLabel is invalid or out of range.");
				}
				this._shortLabel = value;
			}
		}
		public VariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				// A non-null point is given this object as parent, while null simply removes it so
				// it is neither visited nor written.
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// If the verbatim-string check accepts an empty string, it is written as an empty
				// VALUE element, because the writer tests only for null.
				if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TextValueSpecification.Value is invalid or out of range.");
				}
				this._value = value;
			}
		}
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point with a new one parented to this object and
			// returns it.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Only the variation point is a child object here. The two strings are not visited
			// separately.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this._shortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ShortLabel);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Value);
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
			// Each optional child is tried once, in writer order. For a text child, the reader
			// leaves the start tag, reads the content through the validating setter, and then
			// moves past the element.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortLabel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The new point is assigned first, so it is parented to this object before it
				// reads its own content. It leaves the reader on its end tag for the Read that
				// follows.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Value = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// A leftover child leaves the reader off the end tag and is reported. For example,
			// with VALUE placed before SHORT-LABEL, VALUE is read and the later SHORT-LABEL lands
			// here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
