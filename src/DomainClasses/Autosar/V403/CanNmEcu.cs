using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// ECU bus type specific configuration parameter for Nm on ECU level.
	/// 
	/// XML elements: 
	/// Name=NM-REPEAT-MSG-INDICATION-ENABLED, Type=string, Multi=False, Optional=True
	/// 
	/// 
	/// XML attributes: 
	/// Name=S, Type=string | Name=T, Type=string
	/// 
	/// XML content: elements
	/// </summary>
	public class CanNmEcu : AutosarObject, ICanNmEcu, INmEcu_BusSpecificNmEcu, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{

		/// <summary>
		/// Default construtor of class CanNmEcu.
		/// </summary>
		public CanNmEcu()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor of class CanNmEcu.
		/// </summary>
		public CanNmEcu(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Null means the option is absent and it is then left out of the XML.
		/// </summary>
		private string _nmRepeatMsgIndicationEnabled;
		
		/// <summary>
		/// This parameter configures if the repeat message state shall be indicated with the indication bit of the message.
		/// 
		/// 
		/// Original AUTOSAR Name: NM-REPEAT-MSG-INDICATION-ENABLED
		/// 
		/// Multiplicity: 0..1. Facets: dataType=xs:boolean, {pattern('true|false')}.
		/// </summary>
		public string NmRepeatMsgIndicationEnabled
		{
			get
			{
				return this._nmRepeatMsgIndicationEnabled;
			}
			set
			{
				// A value that fails the boolean facet check throws, and the old value is kept.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property CanNmEcu.NmRepeatMsgIndicationEnabled is invalid or out of range.");
				}
				this._nmRepeatMsgIndicationEnabled = value;
			}
		}

		/// <summary>
		/// Writes its content as an XML format string.
		/// </summary>
		/// <param name="xmlWriter">Defines the XmlWriter to be used to write the XML fragment.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// The element is written only when a value is set, matching its optional multiplicity.
			if (this._nmRepeatMsgIndicationEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-REPEAT-MSG-INDICATION-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmRepeatMsgIndicationEnabled);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Parses the current XmlElement of the XmlReader and creates the corresponding object.
		/// </summary>
		/// <param name="xmlReader">Defines the XmlReader to be used to parse the XML fragment.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes other than S and T are skipped without error.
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
			xmlReader.Read();
			// The option is the only child this element reads; any other child element is not
			// consumed and is reported by the end check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-INDICATION-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The text goes through the property setter, so an invalid value in the file
					// throws during reading.
					this.NmRepeatMsgIndicationEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The reader must end on this element's own end tag so the caller can continue with
			// the next sibling.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
