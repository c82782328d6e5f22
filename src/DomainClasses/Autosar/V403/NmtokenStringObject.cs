/*
 * Wraps a single string that is written as an element's text and read back from it; only the S and
 * T attributes are handled. The caller owns the element's tags and reads past the end tag after
 * ReadFromXml returns.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmtokenStringObject : AutosarObject
	{
		#region Construction & Destruction

		public NmtokenStringObject()
			: base()
		{

		}

		public NmtokenStringObject(IAutosarObjectBase parent)
			: base(parent)
		{

		}

		#endregion

		#region Properties
		private string _value;

public string Value
{
	get { return _value; }
	set { _value = value; }
}

#endregion

#region XmlFormat Implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Written after the base output, so any attributes the base emits come before the
			// text.
			xmlWriter.WriteString(this.Value);
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
			}

			xmlReader.MoveToElement();
			
			if(xmlReader.IsEmptyElement)
			{
				// An empty element leaves Value as it was and the reader on that element.
				return;
			}

			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Takes the text and leaves the reader on the end tag checked next.
				this.Value = xmlReader.ReadContentAsString();
			}

			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
