using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Mixed-content element whose whole body is kept as a single string in Value, with only the S
	/// and T attributes read beside it.
	/// </summary>
	public class EcucConditionFormula : AutosarObject
		, IXmlFormat
	{
		private string _value;

		public EcucConditionFormula()
			: base()
		{
		}

		public EcucConditionFormula(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the Value property.
		/// </summary>
		public string Value
		{
			get { return _value; }
			set
			{
				_value = value;
			}
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// this is a mixed content element => write as a string
			xmlWriter.WriteString(Value);
		}

		/// <summary>
		/// Expects the reader on the start tag and leaves it on the matching end tag; an empty
		/// element leaves Value unchanged.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// S and T attribute inherited from base class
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

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();

			// this is a mixed content element => read as a string
			string value = null;
			while (xmlReader.NodeType != XmlNodeType.EndElement && !xmlReader.EOF)
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					value += xmlReader.ReadOuterXml();
				}
				else if (xmlReader.NodeType == XmlNodeType.Text || xmlReader.NodeType == XmlNodeType.CDATA
					|| xmlReader.NodeType == XmlNodeType.Whitespace || xmlReader.NodeType == XmlNodeType.SignificantWhitespace)
				{
					value += xmlReader.ReadContentAsString();
				}
				else
				{
					xmlReader.Read();
				}
			}
			if (value != null)
			{
				Value = value;
			}

			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
