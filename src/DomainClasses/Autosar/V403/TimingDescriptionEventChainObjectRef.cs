using torneTec.DomainClasses.Autosar.Foundation;using System.Xml;using System;namespace torneTec.DomainClasses.Autosar.V403{
	/// <summary>
	/// Diese Klasse repraesentiert einen TIMING-DESCRIPTION-EVENT-CHAIN-REF. 
	/// </summary>
	public class TimingDescriptionEventChainObjectRef : AutosarObjectRef {
		#region Members
		/// <summary>
		/// Defaults to the enum's zero value until a DEST attribute is read or Target is set.
		/// </summary>
		private TimingDescriptionEventChainSubtypesEnum _dest = default(TimingDescriptionEventChainSubtypesEnum);
		#endregion
		#region Constructors
		public TimingDescriptionEventChainObjectRef() : base() {}
		public TimingDescriptionEventChainObjectRef(IAutosarObjectBase parent) : base(parent) {}
		#endregion
		#region Properties
		public TimingDescriptionEventChainSubtypesEnum Dest {
			get { return _dest; }
			set { _dest = value; }
		}
		public torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChain Target {
			get {
				// Returns the target only when the destination kind matches; otherwise null, even
				// if a referrable is set.
				if (Dest == TimingDescriptionEventChainSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN) {
					return (TargetAsReferrable as torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChain);
				}
				return null;
			}
			set {
				// Setting Target always records the chain destination kind, and a null target is
				// allowed.
				TargetAsReferrable = value;
				Dest = TimingDescriptionEventChainSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN;
			}
		}
		#endregion
		#region IXmlFormat Members
		/// <summary>
		/// Implements the IXmlFormat.WriteAsXml method to serialize the object to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter that is used for serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			if (Base != null) {
				xmlWriter.WriteStartAttribute("BASE");
					xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			if (Index != null) {
				xmlWriter.WriteStartAttribute("INDEX");
					xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written, even when it was never set.
			xmlWriter.WriteStartAttribute("DEST");
				// Underscores in the enum name become hyphens; for example
				// TIMING_DESCRIPTION_EVENT_CHAIN is written as TIMING-DESCRIPTION-EVENT-CHAIN.
				xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			xmlWriter.WriteString(TargetPath);
		}
		/// <summary>
		/// Implements the IXmlFormat.ReadFromXml method to deserialize the object from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader that is used for deserialization.</param>
		public override void ReadFromXml(XmlReader xmlReader) {
			// Implementation based on the state of XmlReader:
			// XmlReader instance is positioned at StartElement node
			// once this method has been called.

			// Read Attributes of startElement
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BASE") {
					Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX") {
					Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST") {
					// Reverses the hyphen mapping used when writing; an unknown name makes
					// Enum.Parse throw.
					Dest = (TimingDescriptionEventChainSubtypesEnum) Enum.Parse(typeof(TimingDescriptionEventChainSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) return;

			// Read next node
			xmlReader.Read();

			// Element Simple node
			if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement)) {
				// An element without text leaves TargetPath unchanged.
				TargetPath = xmlReader.ReadContentAsString();
			}

			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
