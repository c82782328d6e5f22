using System.Xml;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Content of a pin group: an ordered mix of HW-PIN and nested HW-PIN-GROUP elements, kept in one
	/// list so their document order survives a read and write.
	/// </summary>
	public class HwPinGroupContent : AutosarObject
	{
		private IHwPinGroupContent_ChoiceItemsCollection _choiceItems;

		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinGroupContent()
		{
		}

		/// <summary>
		/// Constructor with parent
		/// </summary>
		public HwPinGroupContent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The pins and pin groups of the content, in document order.
		/// </summary>
		public IHwPinGroupContent_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				if (_choiceItems == null)
					_choiceItems = new HwPinGroupContent_ChoiceItemsCollection(this);
				return _choiceItems;
			}
		}

		/// <summary>
		/// Accept a visitor performing an action (e.g. file generation).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && ChoiceItems.Count > 0)
				ChoiceItems.AcceptVisitor(visitor);
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes all the element properties in XML-format to a stream.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used for the serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			IEnumerator enumerator = ChoiceItems.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (enumerator.Current is HwPin)
				{
					xmlWriter.WriteStartElement("HW-PIN", XmlFormatHelpers.NamespaceUrl);
					((HwPin)enumerator.Current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (enumerator.Current is HwPinGroup)
				{
					xmlWriter.WriteStartElement("HW-PIN-GROUP", XmlFormatHelpers.NamespaceUrl);
					((HwPinGroup)enumerator.Current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Reads all the element properties from an XML representation.
		/// </summary>
		/// <param name="xmlReader">The XML reader to be used for deserialization.</param>
		public override void ReadFromXml(XmlReader xmlReader)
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
			xmlReader.MoveToElement();		// Move back to the element node.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the child element node.
			while (true)
			{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN")
				{
					HwPin element = new HwPin(this);
					ChoiceItems.Add(element);
					element.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP")
				{
					HwPinGroup element = new HwPinGroup(this);
					ChoiceItems.Add(element);
					element.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
					break;
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
