/*
 * Holds one text-table mapping as an AUTOSAR object, with three parts. It has an optional
 * identical-mapping string and an optional mapping direction that is tracked by a presence flag.
 * It also owns a collection of value pairs that is created when first needed. WriteAsXml writes
 * the three child elements in a fixed order, and ReadFromXml expects exactly that order, so change
 * the two methods together. AcceptVisitor descends into the value pairs only while the visitor's
 * depth limit allows.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	[Serializable]
	public class TextTableMapping : AutosarObject, ITextTableMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Kept as a string. Only values that pass the boolean facet check are stored, and null
		/// means WriteAsXml leaves the element out.
		/// </summary>
		private string _identicalMapping;
		private MappingDirectionEnum _mappingDirection;
		/// <summary>
		/// Presence flag for _mappingDirection. It is needed because an enum field always holds
		/// some value and cannot show on its own whether one was ever assigned.
		/// </summary>
		private bool _hasMappingDirection;
		private ITextTableValuePairCollection _valuePairs;
		public TextTableMapping()
		{
		}
		public TextTableMapping(IAutosarObjectBase parent) : base(parent)
		{
		}
		public string IdenticalMapping
		{
			get
			{
				return this._identicalMapping;
			}
			set
			{
				// A rejected value throws before the field changes, so the previous value stays in
				// place.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TextTableMapping.IdenticalMapping is invalid or out of range.");
				}
				this._identicalMapping = value;
			}
		}
		public MappingDirectionEnum MappingDirection
		{
			get
			{
				if (!this.HasMappingDirection)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TextTableMapping.MappingDirection' failed. A value must be assigned first.");
				}
				return this._mappingDirection;
			}
			set
			{
				// Assigning any value marks the property as present. Setting HasMappingDirection
				// to false later hides the value from the getter and from WriteAsXml without
				// resetting the field.
				this._mappingDirection = value;
				this.HasMappingDirection = true;
			}
		}
		public bool HasMappingDirection
		{
			get
			{
				return this._hasMappingDirection;
			}
			set
			{
				this._hasMappingDirection = value;
			}
		}
		public ITextTableValuePairCollection ValuePairs
		{
			get
			{
				// Created on first access with this object as parent. Reading the property
				// therefore never returns null, even on an object built by the parameterless
				// constructor.
				if (this._valuePairs == null)
				{
					this._valuePairs = new TextTableValuePairCollection(this);
				}
				return this._valuePairs;
			}
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// The level is raised before the children are checked and lowered afterwards, so
			// sibling objects see the same depth. Example: with CurrentLevel 0 and MaxLevel 1, the
			// level becomes 1, the test 1 < 1 fails, and the value pairs are not visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ValuePairs.Count > 0)
			{
				this.ValuePairs.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this._identicalMapping != null)
			{
				xmlWriter.WriteStartElement("IDENTICAL-MAPPING", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.IdenticalMapping);
				xmlWriter.WriteEndElement();
			}
			if (this.HasMappingDirection)
			{
				xmlWriter.WriteStartElement("MAPPING-DIRECTION", XmlFormatHelpers.NamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, and
				// ReadFromXml reverses this. Example: a member named A_B is written as A-B.
				xmlWriter.WriteString(this.MappingDirection.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no VALUE-PAIRS wrapper at all. Each pair's own WriteAsXml
			// writes only its contents, so the TEXT-TABLE-VALUE-PAIR element is opened and closed
			// here.
			if (this.ValuePairs.Count > 0)
			{
				xmlWriter.WriteStartElement("VALUE-PAIRS", XmlFormatHelpers.NamespaceUrl);
				foreach (TextTableValuePair textTableValuePair in this.ValuePairs)
				{
					xmlWriter.WriteStartElement("TEXT-TABLE-VALUE-PAIR", XmlFormatHelpers.NamespaceUrl);
					textTableValuePair.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Expects the reader on this object's start element. Only the S and T attributes are
			// taken, and any other attribute is skipped.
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
			// Returns from the attributes to the element so that IsEmptyElement and Read refer to
			// the element itself. For an empty element the reader is left on it for the caller to
			// move past.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Moves to the first child. Children are matched in the writer's order, and a child
			// found out of order falls through to the final end-element check.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTICAL-MAPPING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Leaves the start tag. The check accepts either text or an end tag straight
					// after it.
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The content goes through the facet-checking setter, so an invalid value
					// throws here during reading.
					this.IdenticalMapping = xmlReader.ReadContentAsString();
				}
				// Moves past the element, whether it was self-closing or had an end tag, onto the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-DIRECTION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Enum.Parse throws ArgumentException when the text, after hyphens become
					// underscores, names no member.
					this.MappingDirection = (MappingDirectionEnum)Enum.Parse(typeof(MappingDirectionEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-PAIRS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-TABLE-VALUE-PAIR")
					{
						// Each pair gets this object as parent and is added before it reads its
						// own content. After its ReadFromXml, the following Read steps past that
						// pair's element.
						TextTableValuePair value = new TextTableValuePair(this);
						this.ValuePairs.Add(value);
						value.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Anything other than another pair or the wrapper's end tag ends the loop and
					// is reported here.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE-PAIRS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VALUE-PAIRS'.");
					}
				}
				xmlReader.Read();
			}
			// On success the reader rests on this object's end tag, which is left for the caller
			// to consume.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
