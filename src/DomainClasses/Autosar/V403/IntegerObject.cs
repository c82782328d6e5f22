using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IntegerObject.
	/// </summary>
	public class IntegerObject : AutosarObject
	{

		private string _value;

		public IntegerObject() {}
		public IntegerObject(IAutosarObjectBase parent) : base(parent) {}

		public string Value
		{
			get { return _value; }
			// A value that fails the integer check throws and the old value is kept.
			set 
			{ 
				if(DomainClassHelpers.CheckIntegerFacets(value) == false)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property IntegerObject.Value is invalid or out of range.");
				} 
				_value = value; 
			}
		}

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			// The integer is written as the element's text exactly as it is stored.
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
			
			// An element with no text leaves Value unchanged, which stays null on a new object.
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
