using torneTec.DomainClasses.Autosar.Foundation;using System.Xml;namespace torneTec.DomainClasses.Autosar.V403{
	/// <summary>
	/// Diese Klasse repraesentiert ein TIME-VALUE-OBJECT. 
	/// In this scope time longer durations which bridge multiple constant states from a clock are possible .
	/// E.g the time duration since the last declaration.
	/// </summary>
	public class TimeValueObject : AutosarObject {
		#region Members
		private double _value = default(double);
		#endregion
		#region Constructors
		public TimeValueObject() : base() {}
		public TimeValueObject(IAutosarObjectBase parent) : base(parent) {}
		#endregion
		#region Properties
		/// <summary>
		/// Implements the property accessor for Value (C#/Basic)/get_Value and put_Value (C++).
		/// 
		/// Definition: 
		/// This stands for a given time duration like the first execution happened 5s ago or 
		/// the variable was active for 10 seconds.
		/// </summary>
		public double Value {
			get { return _value; }
			set { _value = value; }
		}
		#endregion
		#region IXmlFormat Members
		/// <summary>
		/// Implements the IXmlFormat.WriteAsXml method to serialize the object to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter that is used for serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			// The number is written as the element text, after any attributes from the base class.
			xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Value));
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
			}

			xmlReader.MoveToElement();
			// A self-closing element leaves Value unchanged, which is 0 on a new object.
			if (xmlReader.IsEmptyElement) return;

			// Read next node
			xmlReader.Read();

			// Element Simple node
			if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement)) {
				Value = xmlReader.ReadContentAsDouble();
			}

			// On success the reader is left on the end node for the caller to step past.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
