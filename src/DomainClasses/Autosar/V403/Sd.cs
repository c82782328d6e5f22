using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A special data value (SD): a text value, optionally named by the GID attribute, inside a special data group.
	/// </summary>
	public class Sd : AutosarObject, ISd, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IVerbatimStringPlainObject
	{
		private string _gid;
		private string _value;

		/// <summary>
		/// Constructor
		/// </summary>
		public Sd()
		{
		}

		/// <summary>
		/// Constructor with parent
		/// </summary>
		public Sd(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The name of the value (XML attribute GID).
		/// </summary>
		public string Gid
		{
			get { return _gid; }
			set { _gid = value; }
		}

		/// <summary>
		/// The value, the text content of the element.
		/// </summary>
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Writes the GID attribute and the value.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used for the serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (Gid != null)
			{
				xmlWriter.WriteStartAttribute("GID");
				xmlWriter.WriteString(Gid);
				xmlWriter.WriteEndAttribute();
			}
			// The value is the element's text, so it is written after all attributes.
			if (Value != null)
				xmlWriter.WriteString(Value);
		}

		/// <summary>
		/// Reads the GID attribute and the value.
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
				else if (xmlReader.LocalName == "GID")
				{
					Gid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();		// Move back to the element node.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();		// Move down to the text node or to the EndElement node.
			if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
			// ReadContentAsString leaves the reader on the EndElement node.
			Value = xmlReader.ReadContentAsString();
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
