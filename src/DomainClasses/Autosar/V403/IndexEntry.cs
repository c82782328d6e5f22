using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IndexEntry.
	/// </summary>
	public class IndexEntry : AutosarObject
	{

		private string _value;

		public IndexEntry() {}
		public IndexEntry(IAutosarObjectBase parent) : base(parent) {}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			// Written as element text after the base content; a null Value writes no text.
			xmlWriter.WriteString(Value);
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
			xmlReader.MoveToElement();
			
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			// An element holding only a closing tag leaves Value null instead of an empty string.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				Value = xmlReader.ReadContentAsString();
			}
			
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}	
