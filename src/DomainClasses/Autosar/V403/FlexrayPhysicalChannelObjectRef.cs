using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	// This file contains an implementation of a model object (class) that represents the AUTOSAR model element FlexrayPhysicalChannelObjectRef.
	/// <summary>Reference to a <see cref="FlexrayPhysicalChannel"/> element, given by its target path and destination type.</summary>
	public class FlexrayPhysicalChannelObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
	{
		#region Public fields and properties

		private FlexrayPhysicalChannelSubtypesEnum _dest;
		
		
		/// <summary>For an empty AUTOSAR object. </summary>
		public FlexrayPhysicalChannelObjectRef()
		{
		}
		
		/// <summary>For an AUTOSAR object owned by the given parent element.</summary>
		public FlexrayPhysicalChannelObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}

		/// <summary>Type of the referenced object.</summary>
		public FlexrayPhysicalChannelSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}
		
		/// <summary><para>The target element being referenced.</para>
		/// <para><seealso cref="Dest"/></para></summary>
		public torneTec.DomainClasses.Autosar.V403.FlexrayPhysicalChannel Target
		{
			get
			{
				// Target is null unless Dest names a FlexrayPhysicalChannel, even when a
				// referrable object is held.
				if (Dest == FlexrayPhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL) {
					return TargetAsReferrable as torneTec.DomainClasses.Autosar.V403.FlexrayPhysicalChannel;
				} else {
					return null;
				}
			}
			set
			{
				TargetAsReferrable = value;
				// Setting Target always forces Dest, even when the value assigned is null.
				Dest = FlexrayPhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
			}
		}

		/// <summary>Creates AUTOSAR XML descriptions of this instance and appends them to an existing XmlWriter using streaming output.</summary>
		/// <param name="xmlWriter">The XmlWriter receiving the AUTOSAR XML data.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (Base != null) {
				// attribute "BASE" is of type "xsd:String"
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			if (Index != null) {
				// attribute "INDEX"
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			// attribute "DEST" is of type "EnumerationType"
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, including when Dest still holds its default value.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The target path is written as text content after all attributes, because XmlWriter
			// accepts no attributes once content has started.
			xmlWriter.WriteString(TargetPath);
		}
		
		/// <summary>Loads AUTOSAR XML data into this instance. The XmlReader is required to be positioned at the start of a suitable AUTOSAR element, e.g. a tag referencing the element described in the AUTOSAR schema.</summary>
		/// <param name="xmlReader">The XmlReader providing the AUTOSAR XML data.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read the element's attributes.
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "BASE") {
					Base = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "INDEX") {
					Index = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "DEST") {
					// Enum.Parse throws on an unknown DEST value. Hyphens are mapped back to
					// underscores to match the writer.
					Dest = (FlexrayPhysicalChannelSubtypesEnum)Enum.Parse(typeof(FlexrayPhysicalChannelSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
				}
			}
			xmlReader.MoveToElement();
			
			if (xmlReader.IsEmptyElement) {
				// An empty element has no content to read.
				return;
			}
			
			// proceed to the first child element.
			xmlReader.Read();
			// Read element's content.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) {
				// AUTOSAR element (simple content): the target path.
				TargetPath = xmlReader.ReadContentAsString();
			}
			
			// An element with child elements instead of a plain path is reported as a format error
			// here.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) {
				torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
