/*
 * Carries one string as element text, written after the base output and read back with only the S
 * and T attributes recognised. Element tags are left to the caller, which must read past the end
 * tag after ReadFromXml.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmtokensStringObject : AutosarObject
	{
		#region Construction & Destruction

		public NmtokensStringObject()
			: base()
		{

		}

		public NmtokensStringObject(IAutosarObjectBase parent)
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

			// Text must follow every attribute, so it comes after the base writes.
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
				// With no content to read, Value keeps its earlier value.
				return;
			}

			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Reading the text leaves the reader on the end tag that the final check requires.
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
